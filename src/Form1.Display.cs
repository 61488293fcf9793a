/*
 * Takes the detector readings gathered by polling and shows them on the form, and runs the timer
 * that drives the polling. Each timer tick calls PollFunctionFirst until isFirst is cleared, and
 * after that calls PollFunction whenever isBusy is false. DoGUIUpdate receives a Dedektor reading
 * and moves itself onto the UI thread. It then runs independent blocks chosen by the form's mode
 * flags: isPolling fills the read-only display fields, isWriting loads the settings editors,
 * isGraph and isCalibration add points to the two charts, isLogging appends a line to the open
 * logger, and the measurement flags copy the current output. StartPoll and StopPoll switch the
 * cycle on and off through the shared timer, the connection flags and the mb connection.
 */
namespace Gas_Monitor
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using Spire.Xls;
    using ZedGraph;
    using System.Linq;
    using System.Data;

    public partial class Form1 : Form
    {
        /// <summary>
        /// The reading arrives typed as object so the method matches GUIDelegate and can pass
        /// itself back through Invoke unchanged.
        /// </summary>
        protected void DoGUIUpdate(object dedektor)
        {
            // Controls may only be touched on the thread that created them. When a polling thread
            // calls in, the method queues itself on the UI thread through Invoke, which blocks the
            // caller until the whole update has run.
            if (this.InvokeRequired)
            {
                // Re-entering with the same argument means the else branch below always runs on
                // the UI thread.
                GUIDelegate method = new GUIDelegate(DoGUIUpdate);
                base.Invoke(method, new object[] { dedektor });
            }
            else
            {
                // The firmware date in FWDate selects the firmware generation. For example,
                // "15.03.2021" parses and falls on or after yapDate, so hysteresis and manufacture
                // dates are loaded further down.
                DateTime result = new DateTime();
                if (!DateTime.TryParseExact(FWDate, "dd.MM.yyyy", null, DateTimeStyles.None, out result))
                {
                    // An FWDate that is empty or in another layout falls back to this fixed date,
                    // which lies before yapDate, so such firmware is treated as the older
                    // generation.
                    result = DateTime.ParseExact("23.07.2018", "dd.MM.yyyy", null, DateTimeStyles.None);
                }

                // yapDate is the cut-off compared with the firmware date before the hysteresis and
                // manufacture-date fields are filled.
                DateTime yapDate = DateTime.ParseExact("27.10.2020", "dd.MM.yyyy", null, DateTimeStyles.None);
                // These dates, like FWDate, are day.month.year whatever the culture's own order.
                DateTime tarih = DateTime.ParseExact("12.10.2018", "dd.MM.yyyy", null, DateTimeStyles.None);

                // A non-Dedektor argument throws InvalidCastException.
                Dedektor det = (Dedektor)dedektor;

                // A reading with no gas type is ignored as a whole: no field, chart, log line or
                // status label is touched.
                if (det.GasType != null)
                {
                    // This display block and the isWriting block below are tested separately, so
                    // both run when both flags are set.
                    if (isPolling == true)
                    {
                        // Keeps the last shown reading in the form field dec, so it outlives this
                        // call.
                        dec = det;
                        toolStripStatusLabel1.Text = "Connected";

                        txtFWDate.Text = det.FwDateTime;
                        txtFWVersion.Text = det.FwVersion;

                        txtSerialNumber.Text = det.SerialNumber;
                        txtCalDate.Text = det.CalbDateTime;
                        txtCalbDuration.Text = det.CalbDuration;
                        txtSensorTemp.Text = det.SensorTemp;

                       

                        // DeviceStatus must hold at least three ';'-separated parts, for example
                        // "A;B;C" gives status 1 "A", status 2 "B" and alarm mode "C". Fewer parts
                        // throw IndexOutOfRangeException before any later field is filled.
                        string[] dStat = det.DeviceStatus.Split(';');
                        txtDeviceStatus1.Text = dStat[0];
                        txtDeviceStatus2.Text = dStat[1];
                        txtAlarmMode.Text = dStat[2];



                        txtDeviceModel.Text = det.DeviceModel;

                        // The event-log menu item is shown only for the PQ and PQ-S models. The
                        // non-short-circuit | evaluates both comparisons and gives the same result
                        // as ||.
                        if (det.DeviceModel == "PQ" | det.DeviceModel == "PQ-S")
                        {
                            olayKayıtlarıToolStripMenuItem.Visible = true;
                        }
                        else
                        {
                            olayKayıtlarıToolStripMenuItem.Visible = false;
                        }

                        lblCalibrationTime.Text = det.CalibrationTime;

                        // Unit codes "2", "3" and "4" are shown as PPM, VOL and LEL. Any other
                        // code is shown as received, so "5" appears here as "5" while the settings
                        // block below maps it to PPB.
                        switch (det.MeasrUnit)
                        {
                            case "2":
                                lblGasUnit.Text = "PPM";
                                txtSOlcuBirimi.Text = "PPM";
                                break;
                            case "3":
                                lblGasUnit.Text = "VOL";
                                txtSOlcuBirimi.Text = "VOL";
                                break;
                            case "4":
                                lblGasUnit.Text = "LEL";
                                txtSOlcuBirimi.Text = "LEL";
                                break;
                            default:
                                lblGasUnit.Text = det.MeasrUnit;
                                txtSOlcuBirimi.Text = det.MeasrUnit;
                                break;
                        }
                        txtLTWAValue.Text = det.LTwaValue;
                        txtSTWAValue.Text = det.STwaValue;
                        // The value box takes a dot separator, so "12,5" is shown as "12.5". A
                        // null concentration leaves the previous value.
                        if (det.GasConctValue != null)
                        {
                            txtGasConstValue.Value = det.GasConctValue.Replace(",", ".");
                        }
                        txtGazSeviyesi.Text = det.CalbConcVal;

                        // Gas code "0" means no gas is set, so the name lookup is skipped and the
                        // gas name boxes keep their earlier text.
                        if (det.GasType != "0")
                        {
                            // The gas code is concatenated into the DataTable filter; a code
                            // containing a quote would break the expression. An unknown code
                            // leaves the gas fields unchanged.
                            DataRow[] rowsG = dtGas.Select("code = '" + det.GasType + "'");
                            if (rowsG.Length > 0)
                            {
                                // The "name" column fills the display box, and the settings
                                // summary joins the trimmed "name" with "isim" as "name / isim".
                                txtGasType.Text = rowsG[0]["name"].ToString();
                                txtSGaz.Text = rowsG[0]["name"].ToString().Trim() + " / " + rowsG[0]["isim"].ToString();
                            }
                        }

                        // The PID gas is looked up only for a "PID" sensor with a nonzero
                        // register. Every other case clears both PID boxes so an earlier PID
                        // device's gas is not left showing.
                        if (det.SensorType == "PID" && det.PID_register1 != "0")
                        {
                            DataRow[] rowsP = dtPID.Select("code = '" + det.PID_register1 + "'");
                            txtPIDGas.Text = rowsP[0]["name"].ToString();
                            txtSPIDGaz.Text = rowsP[0]["name"].ToString().Trim();
                        }
                        else
                        {
                            txtPIDGas.Text = "";
                            txtSPIDGaz.Text = "";
                        }

                        txtReadAdcValue.Text = det.ReadAdcValue;
                        txtGasConctPercent.Text = det.GasConctPercent;
                        txtInVolValue.Text = det.InVolValue;
                        txtLampVolValue.Text = det.LampVolValue;
                        txtSensorVolValue.Text = det.SensorVolValue;
                        txtSensorGerilimi.Text = det.SensorGerilimi; 
                        txtCurrentOutput.Text = det.CurrentOutput;
                        txtCurLineResistor.Text = det.CurLineResistor;
                        txtIrCOA.Text = det.IrCOA;
                        txtIrCON.Text = det.IrCON;
                        txtIrCOAL.Text = det.IrCOALPos;
                        txtIrCOBET.Text = det.IrCOBetPos;
                        txtIrCOALNeg.Text = det.IrCOALNeg;
                        txtIrCOBETNeg.Text = det.IrCOBetNeg;
                        txtSicaklikDirenci.Text = det.IrThermistorRes;
                        txtNTCBeta.Text = det.IrThermistorBeta;
                        txtTestDate.Text = det.TestDate;
                        txtSensorType.Text = det.SensorType;
                        txtMaxMeasrRange.Text = det.MaxMeasrRange;
                        txtMaxMeasrVolume.Text = det.MaxMeasrVolume;
                        // The relative-sensitivity code is resolved against the same gas table as
                        // the gas type and written to two boxes in the "name / isim" form.
                        if (det.RelativeSens != "0")
                        {
                            DataRow[] rowsR = dtGas.Select("code = '" + det.RelativeSens + "'");
                            // As with the gas lookup above, an unknown relative-sensitivity code
                            // leaves the previous text unchanged.
                            if (rowsR.Length > 0)
                            {
                                txtRelativeSens.Text = rowsR[0]["name"].ToString().Trim() + " / " + rowsR[0]["isim"].ToString();
                                txtKalibrasyonGazi.Text = rowsR[0]["name"].ToString().Trim() + " / " + rowsR[0]["isim"].ToString();
                            }
                        }
                        txtAlarm1Level.Text = det.Alarm1Level;
                        a1AutoReset.Text = det.Alarm1AutoReset;
                        a1Direction.Text = det.Alarm1Direction;
                        a1OffDelay.Text = det.Alarm1OffDelay;
                        a1Relay.Text = det.Alarm1Relay;

                        txtAlarm2Level.Text = det.Alarm2Level;
                        a2AutoReset.Text = det.Alarm2AutoReset;
                        a2Direction.Text = det.Alarm2Direction;
                        a2OffDelay.Text = det.Alarm2OffDelay;
                        a2Relay.Text = det.Alarm2Relay;

                        txtAlarm3Level.Text = det.Alarm3Level;
                        a3AutoReset.Text = det.Alarm3AutoReset;
                        a3Direction.Text = det.Alarm3Direction;
                        a3OffDelay.Text = det.Alarm3OffDelay;
                        a3Relay.Text = det.Alarm3Relay;


                        txtScalingFactor.Text = det.ScalingFactor;
                        txtIrPeakRdDelay.Text = det.IrPeakRdDelay;
                        txtIrDeepRdDelay.Text = det.IrDeepRdDelay;
                        txtIrLampPeriod.Text = det.IrLampPeriod;
                        txtLocStrng.Text = det.LocStrng;
                        txtZeroVal.Text = det.ZeroVal;
                        txtSpanVal.Text = det.SpanVal;
                        // Zero and span appear in two boxes each, the detail view and the
                        // calibration view.
                        txtZero.Text = det.ZeroVal;
                        txtSpan.Text = det.SpanVal;
                        txtSpanTemp.Text = det.SpanTemp;
                        txtCalbConcVal.Text = det.CalbConcVal;

                        txtDate.Text = det.DateTime;

                        txtSUrun.Text = det.DeviceModel;

                        txtSSeriNo.Text = det.SerialNumber;
                        txtSSensorType.Text = det.SensorType;

                        // For the PQ model the calibration date box takes the first ten characters
                        // of CalbDateTime, which reduce a "dd.MM.yyyy HH:mm" string to its date.
                        // Other models get today's date from the PC clock in the same layout.
                        if (det.DeviceModel == "PQ")
                        {
                            // Substring(0, 10) needs at least ten characters; a shorter string
                            // throws ArgumentOutOfRangeException.
                            txtKalibrasyonTarihi.Text = det.CalbDateTime.Substring(0, 10);
                        }
                        else
                        {
                            txtKalibrasyonTarihi.Text = DateTime.Now.ToString("dd.MM.yyyy");
                        }

                        txtGecerlilikTarihi.Text = det.CalbDuration;
                        txtSVersion.Text = det.FwVersion;
                        // The firmware date is cut to ten characters for every model, with the
                        // same length requirement as above.
                        txtSYazilimTarihi.Text = det.FwDateTime.Substring(0, 10);
                    }

                    // Loads the editable controls that hold the values to be written back to the
                    // detector, so the user starts from the device's current settings.
                    if (isWriting == true)
                    {

                        // This mapping also knows code "5" as PPB. The combo box is selected by
                        // its item text, not by the code.
                        switch (det.MeasrUnit)
                        {
                            case "2":
                                cbBirim.SelectedItem = "PPM";
                                break;
                            case "3":
                                cbBirim.SelectedItem = "VOL";
                                break;
                            case "4":
                                cbBirim.SelectedItem = "LEL";
                                break;
                            case "5":
                                cbBirim.SelectedItem = "PPB";
                                break;
                            default:
                                cbBirim.SelectedItem = det.MeasrUnit;
                                break;
                        }

                        // The sensor type list is rebound on every update, with the display column
                        // chosen by language: "SensorTypeEng" for "en", "SensorType" otherwise.
                        // The device's text is then matched against that column.
                        if (det.GasType != "0")
                        {
                            if (dilSecimi == "en")
                            {
                                cbSensorType.DataSource = dtSensorType;
                                cbSensorType.ValueMember = "Code";
                                cbSensorType.DisplayMember = "SensorTypeEng";

                                // The "no sensor" text is skipped; for any other text, First()
                                // throws InvalidOperationException when no row has that display
                                // text.
                                if (det.SensorType != "No Sensor")
                                {
                                    cbSensorType.SelectedIndex = cbSensorType.Items.IndexOf(cbSensorType.Items.Cast<DataRowView>().Where(o => o["SensorTypeEng"].ToString() == det.SensorType).First());
                                }
                            }
                            else
                            {
                                cbSensorType.DataSource = dtSensorType;
                                cbSensorType.ValueMember = "Code";
                                cbSensorType.DisplayMember = "SensorType";

                                if (det.SensorType != "Sensör Yok")
                                {
                                    cbSensorType.SelectedIndex = cbSensorType.Items.IndexOf(cbSensorType.Items.Cast<DataRowView>().Where(o => o["SensorType"].ToString() == det.SensorType).First());
                                }
                            }
                            
                        }

                        // A PID sensor lists only gases whose pid column is '1'. Clone copies the
                        // table's columns but no rows, and ImportRow adds each matching row, so
                        // dtGas itself stays unfiltered.
                        if (det.GasType != "0")
                        {
                            if (det.SensorType == "PID")
                            {
                                DataRow[] rows = dtGas.Select("pid = '1'");
                                DataTable dt = dtGas.Clone();
                                foreach (DataRow row in rows)
                                {
                                    dt.ImportRow(row);
                                }

                                cbGazTipi.DataSource = dt;
                                cbGazTipi.ValueMember = "code";
                                cbGazTipi.DisplayMember = "name";

                                // The PID gas combo is bound only on the PID path; other sensor
                                // types leave its binding as it was.
                                cbPIDGazTipi.DataSource = dtPID;
                                cbPIDGazTipi.ValueMember = "code";
                                cbPIDGazTipi.DisplayMember = "name";
                            }
                            else
                            {
                                cbGazTipi.DataSource = dtGas;
                                cbGazTipi.ValueMember = "code";
                                cbGazTipi.DisplayMember = "name";
                            }

                            cbModel.DataSource = dtModel;
                            cbModel.ValueMember = "Code";
                            cbModel.DisplayMember = "Model";

                            // selectedRow is the device's gas row from the full gas table; it may
                            // be empty when the code is unknown, and every later use checks its
                            // length first.
                            DataRow[] selectedRow = dtGas.Select("code = '" + det.GasType + "'");

                            bool isInGazTipi = false;

                            // The scan runs over whichever table is bound to cbGazTipi, the
                            // filtered PID copy or dtGas, so the flag reflects the list the user
                            // actually sees.
                            foreach (var item in ((DataTable)cbGazTipi.DataSource).Rows)
                            {
                                if (selectedRow.Length > 0 && ((DataRow)item)[1] == selectedRow[0][1])
                                {
                                    isInGazTipi = true;
                                }
                            }

                            // The gas combo is only repositioned when the flag is set; otherwise
                            // it keeps the index its new binding gave it.
                            if (isInGazTipi)
                            {
                                cbGazTipi.SelectedIndex = cbGazTipi.Items.IndexOf(cbGazTipi.Items.Cast<DataRowView>().Where(o => o["code"].ToString() == det.GasType).First());
                            }

                            // The relative-sensitivity choices depend on the sensor. A PID sensor
                            // offers isobutylene and the device's gas; any other sensor offers
                            // methane, pentane and propane and the device's gas. The device's gas
                            // is added only when it is not already among these, which is judged by
                            // the Turkish "isim" column in both languages.
                            if (det.SensorType == "PID")
                            {
                                // Clearing first stops the list growing on each polling update.
                                relative_sens.Items.Clear();

                                if (dilSecimi == "en")
                                {
                                    relative_sens.Items.Add("ISOBUTYLENE");
                                }
                                else
                                {
                                    relative_sens.Items.Add("İZO BÜTİLEN");
                                }

                                if (selectedRow.Length > 0 && !(selectedRow[0]["isim"].ToString().Trim() == "İZO BÜTİLEN"))
                                {
                                    if (dilSecimi == "en")
                                    {
                                        relative_sens.Items.Add(selectedRow[0]["name"].ToString().Trim());
                                    }
                                    else
                                    {
                                        relative_sens.Items.Add(selectedRow[0]["isim"].ToString().Trim());
                                    }
                                }
                                // The PID gas combo is positioned by the PID_register1 code;
                                // First() throws when no row has that code, including the code
                                // "0".
                                cbPIDGazTipi.SelectedIndex = cbPIDGazTipi.Items.IndexOf(cbPIDGazTipi.Items.Cast<DataRowView>().Where(o => o["code"].ToString() == det.PID_register1).First());
                            }
                            else
                            {
                                relative_sens.Items.Clear();

                                if (dilSecimi == "en")
                                {
                                    relative_sens.Items.Add("METHANE");
                                    relative_sens.Items.Add("N-PENTANE");
                                    relative_sens.Items.Add("PROPANE");
                                }
                                else
                                {
                                    relative_sens.Items.Add("METAN");
                                    relative_sens.Items.Add("PENTAN");
                                    relative_sens.Items.Add("PROPAN");
                                }

                                if (selectedRow.Length > 0 && !(selectedRow[0]["isim"].ToString().Trim() == "METAN" ||
                                    selectedRow[0]["isim"].ToString().Trim() == "PENTAN" ||
                                    selectedRow[0]["isim"].ToString().Trim() == "PROPAN"))
                                {
                                    if (dilSecimi == "en")
                                    {
                                        relative_sens.Items.Add(selectedRow[0]["name"].ToString().Trim());
                                    }
                                    else
                                    {
                                        relative_sens.Items.Add(selectedRow[0]["isim"].ToString().Trim());
                                    }
                                }
                            }
                        }

                        // An empty model text leaves the model combo at its binding default. Any
                        // other text must match a "Model" row, or First() throws.
                        if (det.DeviceModel != "")
                        {
                            cbModel.SelectedIndex = cbModel.Items.IndexOf(cbModel.Items.Cast<DataRowView>().Where(o => o["Model"].ToString() == det.DeviceModel).First());
                        }

                        max_measr_range.Text = det.MaxMeasrRange;
                        max_measr_volume.Text = det.MaxMeasrVolume;

                        // The relative sensitivity is selected by its trimmed name in the current
                        // language, so it can only land on the fixed or added entries built above.
                        if (det.RelativeSens != "0")
                        {

                            DataRow[] rowsR = dtGas.Select("code = '" + det.RelativeSens + "'");
                            if (rowsR.Length > 0)
                            {
                                if (dilSecimi == "en")
                                {
                                    // SelectedItem only takes effect when the text equals an item
                                    // already in the list; names are trimmed as the added items
                                    // were.
                                    relative_sens.SelectedItem = rowsR[0]["name"].ToString().Trim();
                                }
                                else
                                {
                                    relative_sens.SelectedItem = rowsR[0]["isim"].ToString().Trim();
                                }
                            }
                        }

                        alarm1_level.Text = det.Alarm1Level;
                        alarm2_level.Text = det.Alarm2Level;
                        alarm3_level.Text = det.Alarm3Level;
                        serial_number.Text = det.SerialNumber;
                        txtLoc.Text = det.LocStrng.Trim();
                        CALB_CONC_VAL.Text = det.CalbConcVal;
                        CALB_DURATION.Text = det.CalbDuration;
                        // Write protection is reset to the "Hayır" item on every update, whatever
                        // the device reports.
                        cbWriteProtect.SelectedItem = "Hayır";
                        // The slave ID comes from application settings, not from the reading; a
                        // non-numeric setting throws FormatException.
                        dedektorId.Value = int.Parse(Gas_Monitor.Properties.Settings.Default.SlaveID);
                        baseSeriNo.Text = det.BaseSeriNo;
                        txtSensorSeriNo.Text = det.SerialNumber;
                        // Shows the PC clock, for example "05.03.2021 14:07:09" with the 24-hour
                        // format.
                        txtSistemDate.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
                        man_id.Text = det.ManId;

                        // The off delays use int.Parse, so a non-integer text throws
                        // FormatException. A value is assigned only inside the control's
                        // Minimum..Maximum, because NumericUpDown.Value throws
                        // ArgumentOutOfRangeException outside it; an out-of-range delay keeps the
                        // previous value.
                        int a1o = int.Parse(det.Alarm1OffDelay);
                        if (a1o >= nA1OffDelay.Minimum && a1o <= nA1OffDelay.Maximum)
                        {
                            nA1OffDelay.Value = a1o;
                        }

                        int a2o = int.Parse(det.Alarm2OffDelay);
                        if (a2o >= nA2OffDelay.Minimum && a2o <= nA2OffDelay.Maximum)
                        {
                            nA2OffDelay.Value = a2o;
                        }

                        int a3o = int.Parse(det.Alarm3OffDelay);
                        if (a3o >= nA3OffDelay.Minimum && a3o <= nA3OffDelay.Maximum)
                        {
                            nA3OffDelay.Value = a3o;
                        }

                        // The device's text is compared with the translated word for "on" in the
                        // current language. Any other text, including the same word in the other
                        // language, checks the "off" option of the pair.
                        if (det.Alarm1AutoReset == GetTranslatedString("acik", dilSecimi))
                        {
                            cbA1AutoReset.Checked = true;
                        }
                        else
                        {
                            cbA1AutoResetKapali.Checked = true;
                        }

                        if (det.Alarm2AutoReset == GetTranslatedString("acik", dilSecimi))
                        {
                            cbA2AutoReset.Checked = true;
                        }
                        else
                        {
                            cbA2AutoResetKapali.Checked = true;
                        }
                        

                        if (det.Alarm3AutoReset == GetTranslatedString("acik", dilSecimi))
                        {
                            cbA3AutoReset.Checked = true;
                        }
                        else
                        {
                            cbA3AutoResetKapali.Checked = true;
                        }

                        // Relay state follows the same pattern with the translated "energised"
                        // word; anything else checks the de-energised option.
                        if (det.Alarm1Relay == GetTranslatedString("enerjili", dilSecimi))
                        {
                            cbA1Relay.Checked = true;
                        }
                        else
                        {
                            cbA1RelayEnerjisiz.Checked = true;
                        }

                        if (det.Alarm2Relay == GetTranslatedString("enerjili", dilSecimi))
                        {
                            cbA2Relay.Checked = true;
                        }
                        else
                        {
                            cbA2RelayEnerjisiz.Checked = true;
                        }

                        if (det.Alarm3Relay == GetTranslatedString("enerjili", dilSecimi))
                        {
                            cbA3Relay.Checked = true;
                        }
                        else
                        {
                            cbA3RelayEnerjisiz.Checked = true;
                        }

                        // Direction uses the translated "rising" word; anything else checks the
                        // falling option.
                        if (det.Alarm1Direction == GetTranslatedString("cikan", dilSecimi))
                        {
                            cbA1Direction.Checked = true;
                        }
                        else
                        {
                            cbA1DirectionInen.Checked = true;
                        }

                        if (det.Alarm2Direction == GetTranslatedString("cikan", dilSecimi))
                        {
                            cbA2Direction.Checked = true;
                        }
                        else
                        {
                            cbA2DirectionInen.Checked = true;
                        }

                        if (det.Alarm3Direction == GetTranslatedString("cikan", dilSecimi))
                        {
                            cbA3Direction.Checked = true;
                        }
                        else
                        {
                            cbA3DirectionInen.Checked = true;
                        }

                        txtIR_THERMISTOR_BETA.Text = det.IrThermistorBeta;
                        txtIR_THERMISTOR_RES.Text = det.IrThermistorRes;
                        // SelectedItem stays null when the cycle text is not one of the items, and
                        // the check below then falls back to "1".
                        cbTestDateCycle.SelectedItem = det.TestDateCycle;

                        if (cbTestDateCycle.SelectedItem == null)
                        {
                            cbTestDateCycle.SelectedItem = "1";
                        }

                        ir_peak_rd_delay.Text = det.IrPeakRdDelay;
                        ir_deep_rd_delay.Text = det.IrDeepRdDelay;
                        ir_lamp_period.Text = det.IrLampPeriod;

                        txtIrA.Text = det.IrCOA;
                        txtIrN.Text = det.IrCON;
                        txtIrAlfa.Text = det.IrCOALPos;
                        txtIrAlfaN.Text = det.IrCOALNeg;
                        txtIrBeta.Text = det.IrCOBetPos;
                        txtIrBetaN.Text = det.IrCOBetNeg;

                        // The sensor selector is reset to its first entry on every update when it
                        // has any entries.
                        if (cbSensor.Items.Count > 0)
                        {
                            cbSensor.SelectedIndex = 0;
                        }

                        nAnalogOutLevel1Fault.Text = det.AnalogOutLevel1FaultState;
                        nAnalogOutLevel1WarmUp.Text = det.AnalogOutLevel1WarmUp;
                        nAnalogOutLevel2Calibration.Text = det.AnalogOutLevel2Calibration;
                        nAnalogOutLevel2Inhibit.Text = det.AnalogOutLevel2Inhibit;
                        nAnalogOutLevel3OverRange.Text = det.AnalogOutLevel3OverRange;
                        nAnalogOutLevel3Zero.Text = det.AnalogOutLevel3Zero;

                        // These flags arrive as text, and only the exact string "True" checks a
                        // box. The string comparison is ordinal and case-sensitive, so "true",
                        // null or any other text unchecks it.
                        if(det.XtrmConfigBumpTest == "True")
                        {
                            cbTestWarning.Checked = true;
                        }
                        else
                        {
                            cbTestWarning.Checked = false;
                        }

                        if (det.XtrmConfigZero == "True")
                        {
                            cbZeroSpread.Checked = true;
                        }
                        else
                        {
                            cbZeroSpread.Checked = false;
                        }

                        

                        if (det.RELAY_CARD_FLT_INHIBIT1 == "True")
                        {
                            cbRoleHataIptal.Checked = true;
                        }
                        else
                        {
                            cbRoleHataIptal.Checked = false;
                        }

                       

                        if (det.RS485_FLT_INHIBIT1 == "True")
                        {
                            cbRS485HataIptal.Checked = true;
                        }
                        else
                        {
                            cbRS485HataIptal.Checked = false;
                        }

                       

                        if (det.CALIBRASYON_DUE1 == "True")
                        {
                            cbKalibrasyonHataIptal.Checked = true;
                        }
                        else
                        {
                            cbKalibrasyonHataIptal.Checked = false;
                        }


                        if (det.BATERY_FAULT1 == "True")
                        {
                            cbPilHataIptal.Checked = true;
                        }
                        else
                        {
                            cbPilHataIptal.Checked = false;
                        }

                        
                        

                        // Display language "0" selects English and "1" Turkish. Any other value
                        // clears both radio buttons so neither language appears chosen.
                        if (det.DisplayLanguage == "0")
                        {
                            rbLanguageEng.Checked = true;                            
                        }
                        else if (det.DisplayLanguage == "1")
                        {
                            rbLanguageTur.Checked = true;                            
                        }
                        else
                        {
                            rbLanguageEng.Checked = false;
                            rbLanguageTur.Checked = false;
                        }

                        // Hysteresis and manufacture dates are read only for firmware dated on or
                        // after the cut-off. decimal.TryParse uses the current culture, and an
                        // unparsable or out-of-range value leaves the control unchanged.
                        if (result >= yapDate)
                        {
                            decimal a1h = 0;
                            if (decimal.TryParse(det.A1Histerisiz, out a1h))
                            {
                                if (a1h >= a1histerisiz.Minimum && a1h <= a1histerisiz.Maximum)
                                {
                                    a1histerisiz.Value = a1h;
                                }
                            }

                            decimal a2h = 0;
                            if (decimal.TryParse(det.A2Histerisiz, out a2h))
                            {
                                if (a2h >= a2histerisiz.Minimum && a2h <= a2histerisiz.Maximum)
                                {
                                    a2histerisiz.Value = a2h;
                                }
                            }

                            decimal a3h = 0;
                            if (decimal.TryParse(det.A3Histerisiz, out a3h))
                            {
                                if (a3h >= a3histerisiz.Minimum && a3h <= a3histerisiz.Maximum)
                                {
                                    a3histerisiz.Value = a3h;
                                }
                            }





                            txtXtrmManDate.Text = det.XtrmManDate;
                            txtSensorManDate.Text = det.SensorManDate;
                        }
                    }

                    // All curves share one timestamp taken once per update, so points from the
                    // same reading line up on the X axis.
                    if (isGraph)
                    {
                        double gas;

                        double adc;

                        double twa;

                        double current;

                        double temp;

                        // Get the current time in XDate format, to be used as an X Value.  The "Now.ToOADate" property
                        // returns the current time as a double precision number
                        XDate xlDate = new XDate(DateTime.Now.ToOADate());

                        // Checked entries are matched by their exact text and mapped to curves by
                        // name. Gas, current and temperature have commas replaced before invariant
                        // parsing, for example "24,5" becomes 24.5; ADC and TWA are parsed as
                        // received.
                        for (int j = 0; j < cbListGraph.CheckedItems.Count; j++)
                        {
                            if (cbListGraph.CheckedItems[j].ToString() == "ADC Value")
                            {
                                IPointListEdit ipl = zedGraphControl1.GraphPane.CurveList["ADC"].Points as IPointListEdit;

                                adc = double.Parse(det.ReadAdcValue, CultureInfo.InvariantCulture);
                                ipl.Add(xlDate, adc);
                            }

                            if (cbListGraph.CheckedItems[j].ToString() == "Gas Concentration Value")
                            {
                                IPointListEdit ipl = zedGraphControl1.GraphPane.CurveList["Gas Concentration"].Points as IPointListEdit;

                                gas = double.Parse(det.GasConctValue.Replace(",", "."), CultureInfo.InvariantCulture);
                                ipl.Add(xlDate, gas);
                            }

                            if (cbListGraph.CheckedItems[j].ToString() == "TWA Value")
                            {
                                IPointListEdit ipl = zedGraphControl1.GraphPane.CurveList["TWA"].Points as IPointListEdit;

                                twa = double.Parse(det.STwaValue, CultureInfo.InvariantCulture);

                                ipl.Add(xlDate, twa);

                            }

                            if (cbListGraph.CheckedItems[j].ToString() == "Current Output")
                            {
                                IPointListEdit ipl = zedGraphControl1.GraphPane.CurveList["Current Output"].Points as IPointListEdit;

                                current = double.Parse(det.CurrentOutput.Replace(",", "."), CultureInfo.InvariantCulture);
                                ipl.Add(xlDate, current);
                            }

                            if (cbListGraph.CheckedItems[j].ToString() == "Sensor Temperature")
                            {
                                IPointListEdit ipl = zedGraphControl1.GraphPane.CurveList["Sensor Temperature"].Points as IPointListEdit;

                                temp = double.Parse(det.SensorTemp.Replace(",", "."), CultureInfo.InvariantCulture);
                                ipl.Add(xlDate, temp);
                            }
                        }

                        // Keep the X scale at a rolling 20 second interval
                        Scale xScale = zedGraphControl1.MasterPane.PaneList[0].XAxis.Scale;

                        // The X window moves only when a point passes the current maximum, and
                        // then jumps to 20 s back and 5 s ahead. For example, with Max at
                        // 10:00:05, a point at 10:00:06 gives Min 09:59:46 and Max 10:00:11.
                        if (xlDate.XLDate > xScale.Max)
                        {
                            xScale.Max = new XDate(DateTime.Now.AddSeconds(5));
                            xScale.Min = new XDate(DateTime.Now.AddSeconds(-20));
                        }

                        // The Y axis minimum is set to zero on every update, before AxisChange
                        // recomputes the scales.
                        zedGraphControl1.MasterPane.PaneList[0].YAxis.Scale.Min = 0;

                        // Make sure the Y axis is rescaled to accommodate actual data
                        zedGraphControl1.GraphPane.AxisChange();
                        // Force a redraw
                        zedGraphControl1.Refresh();
                    }

                    // The calibration chart plots the raw ADC on the first curve of the second
                    // graph. This block parses with the current culture's decimal separator, and
                    // the live calibration-time labels are shown only while it runs.
                    if (isCalibration)
                    {
                        double adc = double.Parse(det.ReadAdcValue, CultureInfo.CurrentCulture);

                        lblCalibrationTime.Text = det.CalibrationTime;

                        lblLiveDataCalTime.Text = det.CalibrationTime;
                        lblLiveDataCalTimeLabel.Visible = true;
                        lblLiveDataCalTime.Visible = true;

                        // Get the current time in XDate format, to be used as an X Value.  The "Now.ToOADate" property
                        // returns the current time as a double precision number
                        XDate xlDate = new XDate(DateTime.Now.ToOADate());
                        IPointListEdit ipl = (zedGraphControl2.GraphPane.CurveList[0] as LineItem).Points as IPointListEdit;

                        adc = double.Parse(det.ReadAdcValue, CultureInfo.CurrentCulture);
                        ipl.Add(xlDate, adc);

                        // Make sure the Y axis is rescaled to accommodate actual data
                        zedGraphControl2.GraphPane.AxisChange();
                        // Force a redraw
                        zedGraphControl2.Invalidate();
                        zedGraphControl2.Refresh();
                    }
                    else
                    {
                        // Outside calibration the live calibration-time labels are hidden again on
                        // each update.
                        lblLiveDataCalTimeLabel.Visible = false;
                        lblLiveDataCalTime.Visible = false;
                    }

                    // Builds one line per update from the checked entries, in list order.
                    if (isLogging == true)
                    {
                        string log = "";
                        for (int j = 0; j < cbListLogger.CheckedItems.Count; j++)
                        {
                            // "Time" assigns rather than appends, so it heads the line only when
                            // it is the first checked entry. For example, Time, ADC and TEMP give
                            // "14:03:07.25,ADC=512,TEMP=24.1", and without Time the line starts
                            // with a comma.
                            if (cbListLogger.CheckedItems[j].ToString() == "Time")
                            {
                                log = DateTime.Now.ToString("HH:mm:ss.ff");
                            }
                            else if (cbListLogger.CheckedItems[j].ToString() == "ADC Value")
                            {
                                log = log + ",ADC=" + det.ReadAdcValue;
                            }
                            else if (cbListLogger.CheckedItems[j].ToString() == "Gas Concentration Value")
                            {
                                // Only the gas value has its comma replaced; current and
                                // temperature are written as received.
                                log = log + ",GAS=" + det.GasConctValue.Replace(",", ".");
                            }
                            else if (cbListLogger.CheckedItems[j].ToString() == "TWA Value")
                            {
                                log = log + ",TWA=" + det.STwaValue;
                            }
                            else if (cbListLogger.CheckedItems[j].ToString() == "Current Output")
                            {
                                log = log + ",CURRENT=" + det.CurrentOutput;
                            }
                            else if (cbListLogger.CheckedItems[j].ToString() == "Sensor Temperature")
                            {
                                log = log + ",TEMP=" + det.SensorTemp;
                            }
                        }
                        logger.WriteLine(log);

                        // Logging ends at dtStop only when dtStart differs from dtStop; equal
                        // times mean the run has no automatic end. isLogging is cleared before the
                        // logger is closed so later updates stop writing, and the duration
                        // spinners and start controls are reset for the next run.
                        if (DateTime.Now > dtStop)
                        {
                            if (dtStart != dtStop)
                            {
                                isLogging = false;

                                this.logger.Close();
                                numericHour.Value = 0;
                                numericMinutes.Value = 0;
                                numericSeconds.Value = 0;

                                btnDataLogStart.Enabled = true;
                                btnDataLogStop.Enabled = false;
                                cbListLogger.Enabled = true;
                                numericHour.Enabled = true;
                                numericMinutes.Enabled = true;
                                numericSeconds.Enabled = true;
                                System.Windows.Forms.MessageBox.Show("Data logging comleted.", "Info");
                            }
                        }
                    }

                    // During the clean-air, span-gas and verification measurements, the current
                    // output is copied into each active step's result box; more than one can be
                    // active at once.
                    if (isOlcumTemizHava)
                    {
                        txtTemizHavaSonuc.Text = det.CurrentOutput;
                    }
                    if (isOlcumSpan)
                    {
                        txtSpanGaziSonuc.Text = det.CurrentOutput;
                    }
                    if (isOlcumDogrulama)
                    {
                        txtDogrulamaGaziSonuc.Text = det.CurrentOutput;
                    }
                }
            }
        }

        /// <summary>
        /// Elapsed of System.Timers.Timer may be raised on a pool thread, which is why DoGUIUpdate
        /// marshals to the UI thread.
        /// </summary>
        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Until isFirst is cleared, every tick calls PollFunctionFirst without checking
            // isBusy.
            if (isFirst == true)
            {
                PollFunctionFirst();
            }
            else
            {
                // isBusy is set before the call, so ticks that arrive while it is still true are
                // skipped rather than queued. This handler never clears it.
                if (isBusy == false)
                {
                    // Polling İşlemi burada yapılıyor
                    isBusy = true;
                    PollFunction();
                }
            }
        }

        void LoadListboxes()
        {
            GraphPane myPane = zedGraphControl1.GraphPane;
        }

        /// <summary>
        /// pollCount is reset even when the timer is not started.
        /// </summary>
        private void StartPoll()
        {
            pollCount = 0;
            // The timer starts only while isConnected is true; otherwise the call has no further
            // effect.
            if (isConnected == true)
            {
                timer.AutoReset = true;
                if (Gas_Monitor.Properties.Settings.Default.Interval != "")
                {
                    timer.Interval = Convert.ToDouble(Gas_Monitor.Properties.Settings.Default.Interval);
                }
                else
                {
                    timer.Interval = 1000.00;
                }

                timer.Start();
            }
        }

        private void StopPoll()
        {
            // Clearing isPolling first means a reading delivered by a tick already in progress
            // skips the display block in DoGUIUpdate. The Modbus status is reported after mb is
            // closed.
            isPolling = false;
            isConnected = false;
            timer.Stop();
            mb.Close();
            DoGUIStatus(mb.modbusStatus);
        }
    }
}
