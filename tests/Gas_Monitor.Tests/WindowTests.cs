/*
 * Connects and then walks a fixed list of menu items and clicks, checking after each menu item
 * that its panel is the only visible one among the known panels. The steps run in order, so each
 * one starts from the window left by the one before.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Only these panels are checked for visibility, so a panel missing from this list could
        /// stay visible without failing the test.
        /// </summary>
        static readonly string[] Panels = { "pnlLiveData", "pnlDataGraph", "pnlDataLogging", "pnlCalibration", "pnlWrite", "pnlSertifika", "pnlEventLog" };

        [Fact]
        public void EachMenuItemShowsItsPanelAndHidesTheOthers()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    // Each step pairs a control name with the panel that must be the only one
                    // visible afterwards. A null panel means the control is just clicked; here
                    // radioButton2 comes before the calibration and write items, so those are only
                    // reached after that click. Sertifika and live view are visited a second time
                    // to check the switch still works after the other panels have been shown.
                    string[][] steps =
                    {
                        new[] { "dataGraphToolStripMenuItem", "pnlDataGraph" },
                        new[] { "dataLogToolStripMenuItem", "pnlDataLogging" },
                        new[] { "olayKayıtlarıToolStripMenuItem", "pnlEventLog" },
                        new[] { "sertifikaToolStripMenuItem", "pnlSertifika" },
                        new[] { "viewToolStripMenuItem", "pnlLiveData" },
                        new[] { "radioButton2", null },
                        new[] { "calibrationToolStripMenuItem1", "pnlCalibration" },
                        new[] { "writeDataToolStripMenuItem", "pnlWrite" },
                        new[] { "sertifikaToolStripMenuItem", "pnlSertifika" },
                        new[] { "viewToolStripMenuItem", "pnlLiveData" },
                    };
                    foreach (string[] step in steps)
                    {
                        if (step[1] == null)
                        {
                            app.Click(step[0]);
                            continue;
                        }
                        // The step name is passed as the assertion message, so an item that is not
                        // Available is named in the failure.
                        Assert.True(app.MenuItem(step[0]).Available, step[0]);
                        app.Menu(step[0]);
                        // Comparing with a one-element array requires exactly one visible panel,
                        // and that it is the expected one. For example, if pnlLiveData stayed
                        // visible after dataGraphToolStripMenuItem, the array would hold two names
                        // and the test would fail.
                        Assert.Equal(new[] { step[1] }, Panels.Where(panel => app.Get<Panel>(panel).Visible).ToArray());
                    }
                }
            });
        }
    }
}
