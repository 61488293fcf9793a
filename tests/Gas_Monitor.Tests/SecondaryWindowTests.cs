/*
 * Tests two windows besides the main panels. The first checks that the comm-settings dialog saves
 * the port it is given, and that the next connect reaches the device through that port. The second
 * checks that English mode shows English texts in live data, the graph title and the event log.
 * Each test builds a disposable Session inside Ui.Run, so the session is released even when an
 * assertion throws.
 */
using System.Linq;
using System.Windows.Forms;
using Gas_Monitor.Properties;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class SecondaryWindowTests
    {
        [Fact]
        public void CommSettingsAreSavedAndUsedByTheNextConnect()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    // Clearing CommPort and saving it first means the later check can pass only if
                    // btnSave stored the port, not because of a value left over from an earlier
                    // run.
                    Settings.Default.CommPort = "";
                    Settings.Default.Save();
                    app.Menu("commSettingsToolStripMenuItem");
                    // Single() fails the test if the menu item opened no Form2 or more than one.
                    Form2 settings = Application.OpenForms.OfType<Form2>().Single();
                    settings.Controls.Find("cbCommPort", false).Single().Text = app.Device.AppPort;
                    ((Button)settings.Controls.Find("btnSave", false).Single()).PerformClick();
                    // A new Settings instance loads the stored values, so this checks what btnSave
                    // persisted rather than what Settings.Default holds in memory.
                    Assert.Equal(app.Device.AppPort, new Settings().CommPort);
                    // The test never sets RegisterQTY, so this shows that saving also stores "108"
                    // for it.
                    Assert.Equal("108", new Settings().RegisterQTY);
                    app.Connect();
                    // "PQ" is expected as the model only if the connect reached the device through
                    // the saved port.
                    Assert.Equal("PQ", app.Text("txtDeviceModel"));
                }
            });
        }

        [Fact]
        public void EnglishModeGivesEnglishTexts()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session("English"))
                {
                    app.Connect();
                    Assert.Equal("On", app.Text("a1AutoReset"));
                    Assert.Equal("Off", app.Text("a3AutoReset"));
                    Assert.Equal("De-energised", app.Text("a1Relay"));
                    Assert.Equal("Rising", app.Text("a1Direction"));
                    Assert.Equal("Gas Graph", app.Get<ZedGraph.ZedGraphControl>("zedGraphControl1").GraphPane.Title.Text);
                    // English mode is expected to open the event log through the same menu item
                    // name as other modes.
                    app.Menu("olayKayıtlarıToolStripMenuItem");
                    app.Click("btnReadLog");
                    DataGridView grid = app.Get<DataGridView>("dataGridView1");
                    // The first log row is checked for its event type and the second for its
                    // status, so both log columns are shown in English.
                    Assert.Equal("Settings changed", grid.Rows[0].Cells["LogEventType"].Value);
                    Assert.Equal("Low supply", grid.Rows[1].Cells["Status"].Value);
                }
            });
        }
    }
}
