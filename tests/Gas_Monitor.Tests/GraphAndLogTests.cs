/*
 * Checks the data graph and the data log file against the device's live polls. Start is refused
 * before connecting, curves appear only for checked series and are cleared on stop, and the log
 * file gets timed lines for its set duration and then no more.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace Gas_Monitor.Tests
{
    public class GraphAndLogTests
    {
        [Fact]
        public void GraphGetsPointsForTheCheckedSeries()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Menu("dataGraphToolStripMenuItem");
                    app.Click("btnGraphStart");
                    Assert.Equal("Device not connected.", app.Status);
                    app.Connect();
                    app.Menu("dataGraphToolStripMenuItem");
                    // Items 0 and 3 are the series labelled ADC and Current Output, as the label
                    // check below expects.
                    app.Get<CheckedListBox>("cbListGraph").SetItemChecked(0, true);
                    app.Get<CheckedListBox>("cbListGraph").SetItemChecked(3, true);
                    app.Click("btnGraphStart");
                    app.NextPolls(3);
                    CurveList curves = app.Get<ZedGraphControl>("zedGraphControl1").GraphPane.CurveList;
                    Assert.Equal(new[] { "ADC", "Current Output" }, curves.Select(c => c.Label.Text).ToArray());
                    // Three polls at the session's 500 ms interval should leave ADC with at least
                    // two points.
                    Assert.True(curves["ADC"].Points.Count >= 2);
                    Assert.InRange(curves["Current Output"].Points[0].Y, 5.9, 6.3);
                    app.Click("btnGraphStop");
                    // The same list object is still held, so stopping must have emptied it.
                    Assert.Empty(curves);
                }
            });
        }

        [Fact]
        public void LogFileGetsTheCheckedValuesAndStopsAtItsDuration()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    app.Menu("dataLogToolStripMenuItem");
                    app.Click("btnDataLogStart");
                    Assert.Equal("Log file not selected.", app.LastMessage());
                    CheckedListBox values = app.Get<CheckedListBox>("cbListLogger");
                    values.SetItemChecked(0, true);
                    values.SetItemChecked(1, true);
                    values.SetItemChecked(2, true);
                    string file = Path.Combine(app.Dir, "log.txt");
                    app.ChooseFile("saveFileDialog1", file);
                    app.Click("button1");
                    Assert.Equal(file, app.Text("txtLogFile"));
                    // With polls every 500 ms, a 2 s run gives only a few lines, hence the loose 3
                    // to 8 range below.
                    app.Get<NumericUpDown>("numericSeconds").Value = 2;
                    app.Click("btnDataLogStart");
                    Session.Wait(() => app.LastMessage() == "Data logging comleted.", "the end of logging");
                    string[] lines = File.ReadAllLines(file);
                    Assert.InRange(lines.Length, 3, 8);
                    // Each line is a time with hundredths, then ADC and GAS values; GAS may be 12,
                    // 13 or 14, with or without .5.
                    Assert.All(lines, line => Assert.Matches(@"^\d\d:\d\d:\d\d\.\d\d,ADC=15\d\d,GAS=1[234](\.5)?$", line));
                    app.NextPolls(2);
                    // Two more polls after the end must add no lines, which shows logging stopped
                    // at its duration.
                    Assert.Equal(lines.Length, File.ReadAllLines(file).Length);
                    Assert.True(app.Get<Button>("btnDataLogStart").Enabled);
                }
            });
        }
    }
}
