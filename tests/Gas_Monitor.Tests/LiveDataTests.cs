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
                    string gas = app.Get<SevenSegment.SevenSegmentArray>("txtGasConstValue").Value;
                    Assert.Contains(gas, new[] { "12", "12.5", "13", "13.5", "14" });
                }
            });
        }
    }
}
