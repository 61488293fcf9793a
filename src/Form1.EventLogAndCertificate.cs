/*
 * Reads the device's event log into a grid and a CSV file, and produces a calibration certificate
 * as a PDF. The log read first polls the device for the log count, then polls each record from
 * logStartIndex down to zero. The filled entries in the shared logArr are translated through
 * dtLogPram into grid rows, and those translated lines are what the CSV export writes. The
 * certificate flow saves the entered values to application settings and gets or assigns a document
 * number in tblSerial. It then fills placeholders in a copy of an Excel template through
 * FindAndReplaceE and converts that copy to PDF with Spire.Xls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;
using Spire.Xls;
using Form = System.Windows.Forms.Form;

namespace Gas_Monitor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btnReadLog_Click(object sender, EventArgs e)
        {
            // A fresh 250-slot array is made on each read, so entries from an earlier read cannot
            // remain; slots left null are skipped later when rows are built and when the CSV is
            // written.
            logArr = new string[250];
            waitForm.Show(this);
            //log sayısı
            PollFunctionEventLogRead(0x1017, 0x5191, 255);
            // The pause gives the device time to answer before PollFunctionEventLog handles the
            // reply; it runs on the UI thread, so the form does not respond during the whole read.
            Thread.Sleep(100);
            PollFunctionEventLog();

            // The loop bound logStartIndex is read only after the count poll has been handled, and
            // records are requested from that index down to zero, one request and one
            // reply-handling call per index.
            for (int i = logStartIndex; i >= 0; i--)
            {
                PollFunctionEventLogRead(0x1017, 0x5191, System.Convert.ToUInt16(i));
                Thread.Sleep(50);
                PollFunctionEventLog();
            }
            DataTable dtLog = new DataTable("dtLog");
            dtLog.Columns.Add("Id", typeof(int));
            dtLog.Columns.Add("EventDate", typeof(DateTime));
            dtLog.Columns.Add("LogEventType", typeof(string));
            dtLog.Columns.Add("Status", typeof(string));
            // Walking from the highest slot down sets the row order of the grid, and the CSV
            // export walks in the same direction so both show the same order.
            for (int i = logArr.Length - 1; i >= 0; i--)
            {

                if (logArr[i] != null)
                {
                    // Each entry is split on semicolons into id, date, code and event type, so an
                    // entry with fewer than four fields throws here.
                    string[] logs = logArr[i].Split(';');
                    // note: save into datatable, export csv file
                    DataRow dlog = dtLog.NewRow();
                    // Dots are removed before parsing the id, so an entry of "1.024" becomes 1024.
                    dlog["Id"] = int.Parse(logs[0].Replace(".", ""));
                    // Parsed in the day.month.year form that PollFunctionEventLog builds.
                    dlog["EventDate"] = DateTime.ParseExact(logs[1], "dd.MM.yyyy HH:mm", null);
                    // The code in field 2 gives the status text and the type in field 3 gives the
                    // event type name; rAlarm and rFaultStatus hold the same rows and differ only
                    // in which columns are read from them.
                    DataRow[] rAlarm = dtLogPram.Select("Code =  '" + logs[2] + "'");
                    DataRow[] rFaultStatus = dtLogPram.Select("Code =  '" + logs[2] + "'");
                    DataRow[] rLogType = dtLogPram.Select("Code =  '" + logs[3] + "'");
                    if (rLogType.Length != 0)
                    {
                        // With dilSecimi set to "tr-TR" the Tur-prefixed columns are used; any
                        // other value gives the columns without that prefix.
                        if (dilSecimi == "tr-TR")
                        {
                            dlog["LogEventType"] = rLogType[0]["TurLogEventType"];
                        }
                        else
                        {
                            dlog["LogEventType"] = rLogType[0]["LogEventType"];
                        }

                    }
                    // Type "4" takes a fault status and type "3" an alarm status; if the code has
                    // no row in dtLogPram, Status is never set and stays DBNull, which shows as an
                    // empty cell.
                    if (logs[3] == "4")
                    {
                        if (rFaultStatus.Length != 0)
                        {
                            if (dilSecimi == "tr-TR")
                            {
                                dlog["Status"] = rFaultStatus[0]["TurFaultStatus"];
                            }
                            else
                            {
                                dlog["Status"] = rFaultStatus[0]["FaultStatus"];
                            }

                        }
                    }
                    else if (logs[3] == "3")
                    {
                        if (rFaultStatus.Length != 0)
                        {
                            if (dilSecimi == "tr-TR")
                            {
                                dlog["Status"] = rAlarm[0]["TurAlarmStatus"];
                            }
                            else
                            {
                                dlog["Status"] = rAlarm[0]["AlarmStatus"];
                            }
                        }
                    }
                    else
                    {
                        dlog["Status"] = "";
                    }
                    dtLog.Rows.Add(dlog);
                    // The raw entry is replaced by the translated line so the CSV export writes
                    // names instead of codes; the date is written with DateTime's default text
                    // form for the current culture.
                    logArr[i] = dlog["Id"] + ";" + dlog["EventDate"] + ";" + dlog["LogEventType"] + ";" + dlog["Status"];

                }
            }
            dataGridView1.DataSource = dtLog;
            waitForm.Close();
            DoGUIStatus("Log okuma işlemi tamamlandı.");

        }
        /// <summary>
        /// Only sets up and opens the dialog; the file is written in saveFileDialog2_FileOk once
        /// the user confirms a name.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            saveFileDialog2.DefaultExt = "csv"; // Default file extension
            saveFileDialog2.Filter = "CSV files (*.csv)|*.csv";
            saveFileDialog2.ShowDialog();
        }

        private void saveFileDialog2_FileOk(object sender, CancelEventArgs e)
        {
            // The StreamWriter replaces any existing file of that name.
            logger = new StreamWriter(saveFileDialog2.FileName);
            // Writes from the highest slot down, the same order as the grid, and skips empty
            // slots.
            for (int i = logArr.Length - 1; i >= 0; i--)
            {
                if (logArr[i] != null)
                {
                    logger.WriteLine(logArr[i]);
                }
            }
            if (logger != null)
            {
                logger.Close();
            }

        }

        private void lisansBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.Show();
        }
        /// <summary>
        /// Shows the certificate panel filling the form, hides the other panels, and loads the
        /// values saved by btnSertifikaKaydet_Click into the text boxes and the folder dialog.
        /// </summary>
        private void certificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlSertifika.Dock = DockStyle.Fill;
            pnlSertifika.Visible = true;
            pnlDataLogging.Visible = false;
            pnlLiveData.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            pnlWrite.Visible = false;
            txtSStandartlar.Text = Gas_Monitor.Properties.Settings.Default.Standartlar;
            txtGazNo.Text = Gas_Monitor.Properties.Settings.Default.GazNo;
            txtTupSeriNo.Text = Gas_Monitor.Properties.Settings.Default.TupSeriNo;
            txtTupKontrol.Text = Gas_Monitor.Properties.Settings.Default.TupKontrol;
            txtDolumTarihi.Text = Gas_Monitor.Properties.Settings.Default.DolumTarihi;
            txtKalibrasyonuYapan.Text = Gas_Monitor.Properties.Settings.Default.KalibrasyonuYapan;
            folderBrowserDialog1.SelectedPath = Gas_Monitor.Properties.Settings.Default.Path;
        }

        /// <summary>
        /// Nothing happens unless a target folder is chosen; the form values are then saved, a
        /// document number is found or made, and, when cbTurkakState is unchecked, the certificate
        /// PDF is written to that folder.
        /// </summary>
        private void btnSertifikaKaydet_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                Gas_Monitor.Properties.Settings.Default.Standartlar = txtSStandartlar.Text;
                Gas_Monitor.Properties.Settings.Default.KalibrasyonGazi = txtKalibrasyonGazi.Text;
                Gas_Monitor.Properties.Settings.Default.KalibrasyonuYapan = txtKalibrasyonuYapan.Text;
                Gas_Monitor.Properties.Settings.Default.GazNo = txtGazNo.Text;
                Gas_Monitor.Properties.Settings.Default.TupSeriNo = txtTupSeriNo.Text;
                Gas_Monitor.Properties.Settings.Default.TupKontrol = txtTupKontrol.Text;
                Gas_Monitor.Properties.Settings.Default.DolumTarihi = txtDolumTarihi.Text;
                Gas_Monitor.Properties.Settings.Default.Path = folderBrowserDialog1.SelectedPath;
                // Save persists the settings so certificateToolStripMenuItem_Click can load them
                // the next time the panel is opened.
                Gas_Monitor.Properties.Settings.Default.Save();
                if (con.State != ConnectionState.Open)
                {
                    con.Open();
                }
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                String belgeNo = "";
                // A serial number that already has a row keeps its document number, so printing
                // the certificate again gives the same number.
                using (OleDbDataAdapter da = new OleDbDataAdapter("Select belgeno,serino,createdate from tblSerial where serino = ?;", con))
                {
                    da.SelectCommand.Parameters.AddWithValue("@serino", txtSSeriNo.Text);
                    da.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        using (OleDbDataAdapter da2 = new OleDbDataAdapter("SELECT MAX(belgeno) AS Expr1 FROM  tblSerial;", con))
                        {
                            da2.Fill(dt2);
                            // On an empty table MAX returns DBNull, whose text is empty, so
                            // TryParse fails below and numbering starts at 1.
                            belgeNo = dt2.Rows[0][0].ToString();
                            Int32 i;
                            if (Int32.TryParse(belgeNo, out i))
                            {
                                i++;
                            }
                            else
                            {
                                i = 1;
                            }
                            // Three zeros are always put in front and PadRight(4) never pads,
                            // since the text is already at least four characters: 7 becomes "0007"
                            // and 12 becomes "00012".
                            belgeNo = ("000" + i.ToString()).PadRight(4);
                            OleDbCommand cmd = new OleDbCommand("INSERT INTO tblSerial(belgeno,serino) values(?,?);", con);
                            cmd.Parameters.AddWithValue("@belgeno", belgeNo);
                            cmd.Parameters.AddWithValue("@serino", txtSSeriNo.Text);
                            // The connection is closed only after an insert that adds exactly one
                            // row; otherwise it stays open.
                            if (cmd.ExecuteNonQuery() == 1)
                            {
                                con.Close();
                            }
                        }
                    }
                    else
                    {
                        belgeNo = dt.Rows[0]["belgeno"].ToString();
                    }


                }

                object missing = System.Type.Missing;
                object readOnly = false;

                // A certificate is produced only when cbTurkakState is unchecked; only then is
                // Excel started.
                if (!cbTurkakState.Checked)
                {
                    Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                    string fileName = @"sertifika.xlsx";
                    // The template is copied from Resources into a tmp folder under the program
                    // directory and overwritten each time, so placeholders are only replaced in
                    // the copy and the template keeps them for the next certificate.
                    string file = System.Windows.Forms.Application.StartupPath + "\\Resources";
                    string tempFile = System.Windows.Forms.Application.StartupPath + "\\tmp";
                    string srcFileName = Path.Combine(file, fileName);
                    string destFileName = Path.Combine(tempFile, fileName);
                    Object templatePathObj = destFileName;
                    if (!Directory.Exists(tempFile))
                    {
                        Directory.CreateDirectory(tempFile);
                    }
                    File.Copy(srcFileName, destFileName, true);
                    try
                    {
                        excelApp.ScreenUpdating = false;
                        excelApp.DisplayAlerts = false;
                        var document = excelApp.Workbooks.Open(templatePathObj.ToString(), missing,
                            readOnly, missing, missing, missing,
                            missing, missing, missing, missing,
                            missing, missing, missing, missing,
                            missing);

                        String olcuBirimi = ""; //%Vol
                        // Builds the unit suffix: "PPM" gives " PPM", and any other unit such as
                        // "LEL" gives " %LEL".
                        if (txtSOlcuBirimi.Text == "PPM")
                        {
                            olcuBirimi = " " + txtSOlcuBirimi.Text;
                        }
                        else
                        {
                            olcuBirimi = " %" + txtSOlcuBirimi.Text;
                        }
                        // Make the replacements

                        FindAndReplaceE(document, "{belgeno}", belgeNo, "sertifika");
                        FindAndReplaceE(document, "{urun}", txtSUrun.Text, "sertifika");
                        FindAndReplaceE(document, "{serial}", txtSSeriNo.Text, "sertifika");
                        FindAndReplaceE(document, "{olcuBirimi}", txtSOlcuBirimi.Text, "sertifika");
                        FindAndReplaceE(document, "{gaz}", txtSGaz.Text, "sertifika");
                        FindAndReplaceE(document, "{pid}", txtSPIDGaz.Text, "sertifika");
                        FindAndReplaceE(document, "{standarts}", txtSStandartlar.Text, "sertifika");
                        FindAndReplaceE(document, "{zero}", txtZero.Text, "sertifika");
                        FindAndReplaceE(document, "{span}", txtSpan.Text, "sertifika");

                        // Known Turkish sensor names get an English name in front, for example
                        // "Pelistör" becomes "Pellistor / Pelistör"; "IR" and "PID" are used as
                        // they are, and any other text is marked "No Sensor / ".
                        switch (txtSSensorType.Text)
                        {
                            case "IR":
                                FindAndReplaceE(document, "{sensorType}", txtSSensorType.Text, "sertifika");
                                break;
                            case "Elektro Kimyasal":
                                FindAndReplaceE(document, "{sensorType}", "Electrochemical / " + txtSSensorType.Text, "sertifika");

                                break;
                            case "Pelistör":

                                FindAndReplaceE(document, "{sensorType}", "Pellistor / " + txtSSensorType.Text, "sertifika");
                                break;
                            case "Yarı İletken":

                                FindAndReplaceE(document, "{sensorType}", "Semiconductor / " + txtSSensorType.Text, "sertifika");
                                break;
                            case "PID":

                                FindAndReplaceE(document, "{sensorType}", txtSSensorType.Text, "sertifika");
                                break;
                            default:

                                FindAndReplaceE(document, "{sensorType}", "No Sensor / " + txtSSensorType.Text, "sertifika");
                                break;
                        }

                        // The volume field is shown as N/A for ppm units or oxygen gas.
                        if (txtSOlcuBirimi.Text == "PPM" || txtSGaz.Text == "OXYGEN / OKSİJEN")
                        {
                            FindAndReplaceE(document, "{MaxMeasrVolume}", "N/A", "sertifika");
                        }
                        else
                        {
                            FindAndReplaceE(document, "{MaxMeasrVolume}", txtMaxMeasrVolume.Text, "sertifika");
                        }

                        // A range of 9999 is shown as 10000, and the text box itself is changed
                        // too; with PPM the cell then reads "0-10000 PPM".
                        if (txtMaxMeasrRange.Text == "9999")
                        {
                            txtMaxMeasrRange.Text = "10000";
                        }
                        FindAndReplaceE(document, "{MaxMeasrRange}", "0-" + txtMaxMeasrRange.Text + olcuBirimi, "sertifika");
                        // The leading apostrophe makes Excel keep version and date values as text
                        // instead of turning them into numbers or dates.
                        FindAndReplaceE(document, "{fwVersion}", "'" + txtSVersion.Text, "sertifika");
                        FindAndReplaceE(document, "{fwDate}", "'" + txtSYazilimTarihi.Text, "sertifika");
                        FindAndReplaceE(document, "{kalibrasyonGazi}", txtKalibrasyonGazi.Text, "sertifika");
                        FindAndReplaceE(document, "{gazSeviyesi}", txtGazSeviyesi.Text + olcuBirimi, "sertifika");
                        FindAndReplaceE(document, "{gazNo}", txtGazNo.Text, "sertifika");
                        FindAndReplaceE(document, "{tupSerino}", txtTupSeriNo.Text, "sertifika");
                        FindAndReplaceE(document, "{dolumTarihi}", "'" + txtDolumTarihi.Text, "sertifika");
                        FindAndReplaceE(document, "{tupKontrol}", txtTupKontrol.Text, "sertifika");
                        FindAndReplaceE(document, "{kalibrasyonTarihi}", "'" + txtKalibrasyonTarihi.Text, "sertifika");
                        // The validity value is followed by a fixed month label in English and
                        // Turkish.
                        FindAndReplaceE(document, "{gecerlilikTarihi}", txtGecerlilikTarihi.Text + " Month / Ay", "sertifika");
                        FindAndReplaceE(document, "{kalibrasyonYapan}", txtKalibrasyonuYapan.Text, "sertifika");
                        FindAndReplaceE(document, "{Alarm1Level}", txtAlarm1Level.Text + " OK", "sertifika");
                        FindAndReplaceE(document, "{Alarm2Level}", txtAlarm2Level.Text + " OK", "sertifika");
                        FindAndReplaceE(document, "{Alarm3Level}", txtAlarm3Level.Text + " OK", "sertifika");
                        FindAndReplaceE(document, "{customer}", txtCustomer.Text, "sertifika");
                        ((dynamic)document.Sheets["sertifika"]).Activate();
                        document.Save();
                        document.Close();
                        // Spire.Xls converts the saved copy to a PDF named after the serial number
                        // in the chosen folder, replacing any file of that name, and the viewer
                        // then shows it.
                        Spire.Xls.Workbook xls = new Spire.Xls.Workbook();
                        xls.LoadFromFile(destFileName);
                        xls.SaveToFile(folderBrowserDialog1.SelectedPath + "\\" + txtSSeriNo.Text + ".pdf", Spire.Xls.FileFormat.PDF);
                        pdfDocumentViewer1.LoadFromFile(folderBrowserDialog1.SelectedPath + "\\" + txtSSeriNo.Text + ".pdf");
                    }
                    catch (Exception ex)
                    {
                        // The error is shown to the user; the finally block still quits Excel.
                        MessageBox.Show(ex.Message);

                    }
                    finally
                    {
                        // Excel is quit whether or not filling succeeded, so no hidden Excel
                        // process is left after an error.
                        excelApp.Quit();
                        excelApp = null;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces one placeholder on the named sheet with the given value; each certificate field
        /// takes one call.
        /// </summary>
        private void FindAndReplaceE(Microsoft.Office.Interop.Excel.Workbook doc, object findText, object replaceWithText, string sheetName)
        {
            object missing = System.Type.Missing;



            // The sheet is looked up by name; a name not found in the workbook throws, and
            // btnSertifikaKaydet_Click catches that and shows it.
            dynamic worksheet = doc.Sheets[sheetName];
            worksheet.Activate();
            // With xlWhole the cell must hold exactly the placeholder, and the true argument makes
            // the match case-sensitive; only the sheet's used range is searched.
            worksheet.UsedRange.Replace(findText, replaceWithText, Microsoft.Office.Interop.Excel.XlLookAt.xlWhole,
              Microsoft.Office.Interop.Excel.XlSearchOrder.xlByRows, true, missing);
        }

        /// <summary>
        /// Checked allows up to 4.3 for the zero level; unchecked sets all four levels back to a
        /// maximum of 4.
        /// </summary>
        private void cbZeroSpread_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZeroSpread.Checked)
            {
                // Only the zero level's maximum is raised here; the other three follow it only
                // when its ValueChanged handler runs.
                nAnalogOutLevel3Zero.Maximum = 4.3m;
            }
            else
            {
                nAnalogOutLevel3Zero.Maximum = 4;
                nAnalogOutLevel1WarmUp.Maximum = 4;
                nAnalogOutLevel2Calibration.Maximum = 4;
                nAnalogOutLevel2Inhibit.Maximum = 4;
            }
        }

        /// <summary>
        /// Copies the zero level's maximum to the warm-up, calibration and inhibit levels, so those
        /// three share its upper limit.
        /// </summary>
        private void nAnalogOutLevel3Zero_ValueChanged(object sender, EventArgs e)
        {
            nAnalogOutLevel1WarmUp.Maximum = nAnalogOutLevel3Zero.Maximum;
            nAnalogOutLevel2Calibration.Maximum = nAnalogOutLevel3Zero.Maximum;
            nAnalogOutLevel2Inhibit.Maximum = nAnalogOutLevel3Zero.Maximum;
        }

        /// <summary>
        /// Disposes the designer components container when called from Dispose, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
