/*
 * Loads the saved serial port name, baud rate, timeout and language into the dialog's controls,
 * and writes all four back to the application settings when Save is clicked.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Gas_Monitor.Properties;

namespace Gas_Monitor
{
    /// <summary>
    /// Serial port settings, opened from the Setup menu. The language takes effect at the next
    /// start, since Form1 reads it in its constructor.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            // Ports present right now are listed, and setting Text lets a saved port still show
            // even when it is absent, since this combo box accepts typed text.
            cbCommPort.Items.AddRange(SerialPort.GetPortNames());
            cbCommPort.Text = Settings.Default.CommPort;
            // Selection happens only when the saved string equals one of the items, "9600" or
            // "57600".
            cbBaundRate.SelectedItem = Settings.Default.BaundRate;
            // The timeout is stored as text and must parse to a number within the box's 100 to
            // 60000 range.
            nTimeout.Value = decimal.Parse(Settings.Default.Timeout);
            cbLangue.SelectedItem = Settings.Default.Langue;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.CommPort = cbCommPort.Text;
            Settings.Default.BaundRate = cbBaundRate.Text;
            Settings.Default.Timeout = nTimeout.Value.ToString();
            Settings.Default.Langue = cbLangue.Text;
            // Settings are persisted before Close, so the dialog ends only after saving.
            Settings.Default.Save();
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbCommPort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbBaundRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nTimeout = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLangue = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Seri Port";
            // 
            // cbCommPort
            // 
            this.cbCommPort.Location = new System.Drawing.Point(120, 12);
            this.cbCommPort.Name = "cbCommPort";
            this.cbCommPort.Size = new System.Drawing.Size(160, 21);
            this.cbCommPort.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Baud Hızı";
            // 
            // cbBaundRate
            // 
            this.cbBaundRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaundRate.Items.AddRange(new object[] {
            "9600",
            "57600"});
            this.cbBaundRate.Location = new System.Drawing.Point(120, 39);
            this.cbBaundRate.Name = "cbBaundRate";
            this.cbBaundRate.Size = new System.Drawing.Size(160, 21);
            this.cbBaundRate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Text = "Zaman Aşımı (ms)";
            // 
            // nTimeout
            // 
            this.nTimeout.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nTimeout.Location = new System.Drawing.Point(120, 66);
            this.nTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.nTimeout.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nTimeout.Name = "nTimeout";
            this.nTimeout.Size = new System.Drawing.Size(160, 20);
            this.nTimeout.TabIndex = 2;
            this.nTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Text = "Dil";
            // 
            // cbLangue
            // 
            this.cbLangue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLangue.Items.AddRange(new object[] {
            "Türkçe",
            "English"});
            this.cbLangue.Location = new System.Drawing.Point(120, 93);
            this.cbLangue.Name = "cbLangue";
            this.cbLangue.Size = new System.Drawing.Size(160, 21);
            this.cbLangue.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 125);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Kaydet";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCommPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBaundRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nTimeout);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbLangue);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Haberleşme Ayarları";
            ((System.ComponentModel.ISupportInitialize)(this.nTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCommPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbBaundRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nTimeout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbLangue;
        private System.Windows.Forms.Button btnSave;
    }
}
