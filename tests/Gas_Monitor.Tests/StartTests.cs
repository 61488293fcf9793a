/*
 * Opens the main window and checks its startup state. The title must end with Major.Minor.Build of
 * Form1's assembly version, pnlLiveData must be visible, and each of eight private lookup tables
 * must hold rows.
 */
using System.Data;
using System.Reflection;
using Xunit;

namespace Gas_Monitor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithLookupTablesAndVersionInTitle()
        {
            Ui.Run(() =>
            {
                using (Session app = new Session())
                {
                    System.Version version = typeof(Form1).Assembly.GetName().Version;
                    Assert.EndsWith(version.Major + "." + version.Minor + "." + version.Build, app.Form.Text);
                    Assert.True(app.Get<System.Windows.Forms.Panel>("pnlLiveData").Visible);
                    foreach (string table in new[] { "dtGas", "dtSensor", "dtSensorVolts", "dtSensorType", "dtModel", "dtPID", "dtFault", "dtLogPram" })
                        Assert.NotEmpty(((DataTable)typeof(Form1).GetField(table, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form)).Rows);
                }
            });
        }
    }
}
