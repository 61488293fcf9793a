/*
 * Saves the certificate from live device values and typed fields, then checks the written PDF's
 * text through pdftotext, along with the panel's measurement steps. The first test also checks
 * three more things: a second save reuses the stored number, the typed name is persisted, and a
 * checked cbTurkakState stops the PDF from being written.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Gas_Monitor.Properties;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class CertificateTests
    {
        static string PdfText(string file)
        {
            // Layout mode with '-' as the output sends the text to standard output; the path is
            // quoted in case it holds spaces.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process pdftotext = Process.Start(info))
                return pdftotext.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void CertificateCarriesThePanelValuesAndKeepsItsNumber()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    // The program reads its template from its start folder, which is the test host's here.
                    string template = Path.Combine(Application.StartupPath, "Resources", "sertifika.xlsx");
                    Directory.CreateDirectory(Path.GetDirectoryName(template));
                    // Copies the template from this run's Resources copy, overwriting any file
                    // left by an earlier test.
                    File.Copy(Path.Combine(app.Dir, "Resources", "sertifika.xlsx"), template, true);
                    app.Connect();
                    app.Menu("sertifikaToolStripMenuItem");
                    app.Type("txtKalibrasyonuYapan", "Ali Veli");
                    app.Type("txtGazNo", "G-17");
                    app.Type("txtSStandartlar", "EN 60079-29-1");
                    app.Click("btnSertifikaKaydet");
                    // The file is named after the device's serial number and written to Dir, which
                    // the session saved as the program's path setting.
                    string pdf = Path.Combine(app.Dir, "S2100042.pdf");
                    string text = PdfText(pdf);
                    foreach (string value in new[] { "0001", "PQ", "S2100042", "METHANE / METAN", "0-100 %LEL", "15.03.2021", "EN 60079-29-1", "G-17", "Ali Veli", "20 OK", "12 Month / Ay" })
                        Assert.Contains(value, text);
                    Assert.DoesNotContain("{", text);
                    Assert.NotNull(app.Get<PictureBox>("pdfDocumentViewer1").Image);
                    // A fresh Settings instance loads the saved values, so this shows that the
                    // name was persisted, not just held in memory.
                    Assert.Equal("Ali Veli", new Settings().KalibrasyonuYapan);

                    File.Delete(pdf);
                    app.Menu("sertifikaToolStripMenuItem");
                    Assert.Equal("Ali Veli", app.Text("txtKalibrasyonuYapan"));
                    app.Click("btnSertifikaKaydet");
                    // The second save keeps the same number and adds no further row to tblSerial.
                    Assert.Contains("0001", PdfText(pdf));
                    Assert.Equal(1, System.Convert.ToInt32(app.Sql("SELECT COUNT(*) FROM tblSerial")));

                    File.Delete(pdf);
                    app.Get<CheckBox>("cbTurkakState").Checked = true;
                    app.Click("btnSertifikaKaydet");
                    // With the box checked, the save writes no PDF at all.
                    Assert.False(File.Exists(pdf));
                }
            });
        }

        [Fact]
        public void MeasurementStepsShowTheMeanOfFiveReads()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    app.Click("radioButton2");
                    app.Menu("sertifikaToolStripMenuItem");
                    app.Click("btnTemizHava");
                    Assert.True(app.Get<TextBox>("txtTemizHavaSonuc").Visible);
                    // The mean is shown with a comma as the decimal separator, as the thread's
                    // culture formats it.
                    Assert.Equal("6,08", app.Text("txtTemizHavaSonuc"));
                    app.Type("txtOkuduguDegerDeger", "6,1");
                    app.Click("btnOkuduguDeger");
                    Assert.Equal("6,1", app.Text("txtOkuduguDegerSonuc"));
                }
            });
        }
    }
}
