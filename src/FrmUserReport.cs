/*
 * Reads the calibration records once, while the form is built, and shows them in a read-only grid
 * whose column headers come from the query's aliases.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Gas_Monitor
{
    /// <summary>
    /// The calibration records that each span writes to tblCalbSend, newest first.
    /// </summary>
    public partial class FrmUserReport : Form
    {
        public FrmUserReport()
        {
            InitializeComponent();
            DataTable dtReport = new DataTable();
            using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.ACE.Oledb.12.0;Data Source=Resources\\db.mdb;Jet OLEDB:Database Password=<db-password>;"))
            using (OleDbDataAdapter da = new OleDbDataAdapter("Select serial AS [Seri No], customer AS [Müşteri], tupNo AS [Tüp No], calDate AS [Tarih] from tblCalbSend ORDER BY id DESC;", con))
            {
                // Fill opens and closes the connection itself, so the bound table is a detached
                // copy that does not refresh while the form stays open.
                da.Fill(dtReport);
            }
            dgvReport.DataSource = dtReport;
        }

        private void InitializeComponent()
        {
            this.dgvReport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReport.Location = new System.Drawing.Point(0, 0);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(600, 350);
            this.dgvReport.TabIndex = 0;
            // 
            // FrmUserReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.dgvReport);
            this.Name = "FrmUserReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kullanıcı Raporu";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvReport;
    }
}
