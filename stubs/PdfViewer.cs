// Stand-in for the PDF viewer control (a renderer): it shows the first page of the loaded file as
// an image that pdftoppm (poppler-utils) renders.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Spire.PdfViewer.Forms
{
    public class PdfDocumentViewer : PictureBox
    {
        public PdfDocumentViewer()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackColor = Color.Gray;
        }

        public void LoadFromFile(string filePath)
        {
            string prefix = Path.Combine(Path.GetTempPath(), "gasmonitor-page-" + Guid.NewGuid().ToString("N"));
            ProcessStartInfo info = new ProcessStartInfo("pdftoppm",
                "-png -r 80 -f 1 -l 1 -singlefile \"" + filePath.Replace('\\', Path.DirectorySeparatorChar) + "\" \"" + prefix + "\"");
            info.UseShellExecute = false;
            using (Process pdftoppm = Process.Start(info))
                pdftoppm.WaitForExit();
            using (FileStream png = File.OpenRead(prefix + ".png"))
                Image = new Bitmap(png);
            File.Delete(prefix + ".png");
        }
    }
}
