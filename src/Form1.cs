/*
 * Main window of a gas detector monitor. At construction it picks a UI language from saved
 * settings, configures two ZedGraph charts (a live trend chart and a calibration chart), and loads
 * lookup tables from an Access database into in-memory DataTables. It also holds the connection,
 * polling, graphing, logging and calibration state flags and point buffers that the rest of the
 * class works on. The DoGui methods are entry points that other threads, such as the System.Timers
 * timer's thread, can call. Each one re-enters itself on the UI thread through Invoke before
 * touching controls.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Timers;
using System.Threading;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using SevenSegment;
using System.Data.OleDb;
using ZedGraph;
using System.IO.Ports;
using Gas_Monitor.Properties;
using Timer = System.Timers.Timer;

namespace Gas_Monitor
{
    /// <summary>
    /// These delegate types match the signatures of the DoGui methods, so each method can wrap
    /// itself and pass itself to Control.Invoke.
    /// </summary>
    public delegate void GUIStatus(string paramString);
    public delegate void GUIClear();
    public delegate void GUIReset();
    public delegate void GuiMenuReset();
    public delegate void GUIDelegate(object dedektor);

    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the resource string whose key equals input, ignoring case, for the given
        /// culture. It falls back to input itself when no entry matches, so a missing key shows up
        /// as its raw key text in the UI.
        /// </summary>
        public static string GetTranslatedString(string input, string culture)
        {
            // As a side effect, this sets the calling thread's UI culture on every call. When
            // called from the UI thread, this changes the culture that later resource lookups on
            // that thread use.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(culture);
            Trace.Flush();

            // Null or empty input is returned as is, before any resource lookup.
            if (String.IsNullOrEmpty(input))
            {
                return input;
            }

            var originalInput = input;

            var cultureInfo = new System.Globalization.CultureInfo(culture);
            var resourceManager = new System.Resources.ResourceManager(typeof(Form1));

            var found = resourceManager.GetResourceSet(cultureInfo, true, true).OfType<System.Collections.DictionaryEntry>().FirstOrDefault(e => e.Key.ToString().Equals(input, StringComparison.InvariantCultureIgnoreCase));
            // The key match ignores case, so "GraphTime" and "graphTime" both hit. FirstOrDefault
            // on DictionaryEntry yields a default entry with a null Value when nothing matches,
            // which the check below relies on.
            var output = resourceManager.GetResourceSet(cultureInfo, true, false).OfType<System.Collections.DictionaryEntry>().FirstOrDefault(e => e.Key.ToString().Equals(input, StringComparison.InvariantCultureIgnoreCase));

            // Example: if the resource set has no "graphTime" entry, the label text becomes
            // "graphTime".
            if (output.Value == null)
            {
                return originalInput;
            }
            else
            {
                return output.Value.ToString();
            }
        }

        private Dedektor dec = new Dedektor();
        private modbus mb = new modbus();
        private SerialPort sp = new SerialPort();
        private Timer timer = new Timer();
        private bool isFirst = true;
        private string FWDate = "";
        /// <summary>
        /// These flags are shared state for the class's polling, connection, graphing, logging,
        /// calibration and write activity. DoGuiClear resets isGraph and isLogging.
        /// </summary>
        private bool isPolling, isConnected, isBusy, isGraph, isLogging, isCalibration, isWriting;
        private bool isOlcumTemizHava, isOlcumSpan, isOlcumDogrulama;
        private int pollCount, logStartIndex;
        private string dedektorModel = "";
        private System.IO.StreamWriter logger;
        private DateTime dtStart, dtStop;

        /*Custom Value's Start Here....*/
        PointPairList dataList1 = new PointPairList();
        PointPairList dataList2 = new PointPairList();
        PointPairList dataList3 = new PointPairList();
        PointPairList dataList4 = new PointPairList();
        PointPairList dataList5 = new PointPairList();
        /// <summary>
        /// Fixed array of 250 entries. It is not resized here, so any code that indexes it must
        /// stay within 0..249.
        /// </summary>
        String[] logArr = new String[250];
        PointPairList dataListCalibration = new PointPairList();


        GraphPane myPane = new GraphPane();

        /// <summary>
        /// Each rolling list keeps at most 86400 points. Once full, adding a point drops the oldest
        /// one, so trend memory stays bounded however long polling runs.
        /// </summary>
        RollingPointPairList listPointsADC = new RollingPointPairList(86400);
        RollingPointPairList listPointsGCV = new RollingPointPairList(86400);
        RollingPointPairList listPointsTWA = new RollingPointPairList(86400);
        RollingPointPairList listPointsCurrent = new RollingPointPairList(86400);
        RollingPointPairList listPointsTemp = new RollingPointPairList(86400);

        /// <summary>
        /// The calibration buffer holds only the newest 300 ADC points. It is the list the
        /// calibration chart's curve is bound to.
        /// </summary>
        RollingPointPairList listPointsADCCalibration = new RollingPointPairList(300);


        DataTable dtGas = new DataTable();
        DataTable dtSensor = new DataTable();
        DataTable dtSensorVolts = new DataTable();
        DataTable dtSensorType = new DataTable();
        DataTable dtModel = new DataTable();
        DataTable dtPID = new DataTable();
        DataTable dtFault = new DataTable();
        DataTable dtLogPram = new DataTable();

        string dilSecimi = "";

        WaitWndFun waitForm = new WaitWndFun();

        /// <summary>
        /// The data source is a relative path, so it is resolved against the process's current
        /// directory, not the executable's folder.
        /// </summary>
        OleDbConnection con = new OleDbConnection("Provider=Microsoft.ACE.Oledb.12.0;Data Source=Resources\\db.mdb;Jet OLEDB:Database Password=<db-password>;");

        int SimdikiWidth = 1280, SimdikiHeight = 700;

        /*Custom Valu's End Here....*/

        public Form1()
        {
            Settings _Settings = new Settings();

            // Any saved value other than the two known names falls back to Turkish, and
            // CurrentLanguage is reset to match. dilSecimi must be set before InitializeComponent
            // and before any GetTranslatedString call below, since those use it.
            string CurrentLanguage = _Settings.Langue.ToString();

            switch (CurrentLanguage)
            {
                case "Türkçe":
                    dilSecimi = "tr-TR";
                    break;
                case "English":
                    dilSecimi = "en";
                    break;
                default:
                    dilSecimi = "tr-TR";
                    CurrentLanguage = "Türkçe";
                    break;
            }

            // Controls are created here, so every zedGraphControl and button reference below
            // depends on this call coming first.
            InitializeComponent();

            string invs = Assembly.GetExecutingAssembly().GetName().Version.Major + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor + "." + Assembly.GetExecutingAssembly().GetName().Version.Build;
            
            this.Text = this.Text + invs;

            // Only the handler is attached here. The timer is not started in the constructor.
            this.timer.Elapsed += new ElapsedEventHandler(this.timer_Elapsed);

            zedGraphControl1.GraphPane.Title.Text = GetTranslatedString("graphGasLabel", dilSecimi);

            zedGraphControl1.GraphPane.XAxis.Title.Text = GetTranslatedString("graphTime",dilSecimi);
            // Rotating the time labels 90 degrees, together with overlap prevention, keeps dense
            // "H:mm:ss" labels readable.
            zedGraphControl1.GraphPane.XAxis.Scale.FontSpec.Angle = 90;
            zedGraphControl1.GraphPane.XAxis.Scale.IsPreventLabelOverlap = true;

            zedGraphControl2.GraphPane.Title.Text = GetTranslatedString("calGasLabel", dilSecimi);

            zedGraphControl2.GraphPane.XAxis.Title.Text = GetTranslatedString("graphTime", dilSecimi);
            zedGraphControl2.GraphPane.XAxis.Scale.FontSpec.Angle = 90;
            zedGraphControl2.GraphPane.XAxis.Scale.IsPreventLabelOverlap = true;

            zedGraphControl1.GraphPane.YAxis.Title.Text = GetTranslatedString("graphGasLevel", dilSecimi);
            

            // The trend chart uses a date axis that starts at the launch time, stepping in seconds
            // (minor) and minutes (major).
            this.zedGraphControl1.GraphPane.XAxis.Type = ZedGraph.AxisType.Date;
            this.zedGraphControl1.GraphPane.XAxis.Scale.Format = "H:mm:ss";
            this.zedGraphControl1.GraphPane.XAxis.Scale.MinorStepAuto = true;
            this.zedGraphControl1.GraphPane.XAxis.Scale.MajorStepAuto = true;
            this.zedGraphControl1.GraphPane.XAxis.Scale.MinorUnit = ZedGraph.DateUnit.Second;
            this.zedGraphControl1.GraphPane.XAxis.Scale.MajorUnit = ZedGraph.DateUnit.Minute;
            this.zedGraphControl1.GraphPane.XAxis.Scale.Min = new ZedGraph.XDate(DateTime.Now);

            zedGraphControl2.GraphPane.YAxis.Title.Text = GetTranslatedString("graphGasLevel", dilSecimi);


            this.zedGraphControl2.GraphPane.XAxis.Type = ZedGraph.AxisType.Date;
            this.zedGraphControl2.GraphPane.XAxis.Scale.Format = "H:mm:ss";
            this.zedGraphControl2.GraphPane.XAxis.Scale.MinorStepAuto = true;
            this.zedGraphControl2.GraphPane.XAxis.Scale.MajorStepAuto = true;
            // The calibration chart uses finer units than the trend chart, with milliseconds for
            // minor steps and seconds for major steps, to suit its short 300-point window.
            this.zedGraphControl2.GraphPane.XAxis.Scale.MinorUnit = ZedGraph.DateUnit.Millisecond;
            this.zedGraphControl2.GraphPane.XAxis.Scale.MajorUnit = ZedGraph.DateUnit.Second;
            this.zedGraphControl2.GraphPane.XAxis.Scale.Min = new ZedGraph.XDate(DateTime.Now);

            // Wheel zoom, mouse-button zoom and zoom steps are all turned off, so the user cannot
            // zoom the calibration chart.
            this.zedGraphControl2.IsEnableWheelZoom = false;
            this.zedGraphControl2.ZoomButtons = MouseButtons.None;
            this.zedGraphControl2.ZoomButtons2 = MouseButtons.None;
            this.zedGraphControl2.ZoomStepFraction = 0;

            this.zedGraphControl1.GraphPane.Fill = new Fill(Color.FromArgb(234, 234, 234));
            this.zedGraphControl2.GraphPane.Fill = new Fill(Color.FromArgb(234, 234, 234));

            this.zedGraphControl1.GraphPane.YAxis.Scale.MaxAuto = true;
            this.zedGraphControl1.GraphPane.YAxis.Scale.MinAuto = true;
            this.zedGraphControl1.GraphPane.YAxis.Scale.MinorStepAuto = true;
            this.zedGraphControl1.GraphPane.YAxis.Scale.MajorStepAuto = true;
            // MagAuto off stops ZedGraph from rescaling the Y labels by a power-of-ten factor, so
            // gas levels show with their actual magnitude.
            this.zedGraphControl1.GraphPane.YAxis.Scale.MagAuto = false;

            this.zedGraphControl1.GraphPane.YAxis.MajorGrid.IsVisible = true;

            this.zedGraphControl1.GraphPane.YAxis.MinorGrid.IsVisible = true;
            // DashOff 0 makes the grid lines solid instead of dashed.
            this.zedGraphControl1.GraphPane.YAxis.MinorGrid.DashOff = 0;
            this.zedGraphControl1.GraphPane.YAxis.MajorGrid.Color = System.Drawing.Color.FromArgb(171, 171, 171);
            this.zedGraphControl1.GraphPane.YAxis.MajorGrid.DashOff = 0;

            this.zedGraphControl1.GraphPane.XAxis.MajorGrid.IsVisible = true;
            this.zedGraphControl1.GraphPane.XAxis.MajorGrid.DashOff = 0;

            this.zedGraphControl1.GraphPane.XAxis.MinorGrid.IsVisible = true;
            this.zedGraphControl1.GraphPane.XAxis.MinorGrid.DashOff = 0;
            this.zedGraphControl1.GraphPane.XAxis.MajorGrid.Color = System.Drawing.Color.FromArgb(171, 171, 171);
            this.zedGraphControl1.GraphPane.XAxis.MinorGrid.Color = System.Drawing.Color.FromArgb(224, 224, 224);

            this.zedGraphControl1.GraphPane.YAxis.MinorGrid.Color = System.Drawing.Color.FromArgb(224, 224, 224);

            zedGraphControl2.GraphPane.YAxis.Scale.IsReverse = false;
            this.zedGraphControl2.GraphPane.YAxis.Scale.MaxAuto = true;
            this.zedGraphControl2.GraphPane.YAxis.Scale.MinAuto = true;
            this.zedGraphControl2.GraphPane.YAxis.Scale.MinorStepAuto = true;
            this.zedGraphControl2.GraphPane.YAxis.Scale.MajorStepAuto = true;
            this.zedGraphControl2.GraphPane.YAxis.Scale.MagAuto = false;

            this.zedGraphControl2.GraphPane.YAxis.MajorGrid.IsVisible = true;

            this.zedGraphControl2.GraphPane.YAxis.MinorGrid.IsVisible = true;
            this.zedGraphControl2.GraphPane.YAxis.MinorGrid.DashOff = 0;
            this.zedGraphControl2.GraphPane.YAxis.MajorGrid.Color = System.Drawing.Color.FromArgb(171, 171, 171);
            this.zedGraphControl2.GraphPane.YAxis.MajorGrid.DashOff = 0;

            this.zedGraphControl2.GraphPane.XAxis.MajorGrid.IsVisible = true;
            this.zedGraphControl2.GraphPane.XAxis.MajorGrid.DashOff = 0;

            this.zedGraphControl2.GraphPane.XAxis.MinorGrid.IsVisible = true;
            this.zedGraphControl2.GraphPane.XAxis.MinorGrid.DashOff = 0;
            this.zedGraphControl2.GraphPane.XAxis.MajorGrid.Color = System.Drawing.Color.FromArgb(171, 171, 171);
            this.zedGraphControl2.GraphPane.XAxis.MinorGrid.Color = System.Drawing.Color.FromArgb(224, 224, 224);

            this.zedGraphControl2.GraphPane.YAxis.MinorGrid.Color = System.Drawing.Color.FromArgb(224, 224, 224);

            // Font scaling is turned off on both the master pane and the graph pane, so
            // calibration chart text keeps a fixed size when the control is resized.
            this.zedGraphControl2.MasterPane.IsFontsScaled = false;
            this.zedGraphControl2.GraphPane.IsFontsScaled = false;

            // The curve holds a reference to listPointsADCCalibration, so points added to that
            // list appear on the next redraw without rebinding.
            this.zedGraphControl2.GraphPane.AddCurve("ADC", this.listPointsADCCalibration, Color.Blue, SymbolType.Star);

            ((LineItem)this.zedGraphControl2.GraphPane.CurveList[0]).Line.Width = 2.0F;

            // Each adapter reads a whole table. tblGas is sorted by NAME and tblPID by code, so
            // later row order follows those columns.
            OleDbDataAdapter da_Gas = new OleDbDataAdapter("Select * from tblGas ORDER BY NAME ASC ;", this.con);
            OleDbDataAdapter da_PID = new OleDbDataAdapter("Select name,code,isim,Factor from tblPID ORDER BY code ASC ;", this.con);
            OleDbDataAdapter da_Fault = new OleDbDataAdapter("Select name,code,description from tblFaultStatus ;", this.con);
            OleDbDataAdapter da_Sensor = new OleDbDataAdapter("Select * from tblSENSOR ;", this.con);
            OleDbDataAdapter da_SensorVolts = new OleDbDataAdapter("Select * from tblSensorVolts ;", this.con);
            OleDbDataAdapter da_Model = new OleDbDataAdapter("Select * from tblModel ;", this.con);
            OleDbDataAdapter da_SensorType = new OleDbDataAdapter("Select * from tblSensorType ;", this.con);
            OleDbDataAdapter da_LogPram = new OleDbDataAdapter("Select * from tblLogPram ;", this.con);

            // The connection is opened once, all eight tables are filled, and then it is closed.
            // An exception from Open or any Fill (for example, a missing database file or OLE DB
            // provider) escapes the constructor, and Close is skipped.
            this.con.Open();
            da_Gas.Fill(this.dtGas);
            da_PID.Fill(this.dtPID);
            da_Fault.Fill(this.dtFault);
            da_Sensor.Fill(this.dtSensor);
            da_SensorVolts.Fill(this.dtSensorVolts);
            da_Model.Fill(this.dtModel);
            da_SensorType.Fill(this.dtSensorType);
            da_LogPram.Fill(this.dtLogPram);
            this.con.Close();


            // A prompt row with id 0 is added so that a selector bound to dtSensor can start with
            // "Model Seçiniz". Sorting by id ascending places it first only if every real id is
            // greater than 0.
            DataRow placeholderRow = this.dtSensor.NewRow();

            placeholderRow["id"] = 0;
            placeholderRow["SENSOR"] = "Model Seçiniz";
            this.dtSensor.Rows.Add(placeholderRow);
            dtSensor.DefaultView.Sort = "id asc";
            // ToTable returns a new sorted table and rebinds the field. Code that reads dtSensor
            // afterwards sees the prompt row first, while anything that took the old reference
            // before this line does not.
            this.dtSensor = this.dtSensor.DefaultView.ToTable();
        }

        /// <summary>
        /// Shows a message in the status bar. From another thread it calls itself again through
        /// Invoke, which blocks the caller until the UI thread has set the text.
        /// </summary>
        public void DoGUIStatus(string paramString)
        {
            if (InvokeRequired)
            {
                GUIStatus d = DoGUIStatus;
                Invoke(d, new object[] { paramString });
            }
            else
                this.toolStripStatusLabel1.Text = paramString;

        }

        /// <summary>
        /// Returns the UI to its stopped state. It hides the graph and logging panels, shows live
        /// data, ends graphing and logging, and resets their controls. Only the ADC, GCV and TWA
        /// trend buffers are cleared here, while the current and temperature buffers keep their
        /// points.
        /// </summary>
        public void DoGuiClear()
        {
            if (InvokeRequired)
            {
                GUIClear d = DoGuiClear;
                Invoke(d, new object[] { });
            }
            else
            {
                btnStart.Enabled = true;
                btnStop.Enabled = false;

                pnlDataGraph.Visible = false;
                pnlDataLogging.Visible = false;
                pnlLiveData.Visible = true;

                radioButton2.Enabled = false;

                isGraph = false;
                btnGraphStart.Enabled = true;
                btnGraphStop.Enabled = false;
                cbListGraph.Enabled = true;

                // The checked indices are copied into an ArrayList first, because unchecking an
                // item changes CheckedIndices while it is being enumerated.
                foreach (int cb in new System.Collections.ArrayList(cbListGraph.CheckedIndices))
                {
                    cbListGraph.SetItemCheckState(cb, CheckState.Unchecked);
                }

                listPointsADC.Clear();
                listPointsGCV.Clear();
                listPointsTWA.Clear();

                isLogging = false;

                // The log writer is closed only when one was ever created. Setting isLogging to
                // false beforehand stops new log writes.
                if (logger != null)
                {
                    logger.Close();
                }
                btnDataLogStart.Enabled = true;
                btnDataLogStop.Enabled = false;
                cbListLogger.Enabled = true;
                numericHour.Enabled = true;
                numericMinutes.Enabled = true;
                numericSeconds.Enabled = true;
                txtLogFile.Text = "";
                // The three duration fields are set back to zero, and txtLogFile is emptied so
                // that a new log file has to be chosen.
                numericHour.Value = 0;
                numericMinutes.Value = 0;
                numericSeconds.Value = 0;
            }
        }

        /// <summary>
        /// Re-enables the zero and span buttons and the calibration menu item, then runs
        /// calibrationStop on the UI thread.
        /// </summary>
        public void DoGuiReset()
        {
            if (InvokeRequired)
            {
                GUIReset d = DoGuiReset;
                Invoke(d, new object[] { });
            }
            else
            {
                setZero.Enabled = true;
                setSpan1.Enabled = true;
                setSpan2.Enabled = true;

                calibrationToolStripMenuItem1.Enabled = true;

                calibrationStop();
            }
        }

        public void DoGuiCalStart()
        {
            if (InvokeRequired)
            {
                // Reuses the GUIReset delegate type because it has the same no-argument signature.
                GUIReset d = DoGuiCalStart;
                Invoke(d, new object[] { });
            }
            else
            {
                // calibrationStart always runs on the UI thread, whatever thread called
                // DoGuiCalStart.
                calibrationStart();
            }
        }

        /// <summary>
        /// Like DoGuiReset, it runs calibrationStop on the UI thread, but it disables the
        /// calibration menu item instead of enabling it and leaves the zero and span buttons as
        /// they are.
        /// </summary>
        public void DoGuiMenuReset()
        {
            if (InvokeRequired)
            {
                GuiMenuReset d = DoGuiMenuReset;
                Invoke(d, new object[] { });
            }
            else
            {
                calibrationToolStripMenuItem1.Enabled = false;

                calibrationStop();
            }
        }
    }
}
