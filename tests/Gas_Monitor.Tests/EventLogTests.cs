/*
 * Reads the device's event log into the grid and checks that the CSV export writes the same rows,
 * in the same order.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class EventLogTests
    {
        [Fact]
        public void TheGridGetsEveryEntryAndTheCsvTheSameRows()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    app.Connect();
                    app.Menu("olayKayıtlarıToolStripMenuItem");
                    app.Click("btnReadLog");
                    Assert.Equal("Log okuma işlemi tamamlandı.", app.Status);
                    DataGridView grid = app.Get<DataGridView>("dataGridView1");
                    Assert.Equal(5, grid.Rows.Count);
                    string[] rows = new string[5];
                    for (int i = 0; i < 5; i++)
                        rows[i] = string.Join(";", grid.Rows[i].Cells["Id"].Value, grid.Rows[i].Cells["EventDate"].Value, grid.Rows[i].Cells["LogEventType"].Value, grid.Rows[i].Cells["Status"].Value);
                    // Dates follow the culture's day-first format with an unpadded day, so the
                    // ninth reads 9.03.2021.
                    Assert.Equal(new[]
                    {
                        "5;12.03.2021 16:45:00;Ayar değişikliği;",
                        "4;10.03.2021 09:30:00;Hata;Düşük besleme",
                        "3;9.03.2021 14:05:00;Alarm;Alarm 1",
                        "2;5.03.2021 10:15:00;Kalibrasyon;",
                        "1;1.03.2021 08:00:00;Açılış;",
                    }, rows);
                    string file = Path.Combine(app.Dir, "log.csv");
                    app.ChooseFile("saveFileDialog2", file);
                    // button2 opens the save dialog, which the session answers with Save on the
                    // file set just before.
                    app.Click("button2");
                    Assert.Equal(rows, File.ReadAllLines(file));
                }
            });
        }
    }
}
