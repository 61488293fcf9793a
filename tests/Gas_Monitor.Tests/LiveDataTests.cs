/*
 * Covers connecting and polling: the decoded panel values, refusal when the port setting is empty
 * or wrong, and recovery after a timeout. It also covers disconnecting, a month-first culture, a
 * gas code missing from tblGas and an empty register count. Every test runs on the shared UI
 * thread, so anything it changes for the thread, such as the culture, must be put back before it
 * ends.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Gas_Monitor.Properties;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class LiveDataTests
    {
        [Fact]
        public void ConnectShowsTheDecodedReadings()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    // Two more polls make sure the fields come from complete reads, not only the
                    // gas type that Connect waits on.
                    app.NextPolls();
                    Assert.Equal("Connected", app.Status);
                    Assert.Equal("SENSOR OK", app.Text("txtDeviceStatus1"));
                    Assert.Equal("QUIESCENT", app.Text("txtDeviceStatus2"));
                    Assert.Equal("PQ", app.Text("txtDeviceModel"));
                    Assert.Equal("METHANE", app.Text("txtGasType"));
                    Assert.Equal("IR", app.Text("txtSensorType"));
                    Assert.Equal("LEL", app.Text("lblGasUnit"));
                    Assert.Equal("20", app.Text("txtAlarm1Level"));
                    Assert.Equal("Açık", app.Text("a1AutoReset"));
                    Assert.Equal("Enerjisiz", app.Text("a1Relay"));
                    Assert.Equal("Enerjili", app.Text("a2Relay"));
                    Assert.Equal("Çıkan", app.Text("a1Direction"));
                    Assert.Equal("S2100042", app.Text("txtSerialNumber"));
                    Assert.StartsWith("Depo 1", app.Text("txtLocStrng"));
                    Assert.Equal("15.03.2021", app.Text("txtFWDate"));
                    Assert.Equal("24", app.Text("txtInVolValue"));
                    Assert.Equal("0,5", app.Text("txtIrCOA"));
                    // The seven-segment value uses a dot and drifts between reads, so any of these
                    // values is accepted.
                    string gas = app.Get<SevenSegment.SevenSegmentArray>("txtGasConstValue").Value;
                    Assert.Contains(gas, new[] { "12", "12.5", "13", "13.5", "14" });
                    string adc = app.Text("txtReadAdcValue");
                    app.NextPolls(1);
                    // A different ADC text after one more poll shows that the panel follows each
                    // read.
                    Assert.NotEqual(adc, app.Text("txtReadAdcValue"));
                }
            });
        }

        [Fact]
        public void ConnectWithoutAUsablePortWarnsAndOpensNothing()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    // An empty port must stop at a warning before any port is opened.
                    Settings.Default.CommPort = "";
                    app.Click("btnStart");
                    Assert.Equal("Setup menüsünden seri port ayarlarını yapınız.", app.LastMessage());
                    Settings.Default.CommPort = app.Dir + "/nosuchport";
                    app.Click("btnStart");
                    // A missing path gets as far as opening the port and fails there; the harness
                    // keeps the message box text, CRLF included.
                    Assert.StartsWith("Modbus Exception Response:\r\nError opening " + app.Dir + "/nosuchport", app.LastMessage());
                    Assert.True(app.Get<Button>("btnStart").Enabled);
                    // FC3 is the Modbus read of holding registers, so no such line means the
                    // device never got a poll.
                    Assert.False(app.Device.Saw("FC3"));
                }
            });
        }

        [Fact]
        public void TimeoutIsShownAndReadingsResumeWhenTheDeviceAnswersAgain()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    // The pty pair stays up while the device process is stopped, so polls go
                    // unanswered.
                    app.Device.Stop();
                    Session.Wait(() => app.Status == "The operation has timed out.", "the timeout");
                    // Clearing the gas type lets the wait below prove that a new reading arrived
                    // after the restart.
                    app.Type("txtGasType", "");
                    app.Device.Start();
                    Session.Wait(() => app.Text("txtGasType") == "METHANE" && app.Status == "Connected", "readings again");
                }
            });
        }

        [Fact]
        public void DisconnectStopsPollingAndClearsTheGraphChoice()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    app.Menu("dataGraphToolStripMenuItem");
                    app.Get<CheckedListBox>("cbListGraph").SetItemChecked(0, true);
                    app.Get<CheckedListBox>("cbListGraph").SetItemChecked(3, true);
                    app.Click("btnGraphStart");
                    app.Click("btnStop");
                    Assert.Equal("Not connected", app.Status);
                    Assert.Empty(app.Get<CheckedListBox>("cbListGraph").CheckedIndices);
                    Assert.True(app.Get<Panel>("pnlLiveData").Visible);
                    // This first pause lets any poll already under way finish, so the count below
                    // covers only time after the stop.
                    Session.Pump(700);
                    int reads = app.Device.Lines("FC3").Length;
                    // At the 500 ms interval, 1.5 s of polling would have added about three reads.
                    Session.Pump(1500);
                    Assert.Equal(reads, app.Device.Lines("FC3").Length);
                    // The slave ID is saved to settings as soon as the control changes.
                    app.Get<NumericUpDown>("numericUpDown1").Value = 7;
                    Assert.Equal("7", Settings.Default.SlaveID);
                }
            });
        }

        [Fact]
        public void AMonthFirstCultureKeepsTheReadingsAndTheEventLogDates()
        {
            Ui.Run(() =>
            {
                CultureInfo turkish = Thread.CurrentThread.CurrentCulture;
                // en-US reads dates month first; setting the default culture as well covers
                // threads started later.
                CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                try
                {
                    using (Session app = new Session())
                    {
                        app.Connect();
                        // The firmware date still reads day first.
                        Assert.Equal("15.03.2021", app.Text("txtFWDate"));
                        app.Menu("olayKayıtlarıToolStripMenuItem");
                        app.Click("btnReadLog");
                        // The first log entry must come out as 12 March, not 3 December.
                        Assert.Equal(new DateTime(2021, 3, 12, 16, 45, 0), app.Get<DataGridView>("dataGridView1").Rows[0].Cells["EventDate"].Value);
                    }
                }
                finally
                {
                    // Restored in finally because every test shares this thread and later tests
                    // expect the original culture.
                    CultureInfo.DefaultThreadCurrentCulture = null;
                    Thread.CurrentThread.CurrentCulture = turkish;
                }
            });
        }

        [Fact]
        public void AGasCodeMissingFromTheGasTableLeavesTheRestOfTheReadingShown()
        {
            Ui.Run(() =>
            {
                // The SQL runs on the copy before the window opens, so gas code 1 is unknown from
                // the first read on.
                using (Session app = new Session(sql: "DELETE FROM tblGas WHERE code = '1'"))
                {
                    // btnStart is clicked directly because Connect would wait for a gas type that
                    // never comes.
                    app.Click("btnStart");
                    Session.Wait(() => app.Text("txtAlarm1Level") == "20", "the alarm levels");
                    Assert.Equal("", app.Text("txtGasType"));
                }
            });
        }

        [Fact]
        public void AnEmptyRegisterCountSettingStillGivesTheReadings()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    // Set before connecting, after the session has saved its own value of 108.
                    Settings.Default.RegisterQTY = "";
                    app.Connect();
                    app.NextPolls();
                    Assert.Equal("S2100042", app.Text("txtSerialNumber"));
                    Assert.Equal("20", app.Text("txtAlarm1Level"));
                }
            });
        }
    }
}
