/*
 * Drives the calibration panel against the device on the pty pair. Zero and span commands must
 * show up in the device's printed output, the database allowance must gate span, and bad span-two
 * input must be refused before anything is sent. Each test has its own Session, so the database
 * copy, settings and device output belong to that test alone.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Connect blocks until a first reading is decoded, so the panel opens with device values
        /// already in place.
        /// </summary>
        static void OpenCalibration(Session app)
        {
            app.Connect();
            app.Click("radioButton2");
            app.Menu("calibrationToolStripMenuItem1");
        }

        [Fact]
        public void ZeroReachesTheDeviceAndTheStateComesBack()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenCalibration(app);
                    app.Click("setZero");
                    app.Device.Expect(": set zero");
                    // The waits run in this order because the menus are only expected to be locked
                    // between the state line and the end line.
                    Session.Wait(() => app.Device.Saw("state 6/1"), "the calibration state");
                    Session.Wait(() => !app.MenuItem("sertifikaToolStripMenuItem").Enabled, "the menus locked");
                    Session.Wait(() => app.Device.Saw("calibration done"), "the end of calibration");
                    Session.Wait(() => app.MenuItem("sertifikaToolStripMenuItem").Enabled, "the menus back");
                    Assert.True(app.Get<ZedGraph.ZedGraphControl>("zedGraphControl2").GraphPane.CurveList[0].Points.Count > 0);
                    // Takes the sixth space-separated word of the first end-of-calibration line
                    // and drops a trailing comma; a sixth word of '1234,' gives '1234'.
                    string zero = app.Device.Lines("calibration done")[0].Split(' ')[5].TrimEnd(',');
                    app.Menu("viewToolStripMenuItem");
                    // One fresh poll is needed so the view panel shows the zero the device now
                    // reports, not the value from before calibration.
                    app.NextPolls(1);
                    Assert.Equal(zero, app.Text("txtZeroVal"));
                    Assert.False(app.Get<Label>("lblLiveDataCalTime").Visible);
                }
            });
        }

        [Fact]
        public void SpanIsRecordedCountedSentAndListedInTheUserReport()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenCalibration(app);
                    app.Type("txtCustomer", "Acme Kimya");
                    app.Type("txtTupNo", "T-42");
                    app.Click("setSpan1");
                    app.Device.Expect(": span");
                    // The used count is raised when span is sent, before calibration ends; the
                    // database is this run's own copy, so 1 means this click.
                    Assert.Equal(1, System.Convert.ToInt32(app.Sql("SELECT CalbUsedCount FROM tblCalb")));
                    Session.Wait(() => app.Device.Saw("state 6/3"), "set span");
                    Session.Wait(() => app.Device.Saw("calibration done"), "the end of calibration");
                    app.Menu("kullanıcıRaporuToolStripMenuItem");
                    DataGridView report = (DataGridView)Application.OpenForms.OfType<FrmUserReport>().Single().Controls[0];
                    // The first three cells are the device's serial number followed by the two
                    // values typed above.
                    Assert.Equal(new object[] { "S2100042", "Acme Kimya", "T-42" }, report.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.Value).ToArray());
                }
            });
        }

        [Fact]
        public void SpanIsRefusedWhenTheAllowanceIsUsedUp()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    // Runs after the window has opened, on the database file the program reads
                    // when span is clicked.
                    app.Sql("UPDATE tblCalb SET CalbUsedCount = CalbCount");
                    OpenCalibration(app);
                    app.Click("setSpan1");
                    Assert.Equal("Kalibrasyon sayınız dolmuştur.", app.LastMessage());
                    // FC16 is the Modbus write of multiple registers, so no such line means
                    // nothing was sent.
                    Assert.False(app.Device.Saw("FC16"));
                    Assert.Equal(0, System.Convert.ToInt32(app.Sql("SELECT COUNT(*) FROM tblCalbSend")));
                }
            });
        }

        [Fact]
        public void SpanTwoTakesOnlyAWholeNumberUpTo120()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    OpenCalibration(app);
                    // One value above the limit and one that is not a number; each must show the
                    // error label and empty the box.
                    foreach (string wrong in new[] { "121", "abc" })
                    {
                        app.Type("txtSpan2", wrong);
                        app.Click("setSpan2");
                        Assert.True(app.Get<Label>("lblCalErr").Visible);
                        Assert.Equal("", app.Text("txtSpan2"));
                    }
                    Assert.False(app.Device.Saw("FC16"));
                    // 120 is the upper bound, so it must be accepted and reach the device.
                    app.Type("txtSpan2", "120");
                    app.Click("setSpan2");
                    app.Device.Expect(": span 2 = 120");
                }
            });
        }
    }
}
