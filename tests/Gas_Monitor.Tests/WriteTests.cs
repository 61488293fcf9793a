/*
 * Tests the write panel, which each test opens through OpenWrite after a connect. The send tests
 * edit configuration or device-settings fields, press a send button, and check two things: the
 * device recorded the expected line exactly once, and the form shows the edited values afterwards.
 * Other tests check that a non-numeric range is refused before anything is sent, that the form
 * follows the rules linking sensor type, sensor, gas and zero spread, and that gas names padded
 * with spaces still select a relative sensitivity.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class WriteTests
    {
        /// <summary>
        /// Precondition for every write test. The check on alarm1_level being "20" confirms the
        /// panel was filled from the device before the test edits anything.
        /// </summary>
        static void OpenWrite(Session app)
        {
            app.Connect();
            app.Click("radioButton2");
            app.Menu("writeDataToolStripMenuItem");
            Assert.Equal("20", app.Text("alarm1_level"));
        }

        /// <summary>
        /// FindIndex picks the first row whose column text equals the given text; with no match it
        /// returns -1, which clears the selection. DoEvents pumps pending window messages so work
        /// queued by the change can finish before the test reads dependent controls.
        /// </summary>
        static void Choose(ComboBox box, string column, string text)
        {
            box.SelectedIndex = box.Items.Cast<DataRowView>().ToList().FindIndex(row => row[column].ToString() == text);
            Application.DoEvents();
        }

        [Fact]
        public void ConfigurationBlockReachesTheDeviceAndReadsBack()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenWrite(app);
                    Assert.Equal("PQ", app.Text("cbModel"));
                    Assert.Equal("METHANE", app.Text("cbGazTipi"));
                    Assert.Equal("METAN", app.Text("relative_sens"));
                    Assert.True(app.Get<RadioButton>("cbA1RelayEnerjisiz").Checked);
                    Assert.True(app.Get<RadioButton>("cbA3AutoResetKapali").Checked);
                    // Most of the fields edited here are read back later, both on the write panel
                    // and in the live view.
                    Choose(app.Get<ComboBox>("cbGazTipi"), "name", "PROPANE");
                    app.Type("alarm1_level", "25");
                    app.Type("serial_number", "S9900001");
                    // The comma decimal separator is kept as typed; the same text "12,5" is
                    // expected back.
                    app.Type("txtIrA", "12,5");
                    app.Get<RadioButton>("cbA1Relay").Checked = true;
                    app.Click("btn_gonder");
                    // Expect requires the configuration line, and Lines with Single checks it was
                    // recorded only once, so a duplicate send fails. The alarms 40/60 and the
                    // other values that were not edited come from the device as loaded.
                    app.Device.Expect("configuration, model 81, sensor 0x4576, gas 2, unit 4, range 100, alarms 25/40/60, scale 1, serial 'S9900001'");
                    Assert.Single(app.Device.Lines("configuration, model 81, sensor 0x4576, gas 2, unit 4, range 100, alarms 25/40/60, scale 1, serial 'S9900001'"));
                    Assert.Equal("25", app.Text("alarm1_level"));
                    Assert.Equal("S9900001", app.Text("serial_number"));
                    Assert.Equal("PROPANE", app.Text("cbGazTipi"));
                    Assert.True(app.Get<RadioButton>("cbA1Relay").Checked);
                    Assert.Equal("12,5", app.Text("txtIrA"));
                    // Switching to live view and waiting one poll shows the values the device now
                    // reports, not just what the write form holds.
                    app.Menu("viewToolStripMenuItem");
                    app.NextPolls(1);
                    Assert.Equal("25", app.Text("txtAlarm1Level"));
                    Assert.Equal("PROPANE", app.Text("txtGasType"));
                    Assert.Equal("S9900001", app.Text("txtSerialNumber"));
                    // "Enerjili" is the live-view text expected after cbA1Relay was checked before
                    // sending.
                    Assert.Equal("Enerjili", app.Text("a1Relay"));
                }
            });
        }

        [Fact]
        public void DeviceSettingsBlockReachesTheDeviceAndReadsBack()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenWrite(app);
                    Assert.Equal("1,0", app.Text("nAnalogOutLevel1Fault"));
                    app.Type("txtLoc", "Kazan Dairesi");
                    app.Type("baseSeriNo", "B7700001");
                    app.Get<RadioButton>("rbLanguageEng").Checked = true;
                    app.Get<NumericUpDown>("nAnalogOutLevel2Inhibit").Value = 2.5m;
                    app.Click("btn_Gonder_Device");
                    // The sensor serial 'S2100042' was not typed by the test, so this line also
                    // checks that unedited fields are sent as loaded.
                    app.Device.Expect("device settings, slave 1, base serial 'B7700001', sensor serial 'S2100042', location 'Kazan Dairesi', language 0, baud 9600");
                    Assert.Single(app.Device.Lines("device settings, slave 1, base serial 'B7700001', sensor serial 'S2100042', location 'Kazan Dairesi', language 0, baud 9600"));
                    Assert.Equal("Yazma başarılı.", app.Status);
                    // StartsWith allows the location to come back with extra characters after the
                    // typed text.
                    Assert.StartsWith("Kazan Dairesi", app.Text("txtLoc"));
                    Assert.Equal("B7700001", app.Text("baseSeriNo"));
                    Assert.True(app.Get<RadioButton>("rbLanguageEng").Checked);
                    Assert.Equal(2.5m, app.Get<NumericUpDown>("nAnalogOutLevel2Inhibit").Value);
                    // nAnalogOutLevel1Fault was not edited, so it must keep the 1,0 it showed
                    // after loading.
                    Assert.Equal(1.0m, app.Get<NumericUpDown>("nAnalogOutLevel1Fault").Value);
                }
            });
        }

        [Fact]
        public void ARangeThatIsNotANumberIsRefusedBeforeSending()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenWrite(app);
                    // "yüz" cannot be parsed as a number. The test expects a message beginning
                    // "Yazma Hatası: " and no FC16 (Modbus write multiple registers) request at
                    // the device.
                    app.Type("max_measr_range", "yüz");
                    app.Click("btn_gonder");
                    Assert.StartsWith("Yazma Hatası: ", app.LastMessage());
                    Assert.False(app.Device.Saw("FC16"));
                }
            });
        }

        [Fact]
        public void FormFollowsTheSensorTypeSensorGasAndZeroSpreadRules()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenWrite(app);
                    ComboBox sensorType = app.Get<ComboBox>("cbSensorType");
                    // Choosing PID makes txtIrA read-only and narrows the gas list to rows whose
                    // pid column is "1".
                    Choose(sensorType, "Type", "PID");
                    Assert.True(app.Get<TextBox>("txtIrA").ReadOnly);
                    Assert.All(app.Get<ComboBox>("cbGazTipi").Items.Cast<DataRowView>(), gas => Assert.Equal("1", gas["pid"]));
                    Choose(sensorType, "Type", "IR");
                    Assert.False(app.Get<TextBox>("txtIrA").ReadOnly);
                    // Choosing the IR PROPAN sensor fills txtIrA with 0,42 and the thermistor beta
                    // with 3950.
                    Choose(app.Get<ComboBox>("cbSensor"), "SENSOR", "IR PROPAN");
                    Assert.Equal("0,42", app.Text("txtIrA"));
                    Assert.Equal("3950", app.Text("txtIR_THERMISTOR_BETA"));
                    Choose(app.Get<ComboBox>("cbGazTipi"), "name", "HYDROGEN");
                    // For HYDROGEN, relative_sens must list exactly these four items in this
                    // order.
                    Assert.Equal(new object[] { "METAN", "PENTAN", "PROPAN", "HİDROJEN" }, app.Get<ComboBox>("relative_sens").Items.Cast<object>().ToArray());
                    // Checking cbZeroSpread raises the maximum of nAnalogOutLevel3Zero from 4 to
                    // 4.3, and unchecking it brings the maximum back to 4.
                    app.Get<CheckBox>("cbZeroSpread").Checked = true;
                    Assert.Equal(4.3m, app.Get<NumericUpDown>("nAnalogOutLevel3Zero").Maximum);
                    app.Get<CheckBox>("cbZeroSpread").Checked = false;
                    Assert.Equal(4m, app.Get<NumericUpDown>("nAnalogOutLevel3Zero").Maximum);
                }
            });
        }

        [Fact]
        public void PaddedGasNamesStillSelectTheRelativeSensitivity()
        {
            Ui.Run(() =>
            {
                // The SQL appends three spaces to both gas name columns. relative_sens must still
                // show METAN, so the lookup cannot rely on names matching exactly.
                using (Session app = new Session(sql: "UPDATE tblGas SET name = name || '   ', isim = isim || '   '"))
                {
                    OpenWrite(app);
                    Assert.Equal("METAN", app.Text("relative_sens"));
                }
            });
        }
    }
}
