using System.Drawing;
using System.Windows.Forms;

namespace Gas_Monitor
{
    /// <summary>
    /// A small modeless "please wait" window shown while the window thread is blocked by a device
    /// write or a log read. Each Show opens a new window, painted at once; Close closes it, and a
    /// second Close does nothing.
    /// </summary>
    class WaitWndFun
    {
        private Form waitForm;

        public void Show(IWin32Window owner)
        {
            Close();
            waitForm = new Form();
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            label.Text = "Lütfen bekleyiniz...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            waitForm.ClientSize = new Size(260, 70);
            waitForm.Controls.Add(label);
            waitForm.ControlBox = false;
            waitForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            waitForm.ShowInTaskbar = false;
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            waitForm.Text = "Gas Monitor";
            waitForm.Show(owner);
            Application.DoEvents();
            waitForm.Refresh();
        }

        public void Close()
        {
            if (waitForm != null)
            {
                waitForm.Close();
                waitForm = null;
            }
        }
    }
}
