// Stand-in for the Spire.Xls members Gas Monitor calls: a workbook loaded from a file and saved as
// PDF. The conversion is handed on to LibreOffice (soffice --headless --convert-to pdf).
using System;
using System.Diagnostics;
using System.IO;

namespace Spire.Xls
{
    public enum FileFormat { PDF }

    public class Workbook
    {
        private string source;

        /// <summary>
        /// Only the full path is kept and the file is not read until SaveToFile, so a missing
        /// workbook fails there, where Spire.Xls would already fail at load.
        /// </summary>
        public void LoadFromFile(string fileName)
        {
            source = Path.GetFullPath(fileName.Replace('\\', Path.DirectorySeparatorChar));
        }

        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            string target = fileName.Replace('\\', Path.DirectorySeparatorChar);
            string outDir = Path.Combine(Path.GetTempPath(), "gasmonitor-pdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(outDir);
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("soffice",
                    "-env:UserInstallation=file://" + outDir + "/profile --headless --convert-to pdf --outdir \"" + outDir + "\" \"" + source + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                using (Process soffice = Process.Start(info))
                {
                    string output = soffice.StandardOutput.ReadToEnd() + soffice.StandardError.ReadToEnd();
                    soffice.WaitForExit();
                    string pdf = Path.Combine(outDir, Path.GetFileNameWithoutExtension(source) + ".pdf");
                    if (!File.Exists(pdf))
                        throw new IOException("PDF conversion failed: " + output);
                    File.Copy(pdf, target, true);
                }
            }
            finally
            {
                Directory.Delete(outDir, true);
            }
        }
    }
}
