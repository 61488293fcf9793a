namespace Gas_Monitor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGraphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.writeDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sertifikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.olayKayıtlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kullanıcıRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lisansBilgileriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.pnlLiveData = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGasConstValue = new SevenSegment.SevenSegmentArray();
            this.lblGasUnit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDeviceStatus1 = new System.Windows.Forms.TextBox();
            this.txtDeviceStatus2 = new System.Windows.Forms.TextBox();
            this.txtAlarmMode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCalibrationTime = new System.Windows.Forms.Label();
            this.lblLiveDataCalTimeLabel = new System.Windows.Forms.Label();
            this.lblLiveDataCalTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAlarm1Level = new System.Windows.Forms.TextBox();
            this.a1Relay = new System.Windows.Forms.Label();
            this.a1Direction = new System.Windows.Forms.Label();
            this.a1AutoReset = new System.Windows.Forms.Label();
            this.a1OffDelay = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAlarm2Level = new System.Windows.Forms.TextBox();
            this.a2Relay = new System.Windows.Forms.Label();
            this.a2Direction = new System.Windows.Forms.Label();
            this.a2AutoReset = new System.Windows.Forms.Label();
            this.a2OffDelay = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAlarm3Level = new System.Windows.Forms.TextBox();
            this.a3Relay = new System.Windows.Forms.Label();
            this.a3Direction = new System.Windows.Forms.Label();
            this.a3AutoReset = new System.Windows.Forms.Label();
            this.a3OffDelay = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDeviceModel = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSensorType = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGasType = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPIDGas = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRelativeSens = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMaxMeasrRange = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMaxMeasrVolume = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtScalingFactor = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLocStrng = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtFWVersion = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtFWDate = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTestDate = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtReadAdcValue = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtGasConctPercent = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtLTWAValue = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSTWAValue = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtCurrentOutput = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCurLineResistor = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtInVolValue = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSensorVolValue = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtLampVolValue = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSensorGerilimi = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtSensorTemp = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtZeroVal = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtSpanVal = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtSpanTemp = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtCalbConcVal = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtCalDate = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtCalbDuration = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtIrPeakRdDelay = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtIrDeepRdDelay = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtIrLampPeriod = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtIrCOA = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtIrCON = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtIrCOAL = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtIrCOALNeg = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtIrCOBET = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txtIrCOBETNeg = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txtSicaklikDirenci = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtNTCBeta = new System.Windows.Forms.TextBox();
            this.pnlDataGraph = new System.Windows.Forms.Panel();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.gbDataInfo = new System.Windows.Forms.GroupBox();
            this.cbListGraph = new System.Windows.Forms.CheckedListBox();
            this.btnGraphStart = new System.Windows.Forms.Button();
            this.btnGraphStop = new System.Windows.Forms.Button();
            this.pnlDataLogging = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.cbListLogger = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtLogFile = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.numericHour = new System.Windows.Forms.NumericUpDown();
            this.numericMinutes = new System.Windows.Forms.NumericUpDown();
            this.numericSeconds = new System.Windows.Forms.NumericUpDown();
            this.btnDataLogStart = new System.Windows.Forms.Button();
            this.btnDataLogStop = new System.Windows.Forms.Button();
            this.pnlCalibration = new System.Windows.Forms.Panel();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.gbCalibration = new System.Windows.Forms.GroupBox();
            this.setZero = new System.Windows.Forms.Button();
            this.setSpan1 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.txtSpan2 = new System.Windows.Forms.TextBox();
            this.setSpan2 = new System.Windows.Forms.Button();
            this.lblCalErr = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txtZero = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtSpan = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtTupNo = new System.Windows.Forms.TextBox();
            this.pnlWrite = new System.Windows.Forms.Panel();
            this.gbKonfigurasyon = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cbSensorType = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cbSensor = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.cbGazTipi = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cbPIDGazTipi = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.relative_sens = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cbBirim = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.max_measr_range = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.max_measr_volume = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.serial_number = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.man_id = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.CALB_CONC_VAL = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.CALB_DURATION = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cbTestDateCycle = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cbWriteProtect = new System.Windows.Forms.ComboBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtSensorManDate = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtIR_THERMISTOR_RES = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtIR_THERMISTOR_BETA = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.ir_peak_rd_delay = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.ir_deep_rd_delay = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.ir_lamp_period = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtIrA = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtIrN = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtIrAlfa = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtIrAlfaN = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.txtIrBeta = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtIrBetaN = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.alarm1_level = new System.Windows.Forms.TextBox();
            this.pnlA1AutoReset = new System.Windows.Forms.Panel();
            this.cbA1AutoReset = new System.Windows.Forms.RadioButton();
            this.cbA1AutoResetKapali = new System.Windows.Forms.RadioButton();
            this.pnlA1Relay = new System.Windows.Forms.Panel();
            this.cbA1Relay = new System.Windows.Forms.RadioButton();
            this.cbA1RelayEnerjisiz = new System.Windows.Forms.RadioButton();
            this.pnlA1Direction = new System.Windows.Forms.Panel();
            this.cbA1Direction = new System.Windows.Forms.RadioButton();
            this.cbA1DirectionInen = new System.Windows.Forms.RadioButton();
            this.nA1OffDelay = new System.Windows.Forms.NumericUpDown();
            this.a1histerisiz = new System.Windows.Forms.NumericUpDown();
            this.label96 = new System.Windows.Forms.Label();
            this.alarm2_level = new System.Windows.Forms.TextBox();
            this.pnlA2AutoReset = new System.Windows.Forms.Panel();
            this.cbA2AutoReset = new System.Windows.Forms.RadioButton();
            this.cbA2AutoResetKapali = new System.Windows.Forms.RadioButton();
            this.pnlA2Relay = new System.Windows.Forms.Panel();
            this.cbA2Relay = new System.Windows.Forms.RadioButton();
            this.cbA2RelayEnerjisiz = new System.Windows.Forms.RadioButton();
            this.pnlA2Direction = new System.Windows.Forms.Panel();
            this.cbA2Direction = new System.Windows.Forms.RadioButton();
            this.cbA2DirectionInen = new System.Windows.Forms.RadioButton();
            this.nA2OffDelay = new System.Windows.Forms.NumericUpDown();
            this.a2histerisiz = new System.Windows.Forms.NumericUpDown();
            this.label97 = new System.Windows.Forms.Label();
            this.alarm3_level = new System.Windows.Forms.TextBox();
            this.pnlA3AutoReset = new System.Windows.Forms.Panel();
            this.cbA3AutoReset = new System.Windows.Forms.RadioButton();
            this.cbA3AutoResetKapali = new System.Windows.Forms.RadioButton();
            this.pnlA3Relay = new System.Windows.Forms.Panel();
            this.cbA3Relay = new System.Windows.Forms.RadioButton();
            this.cbA3RelayEnerjisiz = new System.Windows.Forms.RadioButton();
            this.pnlA3Direction = new System.Windows.Forms.Panel();
            this.cbA3Direction = new System.Windows.Forms.RadioButton();
            this.cbA3DirectionInen = new System.Windows.Forms.RadioButton();
            this.nA3OffDelay = new System.Windows.Forms.NumericUpDown();
            this.a3histerisiz = new System.Windows.Forms.NumericUpDown();
            this.btn_gonder = new System.Windows.Forms.Button();
            this.gbCihaz = new System.Windows.Forms.GroupBox();
            this.label98 = new System.Windows.Forms.Label();
            this.dedektorId = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.baseSeriNo = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.txtSensorSeriNo = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txtSistemDate = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtLoc = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtXtrmManDate = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.nAnalogOutLevel1Fault = new System.Windows.Forms.NumericUpDown();
            this.label105 = new System.Windows.Forms.Label();
            this.nAnalogOutLevel1WarmUp = new System.Windows.Forms.NumericUpDown();
            this.label106 = new System.Windows.Forms.Label();
            this.nAnalogOutLevel2Calibration = new System.Windows.Forms.NumericUpDown();
            this.label107 = new System.Windows.Forms.Label();
            this.nAnalogOutLevel2Inhibit = new System.Windows.Forms.NumericUpDown();
            this.label108 = new System.Windows.Forms.Label();
            this.nAnalogOutLevel3OverRange = new System.Windows.Forms.NumericUpDown();
            this.label109 = new System.Windows.Forms.Label();
            this.nAnalogOutLevel3Zero = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.cbBaudRate = new System.Windows.Forms.ComboBox();
            this.label111 = new System.Windows.Forms.Label();
            this.pnlEkranDili = new System.Windows.Forms.Panel();
            this.rbLanguageTur = new System.Windows.Forms.RadioButton();
            this.rbLanguageEng = new System.Windows.Forms.RadioButton();
            this.label112 = new System.Windows.Forms.Label();
            this.pnlDedektorModeli = new System.Windows.Forms.Panel();
            this.rbDedektorModeliPQD = new System.Windows.Forms.RadioButton();
            this.rbDedektorModeliPQN = new System.Windows.Forms.RadioButton();
            this.cbTestWarning = new System.Windows.Forms.CheckBox();
            this.cbZeroSpread = new System.Windows.Forms.CheckBox();
            this.cbRS485HataIptal = new System.Windows.Forms.CheckBox();
            this.cbRoleHataIptal = new System.Windows.Forms.CheckBox();
            this.cbKalibrasyonHataIptal = new System.Windows.Forms.CheckBox();
            this.cbPilHataIptal = new System.Windows.Forms.CheckBox();
            this.btn_Gonder_Device = new System.Windows.Forms.Button();
            this.pnlSertifika = new System.Windows.Forms.Panel();
            this.label113 = new System.Windows.Forms.Label();
            this.txtSUrun = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.txtSSeriNo = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtSSensorType = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.txtSGaz = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtSPIDGaz = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.txtSOlcuBirimi = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.txtSVersion = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.txtSYazilimTarihi = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtSStandartlar = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtKalibrasyonGazi = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.txtGazSeviyesi = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.txtGazNo = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.txtTupSeriNo = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txtDolumTarihi = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtTupKontrol = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.txtKalibrasyonTarihi = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtGecerlilikTarihi = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtKalibrasyonuYapan = new System.Windows.Forms.TextBox();
            this.cbTurkakState = new System.Windows.Forms.CheckBox();
            this.btnSertifikaKaydet = new System.Windows.Forms.Button();
            this.label131 = new System.Windows.Forms.Label();
            this.btnTemizHava = new System.Windows.Forms.Button();
            this.txtTemizHavaSonuc = new System.Windows.Forms.TextBox();
            this.btnSpanGazi = new System.Windows.Forms.Button();
            this.txtSpanGaziSonuc = new System.Windows.Forms.TextBox();
            this.btnDogrulamaGazi = new System.Windows.Forms.Button();
            this.txtDogrulamaGaziSonuc = new System.Windows.Forms.TextBox();
            this.btnOkuduguDeger = new System.Windows.Forms.Button();
            this.txtOkuduguDegerDeger = new System.Windows.Forms.TextBox();
            this.txtOkuduguDegerSonuc = new System.Windows.Forms.TextBox();
            this.pdfDocumentViewer1 = new Spire.PdfViewer.Forms.PdfDocumentViewer();
            this.pnlEventLog = new System.Windows.Forms.Panel();
            this.btnReadLog = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlLiveData.SuspendLayout();
            this.pnlDataGraph.SuspendLayout();
            this.gbDataInfo.SuspendLayout();
            this.pnlDataLogging.SuspendLayout();
            this.pnlCalibration.SuspendLayout();
            this.gbCalibration.SuspendLayout();
            this.pnlWrite.SuspendLayout();
            this.gbKonfigurasyon.SuspendLayout();
            this.pnlA1AutoReset.SuspendLayout();
            this.pnlA1Relay.SuspendLayout();
            this.pnlA1Direction.SuspendLayout();
            this.pnlA2AutoReset.SuspendLayout();
            this.pnlA2Relay.SuspendLayout();
            this.pnlA2Direction.SuspendLayout();
            this.pnlA3AutoReset.SuspendLayout();
            this.pnlA3Relay.SuspendLayout();
            this.pnlA3Direction.SuspendLayout();
            this.gbCihaz.SuspendLayout();
            this.pnlEkranDili.SuspendLayout();
            this.pnlDedektorModeli.SuspendLayout();
            this.pnlSertifika.SuspendLayout();
            this.pnlEventLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nA1OffDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a1histerisiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nA2OffDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a2histerisiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nA3OffDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3histerisiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedektorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel1Fault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel1WarmUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel2Calibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel2Inhibit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel3OverRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel3Zero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.dataToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commSettingsToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // commSettingsToolStripMenuItem
            // 
            this.commSettingsToolStripMenuItem.Name = "commSettingsToolStripMenuItem";
            this.commSettingsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.commSettingsToolStripMenuItem.Text = "Haberleşme Ayarları";
            this.commSettingsToolStripMenuItem.Click += new System.EventHandler(this.commSettingsToolStripMenuItem_Click);
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.dataGraphToolStripMenuItem,
            this.dataLogToolStripMenuItem,
            this.calibrationToolStripMenuItem1,
            this.writeDataToolStripMenuItem,
            this.sertifikaToolStripMenuItem,
            this.olayKayıtlarıToolStripMenuItem,
            this.kullanıcıRaporuToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.dataToolStripMenuItem.Text = "Veri";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.viewToolStripMenuItem.Text = "Canlı Veri";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // dataGraphToolStripMenuItem
            // 
            this.dataGraphToolStripMenuItem.Name = "dataGraphToolStripMenuItem";
            this.dataGraphToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dataGraphToolStripMenuItem.Text = "Veri Grafiği";
            this.dataGraphToolStripMenuItem.Click += new System.EventHandler(this.dataGraphToolStripMenuItem_Click_1);
            // 
            // dataLogToolStripMenuItem
            // 
            this.dataLogToolStripMenuItem.Name = "dataLogToolStripMenuItem";
            this.dataLogToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.dataLogToolStripMenuItem.Text = "Veri Kaydı";
            this.dataLogToolStripMenuItem.Click += new System.EventHandler(this.dataLogToolStripMenuItem_Click);
            // 
            // calibrationToolStripMenuItem1
            // 
            this.calibrationToolStripMenuItem1.Name = "calibrationToolStripMenuItem1";
            this.calibrationToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.calibrationToolStripMenuItem1.Text = "Kalibrasyon";
            this.calibrationToolStripMenuItem1.Visible = false;
            this.calibrationToolStripMenuItem1.Click += new System.EventHandler(this.calibrationToolStripMenuItem1_Click);
            // 
            // writeDataToolStripMenuItem
            // 
            this.writeDataToolStripMenuItem.Name = "writeDataToolStripMenuItem";
            this.writeDataToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.writeDataToolStripMenuItem.Text = "Veri Yazma";
            this.writeDataToolStripMenuItem.Visible = false;
            this.writeDataToolStripMenuItem.Click += new System.EventHandler(this.writeDataToolStripMenuItem_Click);
            // 
            // sertifikaToolStripMenuItem
            // 
            this.sertifikaToolStripMenuItem.Name = "sertifikaToolStripMenuItem";
            this.sertifikaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sertifikaToolStripMenuItem.Text = "Sertifika";
            this.sertifikaToolStripMenuItem.Click += new System.EventHandler(this.sertifikaToolStripMenuItem_Click);
            // 
            // olayKayıtlarıToolStripMenuItem
            // 
            this.olayKayıtlarıToolStripMenuItem.Name = "olayKayıtlarıToolStripMenuItem";
            this.olayKayıtlarıToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.olayKayıtlarıToolStripMenuItem.Text = "Olay Kayıtları";
            this.olayKayıtlarıToolStripMenuItem.Visible = false;
            this.olayKayıtlarıToolStripMenuItem.Click += new System.EventHandler(this.olayKayıtlarıToolStripMenuItem_Click);
            // 
            // kullanıcıRaporuToolStripMenuItem
            // 
            this.kullanıcıRaporuToolStripMenuItem.Name = "kullanıcıRaporuToolStripMenuItem";
            this.kullanıcıRaporuToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.kullanıcıRaporuToolStripMenuItem.Text = "Kullanıcı Raporu";
            this.kullanıcıRaporuToolStripMenuItem.Click += new System.EventHandler(this.kullanıcıRaporuToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lisansBilgileriToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.helpToolStripMenuItem.Text = "Yardım";
            // 
            // lisansBilgileriToolStripMenuItem
            // 
            this.lisansBilgileriToolStripMenuItem.Name = "lisansBilgileriToolStripMenuItem";
            this.lisansBilgileriToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.lisansBilgileriToolStripMenuItem.Text = "Lisans Bilgileri";
            this.lisansBilgileriToolStripMenuItem.Click += new System.EventHandler(this.lisansBilgileriToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1264, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(86, 17);
            this.toolStripStatusLabel1.Text = "Not connected";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnStart);
            this.pnlTop.Controls.Add(this.btnStop);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.numericUpDown1);
            this.pnlTop.Controls.Add(this.radioButton1);
            this.pnlTop.Controls.Add(this.radioButton2);
            this.pnlTop.Location = new System.Drawing.Point(0, 24);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1264, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(10, 8);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(110, 25);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Bağlan";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(130, 8);
            this.btnStop.Enabled = false;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(110, 25);
            this.btnStop.TabIndex = 1;
            this.btnStop.Text = "Bağlantıyı Kes";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Slave ID:";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(330, 10);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 3;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(420, 10);
            this.radioButton1.TabStop = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 20);
            this.radioButton1.TabIndex = 4;
            this.radioButton1.Text = "Okuma";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(510, 10);
            this.radioButton2.Enabled = false;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 20);
            this.radioButton2.TabIndex = 5;
            this.radioButton2.Text = "Yazma";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // pnlLiveData
            // 
            this.pnlLiveData.Controls.Add(this.label2);
            this.pnlLiveData.Controls.Add(this.txtGasConstValue);
            this.pnlLiveData.Controls.Add(this.lblGasUnit);
            this.pnlLiveData.Controls.Add(this.label3);
            this.pnlLiveData.Controls.Add(this.txtDeviceStatus1);
            this.pnlLiveData.Controls.Add(this.txtDeviceStatus2);
            this.pnlLiveData.Controls.Add(this.txtAlarmMode);
            this.pnlLiveData.Controls.Add(this.label4);
            this.pnlLiveData.Controls.Add(this.lblCalibrationTime);
            this.pnlLiveData.Controls.Add(this.lblLiveDataCalTimeLabel);
            this.pnlLiveData.Controls.Add(this.lblLiveDataCalTime);
            this.pnlLiveData.Controls.Add(this.label5);
            this.pnlLiveData.Controls.Add(this.label6);
            this.pnlLiveData.Controls.Add(this.label7);
            this.pnlLiveData.Controls.Add(this.label8);
            this.pnlLiveData.Controls.Add(this.label9);
            this.pnlLiveData.Controls.Add(this.label10);
            this.pnlLiveData.Controls.Add(this.txtAlarm1Level);
            this.pnlLiveData.Controls.Add(this.a1Relay);
            this.pnlLiveData.Controls.Add(this.a1Direction);
            this.pnlLiveData.Controls.Add(this.a1AutoReset);
            this.pnlLiveData.Controls.Add(this.a1OffDelay);
            this.pnlLiveData.Controls.Add(this.label11);
            this.pnlLiveData.Controls.Add(this.txtAlarm2Level);
            this.pnlLiveData.Controls.Add(this.a2Relay);
            this.pnlLiveData.Controls.Add(this.a2Direction);
            this.pnlLiveData.Controls.Add(this.a2AutoReset);
            this.pnlLiveData.Controls.Add(this.a2OffDelay);
            this.pnlLiveData.Controls.Add(this.label12);
            this.pnlLiveData.Controls.Add(this.txtAlarm3Level);
            this.pnlLiveData.Controls.Add(this.a3Relay);
            this.pnlLiveData.Controls.Add(this.a3Direction);
            this.pnlLiveData.Controls.Add(this.a3AutoReset);
            this.pnlLiveData.Controls.Add(this.a3OffDelay);
            this.pnlLiveData.Controls.Add(this.label13);
            this.pnlLiveData.Controls.Add(this.txtDeviceModel);
            this.pnlLiveData.Controls.Add(this.label14);
            this.pnlLiveData.Controls.Add(this.txtSensorType);
            this.pnlLiveData.Controls.Add(this.label15);
            this.pnlLiveData.Controls.Add(this.txtGasType);
            this.pnlLiveData.Controls.Add(this.label16);
            this.pnlLiveData.Controls.Add(this.txtPIDGas);
            this.pnlLiveData.Controls.Add(this.label17);
            this.pnlLiveData.Controls.Add(this.txtRelativeSens);
            this.pnlLiveData.Controls.Add(this.label18);
            this.pnlLiveData.Controls.Add(this.txtMaxMeasrRange);
            this.pnlLiveData.Controls.Add(this.label19);
            this.pnlLiveData.Controls.Add(this.txtMaxMeasrVolume);
            this.pnlLiveData.Controls.Add(this.label20);
            this.pnlLiveData.Controls.Add(this.txtScalingFactor);
            this.pnlLiveData.Controls.Add(this.label21);
            this.pnlLiveData.Controls.Add(this.txtSerialNumber);
            this.pnlLiveData.Controls.Add(this.label22);
            this.pnlLiveData.Controls.Add(this.txtLocStrng);
            this.pnlLiveData.Controls.Add(this.label23);
            this.pnlLiveData.Controls.Add(this.txtFWVersion);
            this.pnlLiveData.Controls.Add(this.label24);
            this.pnlLiveData.Controls.Add(this.txtFWDate);
            this.pnlLiveData.Controls.Add(this.label25);
            this.pnlLiveData.Controls.Add(this.txtDate);
            this.pnlLiveData.Controls.Add(this.label26);
            this.pnlLiveData.Controls.Add(this.txtTestDate);
            this.pnlLiveData.Controls.Add(this.label27);
            this.pnlLiveData.Controls.Add(this.txtReadAdcValue);
            this.pnlLiveData.Controls.Add(this.label28);
            this.pnlLiveData.Controls.Add(this.txtGasConctPercent);
            this.pnlLiveData.Controls.Add(this.label29);
            this.pnlLiveData.Controls.Add(this.txtLTWAValue);
            this.pnlLiveData.Controls.Add(this.label30);
            this.pnlLiveData.Controls.Add(this.txtSTWAValue);
            this.pnlLiveData.Controls.Add(this.label31);
            this.pnlLiveData.Controls.Add(this.txtCurrentOutput);
            this.pnlLiveData.Controls.Add(this.label32);
            this.pnlLiveData.Controls.Add(this.txtCurLineResistor);
            this.pnlLiveData.Controls.Add(this.label33);
            this.pnlLiveData.Controls.Add(this.txtInVolValue);
            this.pnlLiveData.Controls.Add(this.label34);
            this.pnlLiveData.Controls.Add(this.txtSensorVolValue);
            this.pnlLiveData.Controls.Add(this.label35);
            this.pnlLiveData.Controls.Add(this.txtLampVolValue);
            this.pnlLiveData.Controls.Add(this.label36);
            this.pnlLiveData.Controls.Add(this.txtSensorGerilimi);
            this.pnlLiveData.Controls.Add(this.label37);
            this.pnlLiveData.Controls.Add(this.txtSensorTemp);
            this.pnlLiveData.Controls.Add(this.label38);
            this.pnlLiveData.Controls.Add(this.txtZeroVal);
            this.pnlLiveData.Controls.Add(this.label39);
            this.pnlLiveData.Controls.Add(this.txtSpanVal);
            this.pnlLiveData.Controls.Add(this.label40);
            this.pnlLiveData.Controls.Add(this.txtSpanTemp);
            this.pnlLiveData.Controls.Add(this.label41);
            this.pnlLiveData.Controls.Add(this.txtCalbConcVal);
            this.pnlLiveData.Controls.Add(this.label42);
            this.pnlLiveData.Controls.Add(this.txtCalDate);
            this.pnlLiveData.Controls.Add(this.label43);
            this.pnlLiveData.Controls.Add(this.txtCalbDuration);
            this.pnlLiveData.Controls.Add(this.label44);
            this.pnlLiveData.Controls.Add(this.txtIrPeakRdDelay);
            this.pnlLiveData.Controls.Add(this.label45);
            this.pnlLiveData.Controls.Add(this.txtIrDeepRdDelay);
            this.pnlLiveData.Controls.Add(this.label46);
            this.pnlLiveData.Controls.Add(this.txtIrLampPeriod);
            this.pnlLiveData.Controls.Add(this.label47);
            this.pnlLiveData.Controls.Add(this.txtIrCOA);
            this.pnlLiveData.Controls.Add(this.label48);
            this.pnlLiveData.Controls.Add(this.txtIrCON);
            this.pnlLiveData.Controls.Add(this.label49);
            this.pnlLiveData.Controls.Add(this.txtIrCOAL);
            this.pnlLiveData.Controls.Add(this.label50);
            this.pnlLiveData.Controls.Add(this.txtIrCOALNeg);
            this.pnlLiveData.Controls.Add(this.label51);
            this.pnlLiveData.Controls.Add(this.txtIrCOBET);
            this.pnlLiveData.Controls.Add(this.label52);
            this.pnlLiveData.Controls.Add(this.txtIrCOBETNeg);
            this.pnlLiveData.Controls.Add(this.label53);
            this.pnlLiveData.Controls.Add(this.txtSicaklikDirenci);
            this.pnlLiveData.Controls.Add(this.label54);
            this.pnlLiveData.Controls.Add(this.txtNTCBeta);
            this.pnlLiveData.Location = new System.Drawing.Point(0, 64);
            this.pnlLiveData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLiveData.Name = "pnlLiveData";
            this.pnlLiveData.Size = new System.Drawing.Size(1264, 575);
            this.pnlLiveData.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.Text = "Gaz Konsantrasyonu";
            // 
            // txtGasConstValue
            // 
            this.txtGasConstValue.Location = new System.Drawing.Point(10, 30);
            this.txtGasConstValue.Name = "txtGasConstValue";
            this.txtGasConstValue.Size = new System.Drawing.Size(300, 100);
            this.txtGasConstValue.TabIndex = 1;
            // 
            // lblGasUnit
            // 
            this.lblGasUnit.AutoSize = true;
            this.lblGasUnit.Location = new System.Drawing.Point(320, 105);
            this.lblGasUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblGasUnit.Name = "lblGasUnit";
            this.lblGasUnit.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 145);
            this.label3.Name = "label3";
            this.label3.Text = "Cihaz Durumu";
            // 
            // txtDeviceStatus1
            // 
            this.txtDeviceStatus1.Location = new System.Drawing.Point(10, 165);
            this.txtDeviceStatus1.ReadOnly = true;
            this.txtDeviceStatus1.Name = "txtDeviceStatus1";
            this.txtDeviceStatus1.Size = new System.Drawing.Size(380, 20);
            this.txtDeviceStatus1.TabIndex = 4;
            // 
            // txtDeviceStatus2
            // 
            this.txtDeviceStatus2.Location = new System.Drawing.Point(10, 191);
            this.txtDeviceStatus2.ReadOnly = true;
            this.txtDeviceStatus2.Name = "txtDeviceStatus2";
            this.txtDeviceStatus2.Size = new System.Drawing.Size(380, 20);
            this.txtDeviceStatus2.TabIndex = 5;
            // 
            // txtAlarmMode
            // 
            this.txtAlarmMode.Location = new System.Drawing.Point(10, 217);
            this.txtAlarmMode.ReadOnly = true;
            this.txtAlarmMode.Name = "txtAlarmMode";
            this.txtAlarmMode.Size = new System.Drawing.Size(380, 20);
            this.txtAlarmMode.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 250);
            this.label4.Name = "label4";
            this.label4.Text = "Kalibrasyon Süresi (sn):";
            // 
            // lblCalibrationTime
            // 
            this.lblCalibrationTime.AutoSize = true;
            this.lblCalibrationTime.Location = new System.Drawing.Point(160, 250);
            this.lblCalibrationTime.Name = "lblCalibrationTime";
            this.lblCalibrationTime.Text = "-";
            // 
            // lblLiveDataCalTimeLabel
            // 
            this.lblLiveDataCalTimeLabel.AutoSize = true;
            this.lblLiveDataCalTimeLabel.Location = new System.Drawing.Point(10, 272);
            this.lblLiveDataCalTimeLabel.Visible = false;
            this.lblLiveDataCalTimeLabel.Name = "lblLiveDataCalTimeLabel";
            this.lblLiveDataCalTimeLabel.Text = "Kalan Kalibrasyon Süresi (sn):";
            // 
            // lblLiveDataCalTime
            // 
            this.lblLiveDataCalTime.AutoSize = true;
            this.lblLiveDataCalTime.Location = new System.Drawing.Point(190, 272);
            this.lblLiveDataCalTime.Visible = false;
            this.lblLiveDataCalTime.Name = "lblLiveDataCalTime";
            this.lblLiveDataCalTime.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(75, 305);
            this.label5.Name = "label5";
            this.label5.Text = "Seviye";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 305);
            this.label6.Name = "label6";
            this.label6.Text = "Röle";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(230, 305);
            this.label7.Name = "label7";
            this.label7.Text = "Yön";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(295, 305);
            this.label8.Name = "label8";
            this.label8.Text = "Oto Reset";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(355, 305);
            this.label9.Name = "label9";
            this.label9.Text = "Gecikme";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 330);
            this.label10.Name = "label10";
            this.label10.Text = "Alarm 1";
            // 
            // txtAlarm1Level
            // 
            this.txtAlarm1Level.Location = new System.Drawing.Point(75, 327);
            this.txtAlarm1Level.ReadOnly = true;
            this.txtAlarm1Level.Name = "txtAlarm1Level";
            this.txtAlarm1Level.Size = new System.Drawing.Size(60, 20);
            this.txtAlarm1Level.TabIndex = 17;
            // 
            // a1Relay
            // 
            this.a1Relay.AutoSize = true;
            this.a1Relay.Location = new System.Drawing.Point(145, 330);
            this.a1Relay.Name = "a1Relay";
            this.a1Relay.Text = "-";
            // 
            // a1Direction
            // 
            this.a1Direction.AutoSize = true;
            this.a1Direction.Location = new System.Drawing.Point(230, 330);
            this.a1Direction.Name = "a1Direction";
            this.a1Direction.Text = "-";
            // 
            // a1AutoReset
            // 
            this.a1AutoReset.AutoSize = true;
            this.a1AutoReset.Location = new System.Drawing.Point(295, 330);
            this.a1AutoReset.Name = "a1AutoReset";
            this.a1AutoReset.Text = "-";
            // 
            // a1OffDelay
            // 
            this.a1OffDelay.AutoSize = true;
            this.a1OffDelay.Location = new System.Drawing.Point(355, 330);
            this.a1OffDelay.Name = "a1OffDelay";
            this.a1OffDelay.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 356);
            this.label11.Name = "label11";
            this.label11.Text = "Alarm 2";
            // 
            // txtAlarm2Level
            // 
            this.txtAlarm2Level.Location = new System.Drawing.Point(75, 353);
            this.txtAlarm2Level.ReadOnly = true;
            this.txtAlarm2Level.Name = "txtAlarm2Level";
            this.txtAlarm2Level.Size = new System.Drawing.Size(60, 20);
            this.txtAlarm2Level.TabIndex = 23;
            // 
            // a2Relay
            // 
            this.a2Relay.AutoSize = true;
            this.a2Relay.Location = new System.Drawing.Point(145, 356);
            this.a2Relay.Name = "a2Relay";
            this.a2Relay.Text = "-";
            // 
            // a2Direction
            // 
            this.a2Direction.AutoSize = true;
            this.a2Direction.Location = new System.Drawing.Point(230, 356);
            this.a2Direction.Name = "a2Direction";
            this.a2Direction.Text = "-";
            // 
            // a2AutoReset
            // 
            this.a2AutoReset.AutoSize = true;
            this.a2AutoReset.Location = new System.Drawing.Point(295, 356);
            this.a2AutoReset.Name = "a2AutoReset";
            this.a2AutoReset.Text = "-";
            // 
            // a2OffDelay
            // 
            this.a2OffDelay.AutoSize = true;
            this.a2OffDelay.Location = new System.Drawing.Point(355, 356);
            this.a2OffDelay.Name = "a2OffDelay";
            this.a2OffDelay.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 382);
            this.label12.Name = "label12";
            this.label12.Text = "Alarm 3";
            // 
            // txtAlarm3Level
            // 
            this.txtAlarm3Level.Location = new System.Drawing.Point(75, 379);
            this.txtAlarm3Level.ReadOnly = true;
            this.txtAlarm3Level.Name = "txtAlarm3Level";
            this.txtAlarm3Level.Size = new System.Drawing.Size(60, 20);
            this.txtAlarm3Level.TabIndex = 29;
            // 
            // a3Relay
            // 
            this.a3Relay.AutoSize = true;
            this.a3Relay.Location = new System.Drawing.Point(145, 382);
            this.a3Relay.Name = "a3Relay";
            this.a3Relay.Text = "-";
            // 
            // a3Direction
            // 
            this.a3Direction.AutoSize = true;
            this.a3Direction.Location = new System.Drawing.Point(230, 382);
            this.a3Direction.Name = "a3Direction";
            this.a3Direction.Text = "-";
            // 
            // a3AutoReset
            // 
            this.a3AutoReset.AutoSize = true;
            this.a3AutoReset.Location = new System.Drawing.Point(295, 382);
            this.a3AutoReset.Name = "a3AutoReset";
            this.a3AutoReset.Text = "-";
            // 
            // a3OffDelay
            // 
            this.a3OffDelay.AutoSize = true;
            this.a3OffDelay.Location = new System.Drawing.Point(355, 382);
            this.a3OffDelay.Name = "a3OffDelay";
            this.a3OffDelay.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(420, 15);
            this.label13.Name = "label13";
            this.label13.Text = "Model";
            // 
            // txtDeviceModel
            // 
            this.txtDeviceModel.Location = new System.Drawing.Point(540, 12);
            this.txtDeviceModel.ReadOnly = true;
            this.txtDeviceModel.Name = "txtDeviceModel";
            this.txtDeviceModel.Size = new System.Drawing.Size(145, 20);
            this.txtDeviceModel.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(420, 42);
            this.label14.Name = "label14";
            this.label14.Text = "Sensör Tipi";
            // 
            // txtSensorType
            // 
            this.txtSensorType.Location = new System.Drawing.Point(540, 39);
            this.txtSensorType.ReadOnly = true;
            this.txtSensorType.Name = "txtSensorType";
            this.txtSensorType.Size = new System.Drawing.Size(145, 20);
            this.txtSensorType.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(420, 69);
            this.label15.Name = "label15";
            this.label15.Text = "Gaz Tipi";
            // 
            // txtGasType
            // 
            this.txtGasType.Location = new System.Drawing.Point(540, 66);
            this.txtGasType.ReadOnly = true;
            this.txtGasType.Name = "txtGasType";
            this.txtGasType.Size = new System.Drawing.Size(145, 20);
            this.txtGasType.TabIndex = 39;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(420, 96);
            this.label16.Name = "label16";
            this.label16.Text = "PID Gazı";
            // 
            // txtPIDGas
            // 
            this.txtPIDGas.Location = new System.Drawing.Point(540, 93);
            this.txtPIDGas.ReadOnly = true;
            this.txtPIDGas.Name = "txtPIDGas";
            this.txtPIDGas.Size = new System.Drawing.Size(145, 20);
            this.txtPIDGas.TabIndex = 41;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(420, 123);
            this.label17.Name = "label17";
            this.label17.Text = "Rölatif Hassasiyet";
            // 
            // txtRelativeSens
            // 
            this.txtRelativeSens.Location = new System.Drawing.Point(540, 120);
            this.txtRelativeSens.ReadOnly = true;
            this.txtRelativeSens.Name = "txtRelativeSens";
            this.txtRelativeSens.Size = new System.Drawing.Size(145, 20);
            this.txtRelativeSens.TabIndex = 43;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(420, 150);
            this.label18.Name = "label18";
            this.label18.Text = "Ölçüm Aralığı";
            // 
            // txtMaxMeasrRange
            // 
            this.txtMaxMeasrRange.Location = new System.Drawing.Point(540, 147);
            this.txtMaxMeasrRange.ReadOnly = true;
            this.txtMaxMeasrRange.Name = "txtMaxMeasrRange";
            this.txtMaxMeasrRange.Size = new System.Drawing.Size(145, 20);
            this.txtMaxMeasrRange.TabIndex = 45;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(420, 177);
            this.label19.Name = "label19";
            this.label19.Text = "Maks. Hacim";
            // 
            // txtMaxMeasrVolume
            // 
            this.txtMaxMeasrVolume.Location = new System.Drawing.Point(540, 174);
            this.txtMaxMeasrVolume.ReadOnly = true;
            this.txtMaxMeasrVolume.Name = "txtMaxMeasrVolume";
            this.txtMaxMeasrVolume.Size = new System.Drawing.Size(145, 20);
            this.txtMaxMeasrVolume.TabIndex = 47;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(420, 204);
            this.label20.Name = "label20";
            this.label20.Text = "Skala Faktörü";
            // 
            // txtScalingFactor
            // 
            this.txtScalingFactor.Location = new System.Drawing.Point(540, 201);
            this.txtScalingFactor.ReadOnly = true;
            this.txtScalingFactor.Name = "txtScalingFactor";
            this.txtScalingFactor.Size = new System.Drawing.Size(145, 20);
            this.txtScalingFactor.TabIndex = 49;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(420, 231);
            this.label21.Name = "label21";
            this.label21.Text = "Sensör Seri No";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(540, 228);
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(145, 20);
            this.txtSerialNumber.TabIndex = 51;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(420, 258);
            this.label22.Name = "label22";
            this.label22.Text = "Lokasyon";
            // 
            // txtLocStrng
            // 
            this.txtLocStrng.Location = new System.Drawing.Point(540, 255);
            this.txtLocStrng.ReadOnly = true;
            this.txtLocStrng.Name = "txtLocStrng";
            this.txtLocStrng.Size = new System.Drawing.Size(145, 20);
            this.txtLocStrng.TabIndex = 53;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(420, 285);
            this.label23.Name = "label23";
            this.label23.Text = "Yazılım Versiyonu";
            // 
            // txtFWVersion
            // 
            this.txtFWVersion.Location = new System.Drawing.Point(540, 282);
            this.txtFWVersion.ReadOnly = true;
            this.txtFWVersion.Name = "txtFWVersion";
            this.txtFWVersion.Size = new System.Drawing.Size(145, 20);
            this.txtFWVersion.TabIndex = 55;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(420, 312);
            this.label24.Name = "label24";
            this.label24.Text = "Yazılım Tarihi";
            // 
            // txtFWDate
            // 
            this.txtFWDate.Location = new System.Drawing.Point(540, 309);
            this.txtFWDate.ReadOnly = true;
            this.txtFWDate.Name = "txtFWDate";
            this.txtFWDate.Size = new System.Drawing.Size(145, 20);
            this.txtFWDate.TabIndex = 57;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(420, 339);
            this.label25.Name = "label25";
            this.label25.Text = "Cihaz Tarihi";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(540, 336);
            this.txtDate.ReadOnly = true;
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(145, 20);
            this.txtDate.TabIndex = 59;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(420, 366);
            this.label26.Name = "label26";
            this.label26.Text = "Test Tarihi";
            // 
            // txtTestDate
            // 
            this.txtTestDate.Location = new System.Drawing.Point(540, 363);
            this.txtTestDate.ReadOnly = true;
            this.txtTestDate.Name = "txtTestDate";
            this.txtTestDate.Size = new System.Drawing.Size(145, 20);
            this.txtTestDate.TabIndex = 61;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(700, 15);
            this.label27.Name = "label27";
            this.label27.Text = "ADC Değeri";
            // 
            // txtReadAdcValue
            // 
            this.txtReadAdcValue.Location = new System.Drawing.Point(820, 12);
            this.txtReadAdcValue.ReadOnly = true;
            this.txtReadAdcValue.Name = "txtReadAdcValue";
            this.txtReadAdcValue.Size = new System.Drawing.Size(145, 20);
            this.txtReadAdcValue.TabIndex = 63;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(700, 42);
            this.label28.Name = "label28";
            this.label28.Text = "Gaz Yüzdesi";
            // 
            // txtGasConctPercent
            // 
            this.txtGasConctPercent.Location = new System.Drawing.Point(820, 39);
            this.txtGasConctPercent.ReadOnly = true;
            this.txtGasConctPercent.Name = "txtGasConctPercent";
            this.txtGasConctPercent.Size = new System.Drawing.Size(145, 20);
            this.txtGasConctPercent.TabIndex = 65;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(700, 69);
            this.label29.Name = "label29";
            this.label29.Text = "Uzun TWA";
            // 
            // txtLTWAValue
            // 
            this.txtLTWAValue.Location = new System.Drawing.Point(820, 66);
            this.txtLTWAValue.ReadOnly = true;
            this.txtLTWAValue.Name = "txtLTWAValue";
            this.txtLTWAValue.Size = new System.Drawing.Size(145, 20);
            this.txtLTWAValue.TabIndex = 67;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(700, 96);
            this.label30.Name = "label30";
            this.label30.Text = "Kısa TWA";
            // 
            // txtSTWAValue
            // 
            this.txtSTWAValue.Location = new System.Drawing.Point(820, 93);
            this.txtSTWAValue.ReadOnly = true;
            this.txtSTWAValue.Name = "txtSTWAValue";
            this.txtSTWAValue.Size = new System.Drawing.Size(145, 20);
            this.txtSTWAValue.TabIndex = 69;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(700, 123);
            this.label31.Name = "label31";
            this.label31.Text = "Akım Çıkışı (mA)";
            // 
            // txtCurrentOutput
            // 
            this.txtCurrentOutput.Location = new System.Drawing.Point(820, 120);
            this.txtCurrentOutput.ReadOnly = true;
            this.txtCurrentOutput.Name = "txtCurrentOutput";
            this.txtCurrentOutput.Size = new System.Drawing.Size(145, 20);
            this.txtCurrentOutput.TabIndex = 71;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(700, 150);
            this.label32.Name = "label32";
            this.label32.Text = "Hat Direnci";
            // 
            // txtCurLineResistor
            // 
            this.txtCurLineResistor.Location = new System.Drawing.Point(820, 147);
            this.txtCurLineResistor.ReadOnly = true;
            this.txtCurLineResistor.Name = "txtCurLineResistor";
            this.txtCurLineResistor.Size = new System.Drawing.Size(145, 20);
            this.txtCurLineResistor.TabIndex = 73;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(700, 177);
            this.label33.Name = "label33";
            this.label33.Text = "Giriş Voltajı (V)";
            // 
            // txtInVolValue
            // 
            this.txtInVolValue.Location = new System.Drawing.Point(820, 174);
            this.txtInVolValue.ReadOnly = true;
            this.txtInVolValue.Name = "txtInVolValue";
            this.txtInVolValue.Size = new System.Drawing.Size(145, 20);
            this.txtInVolValue.TabIndex = 75;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(700, 204);
            this.label34.Name = "label34";
            this.label34.Text = "Sensör Voltajı (V)";
            // 
            // txtSensorVolValue
            // 
            this.txtSensorVolValue.Location = new System.Drawing.Point(820, 201);
            this.txtSensorVolValue.ReadOnly = true;
            this.txtSensorVolValue.Name = "txtSensorVolValue";
            this.txtSensorVolValue.Size = new System.Drawing.Size(145, 20);
            this.txtSensorVolValue.TabIndex = 77;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(700, 231);
            this.label35.Name = "label35";
            this.label35.Text = "Lamba Voltajı (V)";
            // 
            // txtLampVolValue
            // 
            this.txtLampVolValue.Location = new System.Drawing.Point(820, 228);
            this.txtLampVolValue.ReadOnly = true;
            this.txtLampVolValue.Name = "txtLampVolValue";
            this.txtLampVolValue.Size = new System.Drawing.Size(145, 20);
            this.txtLampVolValue.TabIndex = 79;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(700, 258);
            this.label36.Name = "label36";
            this.label36.Text = "Sensör Gerilimi (V)";
            // 
            // txtSensorGerilimi
            // 
            this.txtSensorGerilimi.Location = new System.Drawing.Point(820, 255);
            this.txtSensorGerilimi.ReadOnly = true;
            this.txtSensorGerilimi.Name = "txtSensorGerilimi";
            this.txtSensorGerilimi.Size = new System.Drawing.Size(145, 20);
            this.txtSensorGerilimi.TabIndex = 81;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(700, 285);
            this.label37.Name = "label37";
            this.label37.Text = "Sensör Sıcaklığı";
            // 
            // txtSensorTemp
            // 
            this.txtSensorTemp.Location = new System.Drawing.Point(820, 282);
            this.txtSensorTemp.ReadOnly = true;
            this.txtSensorTemp.Name = "txtSensorTemp";
            this.txtSensorTemp.Size = new System.Drawing.Size(145, 20);
            this.txtSensorTemp.TabIndex = 83;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(700, 312);
            this.label38.Name = "label38";
            this.label38.Text = "Zero";
            // 
            // txtZeroVal
            // 
            this.txtZeroVal.Location = new System.Drawing.Point(820, 309);
            this.txtZeroVal.ReadOnly = true;
            this.txtZeroVal.Name = "txtZeroVal";
            this.txtZeroVal.Size = new System.Drawing.Size(145, 20);
            this.txtZeroVal.TabIndex = 85;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(700, 339);
            this.label39.Name = "label39";
            this.label39.Text = "Span";
            // 
            // txtSpanVal
            // 
            this.txtSpanVal.Location = new System.Drawing.Point(820, 336);
            this.txtSpanVal.ReadOnly = true;
            this.txtSpanVal.Name = "txtSpanVal";
            this.txtSpanVal.Size = new System.Drawing.Size(145, 20);
            this.txtSpanVal.TabIndex = 87;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(700, 366);
            this.label40.Name = "label40";
            this.label40.Text = "Span Sıcaklığı";
            // 
            // txtSpanTemp
            // 
            this.txtSpanTemp.Location = new System.Drawing.Point(820, 363);
            this.txtSpanTemp.ReadOnly = true;
            this.txtSpanTemp.Name = "txtSpanTemp";
            this.txtSpanTemp.Size = new System.Drawing.Size(145, 20);
            this.txtSpanTemp.TabIndex = 89;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(980, 15);
            this.label41.Name = "label41";
            this.label41.Text = "Kalibrasyon Gazı";
            // 
            // txtCalbConcVal
            // 
            this.txtCalbConcVal.Location = new System.Drawing.Point(1100, 12);
            this.txtCalbConcVal.ReadOnly = true;
            this.txtCalbConcVal.Name = "txtCalbConcVal";
            this.txtCalbConcVal.Size = new System.Drawing.Size(145, 20);
            this.txtCalbConcVal.TabIndex = 91;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(980, 42);
            this.label42.Name = "label42";
            this.label42.Text = "Kalibrasyon Tarihi";
            // 
            // txtCalDate
            // 
            this.txtCalDate.Location = new System.Drawing.Point(1100, 39);
            this.txtCalDate.ReadOnly = true;
            this.txtCalDate.Name = "txtCalDate";
            this.txtCalDate.Size = new System.Drawing.Size(145, 20);
            this.txtCalDate.TabIndex = 93;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(980, 69);
            this.label43.Name = "label43";
            this.label43.Text = "Geçerlilik (Ay)";
            // 
            // txtCalbDuration
            // 
            this.txtCalbDuration.Location = new System.Drawing.Point(1100, 66);
            this.txtCalbDuration.ReadOnly = true;
            this.txtCalbDuration.Name = "txtCalbDuration";
            this.txtCalbDuration.Size = new System.Drawing.Size(145, 20);
            this.txtCalbDuration.TabIndex = 95;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(980, 96);
            this.label44.Name = "label44";
            this.label44.Text = "IR Peak Gecikme";
            // 
            // txtIrPeakRdDelay
            // 
            this.txtIrPeakRdDelay.Location = new System.Drawing.Point(1100, 93);
            this.txtIrPeakRdDelay.ReadOnly = true;
            this.txtIrPeakRdDelay.Name = "txtIrPeakRdDelay";
            this.txtIrPeakRdDelay.Size = new System.Drawing.Size(145, 20);
            this.txtIrPeakRdDelay.TabIndex = 97;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(980, 123);
            this.label45.Name = "label45";
            this.label45.Text = "IR Deep Gecikme";
            // 
            // txtIrDeepRdDelay
            // 
            this.txtIrDeepRdDelay.Location = new System.Drawing.Point(1100, 120);
            this.txtIrDeepRdDelay.ReadOnly = true;
            this.txtIrDeepRdDelay.Name = "txtIrDeepRdDelay";
            this.txtIrDeepRdDelay.Size = new System.Drawing.Size(145, 20);
            this.txtIrDeepRdDelay.TabIndex = 99;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(980, 150);
            this.label46.Name = "label46";
            this.label46.Text = "IR Lamba Periyodu";
            // 
            // txtIrLampPeriod
            // 
            this.txtIrLampPeriod.Location = new System.Drawing.Point(1100, 147);
            this.txtIrLampPeriod.ReadOnly = true;
            this.txtIrLampPeriod.Name = "txtIrLampPeriod";
            this.txtIrLampPeriod.Size = new System.Drawing.Size(145, 20);
            this.txtIrLampPeriod.TabIndex = 101;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(980, 177);
            this.label47.Name = "label47";
            this.label47.Text = "IR A";
            // 
            // txtIrCOA
            // 
            this.txtIrCOA.Location = new System.Drawing.Point(1100, 174);
            this.txtIrCOA.ReadOnly = true;
            this.txtIrCOA.Name = "txtIrCOA";
            this.txtIrCOA.Size = new System.Drawing.Size(145, 20);
            this.txtIrCOA.TabIndex = 103;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(980, 204);
            this.label48.Name = "label48";
            this.label48.Text = "IR N";
            // 
            // txtIrCON
            // 
            this.txtIrCON.Location = new System.Drawing.Point(1100, 201);
            this.txtIrCON.ReadOnly = true;
            this.txtIrCON.Name = "txtIrCON";
            this.txtIrCON.Size = new System.Drawing.Size(145, 20);
            this.txtIrCON.TabIndex = 105;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(980, 231);
            this.label49.Name = "label49";
            this.label49.Text = "IR Alfa +";
            // 
            // txtIrCOAL
            // 
            this.txtIrCOAL.Location = new System.Drawing.Point(1100, 228);
            this.txtIrCOAL.ReadOnly = true;
            this.txtIrCOAL.Name = "txtIrCOAL";
            this.txtIrCOAL.Size = new System.Drawing.Size(145, 20);
            this.txtIrCOAL.TabIndex = 107;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(980, 258);
            this.label50.Name = "label50";
            this.label50.Text = "IR Alfa -";
            // 
            // txtIrCOALNeg
            // 
            this.txtIrCOALNeg.Location = new System.Drawing.Point(1100, 255);
            this.txtIrCOALNeg.ReadOnly = true;
            this.txtIrCOALNeg.Name = "txtIrCOALNeg";
            this.txtIrCOALNeg.Size = new System.Drawing.Size(145, 20);
            this.txtIrCOALNeg.TabIndex = 109;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(980, 285);
            this.label51.Name = "label51";
            this.label51.Text = "IR Beta +";
            // 
            // txtIrCOBET
            // 
            this.txtIrCOBET.Location = new System.Drawing.Point(1100, 282);
            this.txtIrCOBET.ReadOnly = true;
            this.txtIrCOBET.Name = "txtIrCOBET";
            this.txtIrCOBET.Size = new System.Drawing.Size(145, 20);
            this.txtIrCOBET.TabIndex = 111;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(980, 312);
            this.label52.Name = "label52";
            this.label52.Text = "IR Beta -";
            // 
            // txtIrCOBETNeg
            // 
            this.txtIrCOBETNeg.Location = new System.Drawing.Point(1100, 309);
            this.txtIrCOBETNeg.ReadOnly = true;
            this.txtIrCOBETNeg.Name = "txtIrCOBETNeg";
            this.txtIrCOBETNeg.Size = new System.Drawing.Size(145, 20);
            this.txtIrCOBETNeg.TabIndex = 113;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(980, 339);
            this.label53.Name = "label53";
            this.label53.Text = "NTC Direnci";
            // 
            // txtSicaklikDirenci
            // 
            this.txtSicaklikDirenci.Location = new System.Drawing.Point(1100, 336);
            this.txtSicaklikDirenci.ReadOnly = true;
            this.txtSicaklikDirenci.Name = "txtSicaklikDirenci";
            this.txtSicaklikDirenci.Size = new System.Drawing.Size(145, 20);
            this.txtSicaklikDirenci.TabIndex = 115;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(980, 366);
            this.label54.Name = "label54";
            this.label54.Text = "NTC Beta";
            // 
            // txtNTCBeta
            // 
            this.txtNTCBeta.Location = new System.Drawing.Point(1100, 363);
            this.txtNTCBeta.ReadOnly = true;
            this.txtNTCBeta.Name = "txtNTCBeta";
            this.txtNTCBeta.Size = new System.Drawing.Size(145, 20);
            this.txtNTCBeta.TabIndex = 117;
            // 
            // pnlDataGraph
            // 
            this.pnlDataGraph.Controls.Add(this.zedGraphControl1);
            this.pnlDataGraph.Controls.Add(this.gbDataInfo);
            this.pnlDataGraph.Location = new System.Drawing.Point(0, 64);
            this.pnlDataGraph.Visible = false;
            this.pnlDataGraph.Name = "pnlDataGraph";
            this.pnlDataGraph.Size = new System.Drawing.Size(1264, 575);
            this.pnlDataGraph.TabIndex = 2;
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.Size = new System.Drawing.Size(1044, 575);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // gbDataInfo
            // 
            this.gbDataInfo.Controls.Add(this.cbListGraph);
            this.gbDataInfo.Controls.Add(this.btnGraphStart);
            this.gbDataInfo.Controls.Add(this.btnGraphStop);
            this.gbDataInfo.Location = new System.Drawing.Point(1044, 0);
            this.gbDataInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbDataInfo.Name = "gbDataInfo";
            this.gbDataInfo.Size = new System.Drawing.Size(220, 575);
            this.gbDataInfo.TabIndex = 1;
            this.gbDataInfo.Text = "Grafik";
            // 
            // cbListGraph
            // 
            this.cbListGraph.Items.AddRange(new object[] {
            "ADC Value",
            "Gas Concentration Value",
            "TWA Value",
            "Current Output",
            "Sensor Temperature"});
            this.cbListGraph.CheckOnClick = true;
            this.cbListGraph.Location = new System.Drawing.Point(10, 20);
            this.cbListGraph.Name = "cbListGraph";
            this.cbListGraph.Size = new System.Drawing.Size(200, 100);
            this.cbListGraph.TabIndex = 0;
            // 
            // btnGraphStart
            // 
            this.btnGraphStart.Location = new System.Drawing.Point(10, 130);
            this.btnGraphStart.Name = "btnGraphStart";
            this.btnGraphStart.Size = new System.Drawing.Size(95, 25);
            this.btnGraphStart.TabIndex = 1;
            this.btnGraphStart.Text = "Başlat";
            this.btnGraphStart.UseVisualStyleBackColor = true;
            this.btnGraphStart.Click += new System.EventHandler(this.btnGraphStart_Click);
            // 
            // btnGraphStop
            // 
            this.btnGraphStop.Location = new System.Drawing.Point(115, 130);
            this.btnGraphStop.Enabled = false;
            this.btnGraphStop.Name = "btnGraphStop";
            this.btnGraphStop.Size = new System.Drawing.Size(95, 25);
            this.btnGraphStop.TabIndex = 2;
            this.btnGraphStop.Text = "Durdur";
            this.btnGraphStop.UseVisualStyleBackColor = true;
            this.btnGraphStop.Click += new System.EventHandler(this.btnGraphStop_Click);
            // 
            // pnlDataLogging
            // 
            this.pnlDataLogging.Controls.Add(this.label55);
            this.pnlDataLogging.Controls.Add(this.cbListLogger);
            this.pnlDataLogging.Controls.Add(this.button1);
            this.pnlDataLogging.Controls.Add(this.txtLogFile);
            this.pnlDataLogging.Controls.Add(this.label56);
            this.pnlDataLogging.Controls.Add(this.numericHour);
            this.pnlDataLogging.Controls.Add(this.numericMinutes);
            this.pnlDataLogging.Controls.Add(this.numericSeconds);
            this.pnlDataLogging.Controls.Add(this.btnDataLogStart);
            this.pnlDataLogging.Controls.Add(this.btnDataLogStop);
            this.pnlDataLogging.Location = new System.Drawing.Point(0, 64);
            this.pnlDataLogging.Visible = false;
            this.pnlDataLogging.Name = "pnlDataLogging";
            this.pnlDataLogging.Size = new System.Drawing.Size(1264, 575);
            this.pnlDataLogging.TabIndex = 3;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(20, 20);
            this.label55.Name = "label55";
            this.label55.Text = "Kaydedilecek Veriler";
            // 
            // cbListLogger
            // 
            this.cbListLogger.Items.AddRange(new object[] {
            "Time",
            "ADC Value",
            "Gas Concentration Value",
            "TWA Value",
            "Current Output",
            "Sensor Temperature"});
            this.cbListLogger.CheckOnClick = true;
            this.cbListLogger.Location = new System.Drawing.Point(20, 40);
            this.cbListLogger.Name = "cbListLogger";
            this.cbListLogger.Size = new System.Drawing.Size(220, 110);
            this.cbListLogger.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(260, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Dosya Seç...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtLogFile
            // 
            this.txtLogFile.Location = new System.Drawing.Point(370, 41);
            this.txtLogFile.ReadOnly = true;
            this.txtLogFile.Name = "txtLogFile";
            this.txtLogFile.Size = new System.Drawing.Size(450, 20);
            this.txtLogFile.TabIndex = 3;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(260, 80);
            this.label56.Name = "label56";
            this.label56.Text = "Süre (saat / dakika / saniye):";
            // 
            // numericHour
            // 
            this.numericHour.Location = new System.Drawing.Point(260, 100);
            this.numericHour.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericHour.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericHour.Name = "numericHour";
            this.numericHour.Size = new System.Drawing.Size(60, 20);
            this.numericHour.TabIndex = 5;
            // 
            // numericMinutes
            // 
            this.numericMinutes.Location = new System.Drawing.Point(330, 100);
            this.numericMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericMinutes.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericMinutes.Name = "numericMinutes";
            this.numericMinutes.Size = new System.Drawing.Size(60, 20);
            this.numericMinutes.TabIndex = 6;
            // 
            // numericSeconds
            // 
            this.numericSeconds.Location = new System.Drawing.Point(400, 100);
            this.numericSeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericSeconds.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericSeconds.Name = "numericSeconds";
            this.numericSeconds.Size = new System.Drawing.Size(60, 20);
            this.numericSeconds.TabIndex = 7;
            // 
            // btnDataLogStart
            // 
            this.btnDataLogStart.Location = new System.Drawing.Point(260, 140);
            this.btnDataLogStart.Name = "btnDataLogStart";
            this.btnDataLogStart.Size = new System.Drawing.Size(110, 25);
            this.btnDataLogStart.TabIndex = 8;
            this.btnDataLogStart.Text = "Kayda Başla";
            this.btnDataLogStart.UseVisualStyleBackColor = true;
            this.btnDataLogStart.Click += new System.EventHandler(this.btnDataLogStart_Click);
            // 
            // btnDataLogStop
            // 
            this.btnDataLogStop.Location = new System.Drawing.Point(380, 140);
            this.btnDataLogStop.Enabled = false;
            this.btnDataLogStop.Name = "btnDataLogStop";
            this.btnDataLogStop.Size = new System.Drawing.Size(110, 25);
            this.btnDataLogStop.TabIndex = 9;
            this.btnDataLogStop.Text = "Kaydı Durdur";
            this.btnDataLogStop.UseVisualStyleBackColor = true;
            this.btnDataLogStop.Click += new System.EventHandler(this.btnDataLogStop_Click);
            // 
            // pnlCalibration
            // 
            this.pnlCalibration.Controls.Add(this.zedGraphControl2);
            this.pnlCalibration.Controls.Add(this.gbCalibration);
            this.pnlCalibration.Location = new System.Drawing.Point(0, 64);
            this.pnlCalibration.Visible = false;
            this.pnlCalibration.Name = "pnlCalibration";
            this.pnlCalibration.Size = new System.Drawing.Size(1264, 575);
            this.pnlCalibration.TabIndex = 4;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.Size = new System.Drawing.Size(964, 575);
            this.zedGraphControl2.TabIndex = 0;
            // 
            // gbCalibration
            // 
            this.gbCalibration.Controls.Add(this.setZero);
            this.gbCalibration.Controls.Add(this.setSpan1);
            this.gbCalibration.Controls.Add(this.label57);
            this.gbCalibration.Controls.Add(this.txtSpan2);
            this.gbCalibration.Controls.Add(this.setSpan2);
            this.gbCalibration.Controls.Add(this.lblCalErr);
            this.gbCalibration.Controls.Add(this.label58);
            this.gbCalibration.Controls.Add(this.txtZero);
            this.gbCalibration.Controls.Add(this.label59);
            this.gbCalibration.Controls.Add(this.txtSpan);
            this.gbCalibration.Controls.Add(this.label60);
            this.gbCalibration.Controls.Add(this.txtCustomer);
            this.gbCalibration.Controls.Add(this.label61);
            this.gbCalibration.Controls.Add(this.txtTupNo);
            this.gbCalibration.Location = new System.Drawing.Point(964, 0);
            this.gbCalibration.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbCalibration.Name = "gbCalibration";
            this.gbCalibration.Size = new System.Drawing.Size(300, 575);
            this.gbCalibration.TabIndex = 1;
            this.gbCalibration.Text = "Kalibrasyon";
            // 
            // setZero
            // 
            this.setZero.Location = new System.Drawing.Point(15, 25);
            this.setZero.Name = "setZero";
            this.setZero.Size = new System.Drawing.Size(130, 30);
            this.setZero.TabIndex = 0;
            this.setZero.Text = "Zero Ayarla";
            this.setZero.UseVisualStyleBackColor = true;
            this.setZero.Click += new System.EventHandler(this.setZero_Click);
            // 
            // setSpan1
            // 
            this.setSpan1.Location = new System.Drawing.Point(155, 25);
            this.setSpan1.Name = "setSpan1";
            this.setSpan1.Size = new System.Drawing.Size(130, 30);
            this.setSpan1.TabIndex = 1;
            this.setSpan1.Text = "Span Ayarla";
            this.setSpan1.UseVisualStyleBackColor = true;
            this.setSpan1.Click += new System.EventHandler(this.setSpan1_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(15, 73);
            this.label57.Name = "label57";
            this.label57.Text = "Span 2 (0-120):";
            // 
            // txtSpan2
            // 
            this.txtSpan2.Location = new System.Drawing.Point(115, 70);
            this.txtSpan2.Name = "txtSpan2";
            this.txtSpan2.Size = new System.Drawing.Size(60, 20);
            this.txtSpan2.TabIndex = 3;
            // 
            // setSpan2
            // 
            this.setSpan2.Location = new System.Drawing.Point(185, 68);
            this.setSpan2.Name = "setSpan2";
            this.setSpan2.Size = new System.Drawing.Size(100, 25);
            this.setSpan2.TabIndex = 4;
            this.setSpan2.Text = "Span 2 Ayarla";
            this.setSpan2.UseVisualStyleBackColor = true;
            this.setSpan2.Click += new System.EventHandler(this.setSpan2_Click);
            // 
            // lblCalErr
            // 
            this.lblCalErr.AutoSize = true;
            this.lblCalErr.Location = new System.Drawing.Point(15, 98);
            this.lblCalErr.ForeColor = System.Drawing.Color.Red;
            this.lblCalErr.Visible = false;
            this.lblCalErr.Name = "lblCalErr";
            this.lblCalErr.Text = "0-120 arası bir tam sayı giriniz.";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(15, 128);
            this.label58.Name = "label58";
            this.label58.Text = "Zero:";
            // 
            // txtZero
            // 
            this.txtZero.Location = new System.Drawing.Point(115, 125);
            this.txtZero.ReadOnly = true;
            this.txtZero.Name = "txtZero";
            this.txtZero.Size = new System.Drawing.Size(170, 20);
            this.txtZero.TabIndex = 7;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(15, 155);
            this.label59.Name = "label59";
            this.label59.Text = "Span:";
            // 
            // txtSpan
            // 
            this.txtSpan.Location = new System.Drawing.Point(115, 152);
            this.txtSpan.ReadOnly = true;
            this.txtSpan.Name = "txtSpan";
            this.txtSpan.Size = new System.Drawing.Size(170, 20);
            this.txtSpan.TabIndex = 9;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(15, 182);
            this.label60.Name = "label60";
            this.label60.Text = "Müşteri:";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(115, 179);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(170, 20);
            this.txtCustomer.TabIndex = 11;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(15, 209);
            this.label61.Name = "label61";
            this.label61.Text = "Tüp No:";
            // 
            // txtTupNo
            // 
            this.txtTupNo.Location = new System.Drawing.Point(115, 206);
            this.txtTupNo.Name = "txtTupNo";
            this.txtTupNo.Size = new System.Drawing.Size(170, 20);
            this.txtTupNo.TabIndex = 13;
            // 
            // pnlWrite
            // 
            this.pnlWrite.Controls.Add(this.gbKonfigurasyon);
            this.pnlWrite.Controls.Add(this.gbCihaz);
            this.pnlWrite.AutoScroll = true;
            this.pnlWrite.Location = new System.Drawing.Point(0, 64);
            this.pnlWrite.Visible = false;
            this.pnlWrite.Name = "pnlWrite";
            this.pnlWrite.Size = new System.Drawing.Size(1270, 575);
            this.pnlWrite.TabIndex = 5;
            // 
            // gbKonfigurasyon
            // 
            this.gbKonfigurasyon.Controls.Add(this.label62);
            this.gbKonfigurasyon.Controls.Add(this.cbModel);
            this.gbKonfigurasyon.Controls.Add(this.label63);
            this.gbKonfigurasyon.Controls.Add(this.cbSensorType);
            this.gbKonfigurasyon.Controls.Add(this.label64);
            this.gbKonfigurasyon.Controls.Add(this.cbSensor);
            this.gbKonfigurasyon.Controls.Add(this.label65);
            this.gbKonfigurasyon.Controls.Add(this.cbGazTipi);
            this.gbKonfigurasyon.Controls.Add(this.label66);
            this.gbKonfigurasyon.Controls.Add(this.cbPIDGazTipi);
            this.gbKonfigurasyon.Controls.Add(this.label67);
            this.gbKonfigurasyon.Controls.Add(this.relative_sens);
            this.gbKonfigurasyon.Controls.Add(this.label68);
            this.gbKonfigurasyon.Controls.Add(this.cbBirim);
            this.gbKonfigurasyon.Controls.Add(this.label69);
            this.gbKonfigurasyon.Controls.Add(this.max_measr_range);
            this.gbKonfigurasyon.Controls.Add(this.label70);
            this.gbKonfigurasyon.Controls.Add(this.max_measr_volume);
            this.gbKonfigurasyon.Controls.Add(this.label71);
            this.gbKonfigurasyon.Controls.Add(this.serial_number);
            this.gbKonfigurasyon.Controls.Add(this.label72);
            this.gbKonfigurasyon.Controls.Add(this.man_id);
            this.gbKonfigurasyon.Controls.Add(this.label73);
            this.gbKonfigurasyon.Controls.Add(this.CALB_CONC_VAL);
            this.gbKonfigurasyon.Controls.Add(this.label74);
            this.gbKonfigurasyon.Controls.Add(this.CALB_DURATION);
            this.gbKonfigurasyon.Controls.Add(this.label75);
            this.gbKonfigurasyon.Controls.Add(this.cbTestDateCycle);
            this.gbKonfigurasyon.Controls.Add(this.label76);
            this.gbKonfigurasyon.Controls.Add(this.cbWriteProtect);
            this.gbKonfigurasyon.Controls.Add(this.label77);
            this.gbKonfigurasyon.Controls.Add(this.txtSensorManDate);
            this.gbKonfigurasyon.Controls.Add(this.label78);
            this.gbKonfigurasyon.Controls.Add(this.txtIR_THERMISTOR_RES);
            this.gbKonfigurasyon.Controls.Add(this.label79);
            this.gbKonfigurasyon.Controls.Add(this.txtIR_THERMISTOR_BETA);
            this.gbKonfigurasyon.Controls.Add(this.label80);
            this.gbKonfigurasyon.Controls.Add(this.ir_peak_rd_delay);
            this.gbKonfigurasyon.Controls.Add(this.label81);
            this.gbKonfigurasyon.Controls.Add(this.ir_deep_rd_delay);
            this.gbKonfigurasyon.Controls.Add(this.label82);
            this.gbKonfigurasyon.Controls.Add(this.ir_lamp_period);
            this.gbKonfigurasyon.Controls.Add(this.label83);
            this.gbKonfigurasyon.Controls.Add(this.txtIrA);
            this.gbKonfigurasyon.Controls.Add(this.label84);
            this.gbKonfigurasyon.Controls.Add(this.txtIrN);
            this.gbKonfigurasyon.Controls.Add(this.label85);
            this.gbKonfigurasyon.Controls.Add(this.txtIrAlfa);
            this.gbKonfigurasyon.Controls.Add(this.label86);
            this.gbKonfigurasyon.Controls.Add(this.txtIrAlfaN);
            this.gbKonfigurasyon.Controls.Add(this.label87);
            this.gbKonfigurasyon.Controls.Add(this.txtIrBeta);
            this.gbKonfigurasyon.Controls.Add(this.label88);
            this.gbKonfigurasyon.Controls.Add(this.txtIrBetaN);
            this.gbKonfigurasyon.Controls.Add(this.label89);
            this.gbKonfigurasyon.Controls.Add(this.label90);
            this.gbKonfigurasyon.Controls.Add(this.label91);
            this.gbKonfigurasyon.Controls.Add(this.label92);
            this.gbKonfigurasyon.Controls.Add(this.label93);
            this.gbKonfigurasyon.Controls.Add(this.label94);
            this.gbKonfigurasyon.Controls.Add(this.label95);
            this.gbKonfigurasyon.Controls.Add(this.alarm1_level);
            this.gbKonfigurasyon.Controls.Add(this.pnlA1AutoReset);
            this.gbKonfigurasyon.Controls.Add(this.pnlA1Relay);
            this.gbKonfigurasyon.Controls.Add(this.pnlA1Direction);
            this.gbKonfigurasyon.Controls.Add(this.nA1OffDelay);
            this.gbKonfigurasyon.Controls.Add(this.a1histerisiz);
            this.gbKonfigurasyon.Controls.Add(this.label96);
            this.gbKonfigurasyon.Controls.Add(this.alarm2_level);
            this.gbKonfigurasyon.Controls.Add(this.pnlA2AutoReset);
            this.gbKonfigurasyon.Controls.Add(this.pnlA2Relay);
            this.gbKonfigurasyon.Controls.Add(this.pnlA2Direction);
            this.gbKonfigurasyon.Controls.Add(this.nA2OffDelay);
            this.gbKonfigurasyon.Controls.Add(this.a2histerisiz);
            this.gbKonfigurasyon.Controls.Add(this.label97);
            this.gbKonfigurasyon.Controls.Add(this.alarm3_level);
            this.gbKonfigurasyon.Controls.Add(this.pnlA3AutoReset);
            this.gbKonfigurasyon.Controls.Add(this.pnlA3Relay);
            this.gbKonfigurasyon.Controls.Add(this.pnlA3Direction);
            this.gbKonfigurasyon.Controls.Add(this.nA3OffDelay);
            this.gbKonfigurasyon.Controls.Add(this.a3histerisiz);
            this.gbKonfigurasyon.Controls.Add(this.btn_gonder);
            this.gbKonfigurasyon.Location = new System.Drawing.Point(5, 5);
            this.gbKonfigurasyon.Name = "gbKonfigurasyon";
            this.gbKonfigurasyon.Size = new System.Drawing.Size(830, 560);
            this.gbKonfigurasyon.TabIndex = 0;
            this.gbKonfigurasyon.Text = "Konfigürasyon";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 25);
            this.label62.Name = "label62";
            this.label62.Text = "Model";
            // 
            // cbModel
            // 
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.Location = new System.Drawing.Point(125, 22);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(150, 21);
            this.cbModel.TabIndex = 1;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 52);
            this.label63.Name = "label63";
            this.label63.Text = "Sensör Tipi";
            // 
            // cbSensorType
            // 
            this.cbSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSensorType.Location = new System.Drawing.Point(125, 49);
            this.cbSensorType.Name = "cbSensorType";
            this.cbSensorType.Size = new System.Drawing.Size(150, 21);
            this.cbSensorType.TabIndex = 3;
            this.cbSensorType.SelectedIndexChanged += new System.EventHandler(this.cbSensorType_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 79);
            this.label64.Name = "label64";
            this.label64.Text = "Sensör";
            // 
            // cbSensor
            // 
            this.cbSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSensor.Location = new System.Drawing.Point(125, 76);
            this.cbSensor.Name = "cbSensor";
            this.cbSensor.Size = new System.Drawing.Size(150, 21);
            this.cbSensor.TabIndex = 5;
            this.cbSensor.SelectedIndexChanged += new System.EventHandler(this.cbSensor_SelectedIndexChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 106);
            this.label65.Name = "label65";
            this.label65.Text = "Gaz Tipi";
            // 
            // cbGazTipi
            // 
            this.cbGazTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGazTipi.Location = new System.Drawing.Point(125, 103);
            this.cbGazTipi.Name = "cbGazTipi";
            this.cbGazTipi.Size = new System.Drawing.Size(150, 21);
            this.cbGazTipi.TabIndex = 7;
            this.cbGazTipi.SelectedValueChanged += new System.EventHandler(this.cbGazTipi_SelectedValueChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 133);
            this.label66.Name = "label66";
            this.label66.Text = "PID Gazı";
            // 
            // cbPIDGazTipi
            // 
            this.cbPIDGazTipi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPIDGazTipi.Location = new System.Drawing.Point(125, 130);
            this.cbPIDGazTipi.Name = "cbPIDGazTipi";
            this.cbPIDGazTipi.Size = new System.Drawing.Size(150, 21);
            this.cbPIDGazTipi.TabIndex = 9;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 160);
            this.label67.Name = "label67";
            this.label67.Text = "Rölatif Hassasiyet";
            // 
            // relative_sens
            // 
            this.relative_sens.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.relative_sens.Location = new System.Drawing.Point(125, 157);
            this.relative_sens.Name = "relative_sens";
            this.relative_sens.Size = new System.Drawing.Size(150, 21);
            this.relative_sens.TabIndex = 11;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 187);
            this.label68.Name = "label68";
            this.label68.Text = "Ölçü Birimi";
            // 
            // cbBirim
            // 
            this.cbBirim.Items.AddRange(new object[] {
            "PPM",
            "VOL",
            "LEL",
            "PPB"});
            this.cbBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBirim.Location = new System.Drawing.Point(125, 184);
            this.cbBirim.Name = "cbBirim";
            this.cbBirim.Size = new System.Drawing.Size(150, 21);
            this.cbBirim.TabIndex = 13;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 214);
            this.label69.Name = "label69";
            this.label69.Text = "Ölçüm Aralığı";
            // 
            // max_measr_range
            // 
            this.max_measr_range.Location = new System.Drawing.Point(125, 211);
            this.max_measr_range.Name = "max_measr_range";
            this.max_measr_range.Size = new System.Drawing.Size(150, 20);
            this.max_measr_range.TabIndex = 15;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 241);
            this.label70.Name = "label70";
            this.label70.Text = "Maks. Hacim";
            // 
            // max_measr_volume
            // 
            this.max_measr_volume.Location = new System.Drawing.Point(125, 238);
            this.max_measr_volume.Name = "max_measr_volume";
            this.max_measr_volume.Size = new System.Drawing.Size(150, 20);
            this.max_measr_volume.TabIndex = 17;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 268);
            this.label71.Name = "label71";
            this.label71.Text = "Sensör Seri No";
            // 
            // serial_number
            // 
            this.serial_number.Location = new System.Drawing.Point(125, 265);
            this.serial_number.Name = "serial_number";
            this.serial_number.Size = new System.Drawing.Size(150, 20);
            this.serial_number.TabIndex = 19;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 295);
            this.label72.Name = "label72";
            this.label72.Text = "Üretici No";
            // 
            // man_id
            // 
            this.man_id.Location = new System.Drawing.Point(125, 292);
            this.man_id.Name = "man_id";
            this.man_id.Size = new System.Drawing.Size(150, 20);
            this.man_id.TabIndex = 21;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(285, 25);
            this.label73.Name = "label73";
            this.label73.Text = "Kalibrasyon Gazı";
            // 
            // CALB_CONC_VAL
            // 
            this.CALB_CONC_VAL.Location = new System.Drawing.Point(440, 22);
            this.CALB_CONC_VAL.Name = "CALB_CONC_VAL";
            this.CALB_CONC_VAL.Size = new System.Drawing.Size(105, 20);
            this.CALB_CONC_VAL.TabIndex = 23;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(285, 52);
            this.label74.Name = "label74";
            this.label74.Text = "Geçerlilik (Ay)";
            // 
            // CALB_DURATION
            // 
            this.CALB_DURATION.Location = new System.Drawing.Point(440, 49);
            this.CALB_DURATION.Name = "CALB_DURATION";
            this.CALB_DURATION.Size = new System.Drawing.Size(105, 20);
            this.CALB_DURATION.TabIndex = 25;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(285, 79);
            this.label75.Name = "label75";
            this.label75.Text = "Test Periyodu (Ay)";
            // 
            // cbTestDateCycle
            // 
            this.cbTestDateCycle.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.cbTestDateCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTestDateCycle.Location = new System.Drawing.Point(440, 76);
            this.cbTestDateCycle.Name = "cbTestDateCycle";
            this.cbTestDateCycle.Size = new System.Drawing.Size(105, 21);
            this.cbTestDateCycle.TabIndex = 27;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(285, 106);
            this.label76.Name = "label76";
            this.label76.Text = "Yazma Koruması";
            // 
            // cbWriteProtect
            // 
            this.cbWriteProtect.Items.AddRange(new object[] {
            "Evet",
            "Hayır"});
            this.cbWriteProtect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWriteProtect.Location = new System.Drawing.Point(440, 103);
            this.cbWriteProtect.Name = "cbWriteProtect";
            this.cbWriteProtect.Size = new System.Drawing.Size(105, 21);
            this.cbWriteProtect.TabIndex = 29;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(285, 133);
            this.label77.Name = "label77";
            this.label77.Text = "Sensör Üretim (yyyy/MM)";
            // 
            // txtSensorManDate
            // 
            this.txtSensorManDate.Location = new System.Drawing.Point(440, 130);
            this.txtSensorManDate.Name = "txtSensorManDate";
            this.txtSensorManDate.Size = new System.Drawing.Size(105, 20);
            this.txtSensorManDate.TabIndex = 31;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(285, 160);
            this.label78.Name = "label78";
            this.label78.Text = "NTC Direnci";
            // 
            // txtIR_THERMISTOR_RES
            // 
            this.txtIR_THERMISTOR_RES.Location = new System.Drawing.Point(440, 157);
            this.txtIR_THERMISTOR_RES.Name = "txtIR_THERMISTOR_RES";
            this.txtIR_THERMISTOR_RES.Size = new System.Drawing.Size(105, 20);
            this.txtIR_THERMISTOR_RES.TabIndex = 33;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(285, 187);
            this.label79.Name = "label79";
            this.label79.Text = "NTC Beta";
            // 
            // txtIR_THERMISTOR_BETA
            // 
            this.txtIR_THERMISTOR_BETA.Location = new System.Drawing.Point(440, 184);
            this.txtIR_THERMISTOR_BETA.Name = "txtIR_THERMISTOR_BETA";
            this.txtIR_THERMISTOR_BETA.Size = new System.Drawing.Size(105, 20);
            this.txtIR_THERMISTOR_BETA.TabIndex = 35;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(285, 214);
            this.label80.Name = "label80";
            this.label80.Text = "IR Peak Gecikme";
            // 
            // ir_peak_rd_delay
            // 
            this.ir_peak_rd_delay.Location = new System.Drawing.Point(440, 211);
            this.ir_peak_rd_delay.ReadOnly = true;
            this.ir_peak_rd_delay.Name = "ir_peak_rd_delay";
            this.ir_peak_rd_delay.Size = new System.Drawing.Size(105, 20);
            this.ir_peak_rd_delay.TabIndex = 37;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(285, 241);
            this.label81.Name = "label81";
            this.label81.Text = "IR Deep Gecikme";
            // 
            // ir_deep_rd_delay
            // 
            this.ir_deep_rd_delay.Location = new System.Drawing.Point(440, 238);
            this.ir_deep_rd_delay.ReadOnly = true;
            this.ir_deep_rd_delay.Name = "ir_deep_rd_delay";
            this.ir_deep_rd_delay.Size = new System.Drawing.Size(105, 20);
            this.ir_deep_rd_delay.TabIndex = 39;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(285, 268);
            this.label82.Name = "label82";
            this.label82.Text = "IR Lamba Periyodu";
            // 
            // ir_lamp_period
            // 
            this.ir_lamp_period.Location = new System.Drawing.Point(440, 265);
            this.ir_lamp_period.ReadOnly = true;
            this.ir_lamp_period.Name = "ir_lamp_period";
            this.ir_lamp_period.Size = new System.Drawing.Size(105, 20);
            this.ir_lamp_period.TabIndex = 41;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(555, 25);
            this.label83.Name = "label83";
            this.label83.Text = "IR A";
            // 
            // txtIrA
            // 
            this.txtIrA.Location = new System.Drawing.Point(635, 22);
            this.txtIrA.ReadOnly = true;
            this.txtIrA.Name = "txtIrA";
            this.txtIrA.Size = new System.Drawing.Size(140, 20);
            this.txtIrA.TabIndex = 43;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(555, 52);
            this.label84.Name = "label84";
            this.label84.Text = "IR N";
            // 
            // txtIrN
            // 
            this.txtIrN.Location = new System.Drawing.Point(635, 49);
            this.txtIrN.ReadOnly = true;
            this.txtIrN.Name = "txtIrN";
            this.txtIrN.Size = new System.Drawing.Size(140, 20);
            this.txtIrN.TabIndex = 45;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(555, 79);
            this.label85.Name = "label85";
            this.label85.Text = "IR Alfa +";
            // 
            // txtIrAlfa
            // 
            this.txtIrAlfa.Location = new System.Drawing.Point(635, 76);
            this.txtIrAlfa.ReadOnly = true;
            this.txtIrAlfa.Name = "txtIrAlfa";
            this.txtIrAlfa.Size = new System.Drawing.Size(140, 20);
            this.txtIrAlfa.TabIndex = 47;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(555, 106);
            this.label86.Name = "label86";
            this.label86.Text = "IR Alfa -";
            // 
            // txtIrAlfaN
            // 
            this.txtIrAlfaN.Location = new System.Drawing.Point(635, 103);
            this.txtIrAlfaN.ReadOnly = true;
            this.txtIrAlfaN.Name = "txtIrAlfaN";
            this.txtIrAlfaN.Size = new System.Drawing.Size(140, 20);
            this.txtIrAlfaN.TabIndex = 49;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(555, 133);
            this.label87.Name = "label87";
            this.label87.Text = "IR Beta +";
            // 
            // txtIrBeta
            // 
            this.txtIrBeta.Location = new System.Drawing.Point(635, 130);
            this.txtIrBeta.ReadOnly = true;
            this.txtIrBeta.Name = "txtIrBeta";
            this.txtIrBeta.Size = new System.Drawing.Size(140, 20);
            this.txtIrBeta.TabIndex = 51;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(555, 160);
            this.label88.Name = "label88";
            this.label88.Text = "IR Beta -";
            // 
            // txtIrBetaN
            // 
            this.txtIrBetaN.Location = new System.Drawing.Point(635, 157);
            this.txtIrBetaN.ReadOnly = true;
            this.txtIrBetaN.Name = "txtIrBetaN";
            this.txtIrBetaN.Size = new System.Drawing.Size(140, 20);
            this.txtIrBetaN.TabIndex = 53;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(70, 335);
            this.label89.Name = "label89";
            this.label89.Text = "Seviye";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(140, 335);
            this.label90.Name = "label90";
            this.label90.Text = "Otomatik Reset";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(315, 335);
            this.label91.Name = "label91";
            this.label91.Text = "Röle";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(510, 335);
            this.label92.Name = "label92";
            this.label92.Text = "Yön";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(665, 335);
            this.label93.Name = "label93";
            this.label93.Text = "Gecikme (sn)";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(750, 335);
            this.label94.Name = "label94";
            this.label94.Text = "Histerezis";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(10, 360);
            this.label95.Name = "label95";
            this.label95.Text = "Alarm 1";
            // 
            // alarm1_level
            // 
            this.alarm1_level.Location = new System.Drawing.Point(70, 357);
            this.alarm1_level.Name = "alarm1_level";
            this.alarm1_level.Size = new System.Drawing.Size(60, 20);
            this.alarm1_level.TabIndex = 61;
            // 
            // pnlA1AutoReset
            // 
            this.pnlA1AutoReset.Controls.Add(this.cbA1AutoReset);
            this.pnlA1AutoReset.Controls.Add(this.cbA1AutoResetKapali);
            this.pnlA1AutoReset.Location = new System.Drawing.Point(140, 355);
            this.pnlA1AutoReset.Name = "pnlA1AutoReset";
            this.pnlA1AutoReset.Size = new System.Drawing.Size(170, 24);
            this.pnlA1AutoReset.TabIndex = 62;
            // 
            // cbA1AutoReset
            // 
            this.cbA1AutoReset.Location = new System.Drawing.Point(0, 2);
            this.cbA1AutoReset.Name = "cbA1AutoReset";
            this.cbA1AutoReset.Size = new System.Drawing.Size(85, 20);
            this.cbA1AutoReset.TabIndex = 0;
            this.cbA1AutoReset.Text = "Açık";
            this.cbA1AutoReset.UseVisualStyleBackColor = true;
            // 
            // cbA1AutoResetKapali
            // 
            this.cbA1AutoResetKapali.Location = new System.Drawing.Point(88, 2);
            this.cbA1AutoResetKapali.Name = "cbA1AutoResetKapali";
            this.cbA1AutoResetKapali.Size = new System.Drawing.Size(95, 20);
            this.cbA1AutoResetKapali.TabIndex = 1;
            this.cbA1AutoResetKapali.Text = "Kapalı";
            this.cbA1AutoResetKapali.UseVisualStyleBackColor = true;
            // 
            // pnlA1Relay
            // 
            this.pnlA1Relay.Controls.Add(this.cbA1Relay);
            this.pnlA1Relay.Controls.Add(this.cbA1RelayEnerjisiz);
            this.pnlA1Relay.Location = new System.Drawing.Point(315, 355);
            this.pnlA1Relay.Name = "pnlA1Relay";
            this.pnlA1Relay.Size = new System.Drawing.Size(190, 24);
            this.pnlA1Relay.TabIndex = 63;
            // 
            // cbA1Relay
            // 
            this.cbA1Relay.Location = new System.Drawing.Point(0, 2);
            this.cbA1Relay.Name = "cbA1Relay";
            this.cbA1Relay.Size = new System.Drawing.Size(85, 20);
            this.cbA1Relay.TabIndex = 0;
            this.cbA1Relay.Text = "Enerjili";
            this.cbA1Relay.UseVisualStyleBackColor = true;
            // 
            // cbA1RelayEnerjisiz
            // 
            this.cbA1RelayEnerjisiz.Location = new System.Drawing.Point(88, 2);
            this.cbA1RelayEnerjisiz.Name = "cbA1RelayEnerjisiz";
            this.cbA1RelayEnerjisiz.Size = new System.Drawing.Size(95, 20);
            this.cbA1RelayEnerjisiz.TabIndex = 1;
            this.cbA1RelayEnerjisiz.Text = "Enerjisiz";
            this.cbA1RelayEnerjisiz.UseVisualStyleBackColor = true;
            // 
            // pnlA1Direction
            // 
            this.pnlA1Direction.Controls.Add(this.cbA1Direction);
            this.pnlA1Direction.Controls.Add(this.cbA1DirectionInen);
            this.pnlA1Direction.Location = new System.Drawing.Point(510, 355);
            this.pnlA1Direction.Name = "pnlA1Direction";
            this.pnlA1Direction.Size = new System.Drawing.Size(150, 24);
            this.pnlA1Direction.TabIndex = 64;
            // 
            // cbA1Direction
            // 
            this.cbA1Direction.Location = new System.Drawing.Point(0, 2);
            this.cbA1Direction.Name = "cbA1Direction";
            this.cbA1Direction.Size = new System.Drawing.Size(85, 20);
            this.cbA1Direction.TabIndex = 0;
            this.cbA1Direction.Text = "Çıkan";
            this.cbA1Direction.UseVisualStyleBackColor = true;
            // 
            // cbA1DirectionInen
            // 
            this.cbA1DirectionInen.Location = new System.Drawing.Point(88, 2);
            this.cbA1DirectionInen.Name = "cbA1DirectionInen";
            this.cbA1DirectionInen.Size = new System.Drawing.Size(95, 20);
            this.cbA1DirectionInen.TabIndex = 1;
            this.cbA1DirectionInen.Text = "İnen";
            this.cbA1DirectionInen.UseVisualStyleBackColor = true;
            // 
            // nA1OffDelay
            // 
            this.nA1OffDelay.Location = new System.Drawing.Point(665, 357);
            this.nA1OffDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nA1OffDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nA1OffDelay.Name = "nA1OffDelay";
            this.nA1OffDelay.Size = new System.Drawing.Size(70, 20);
            this.nA1OffDelay.TabIndex = 65;
            // 
            // a1histerisiz
            // 
            this.a1histerisiz.Location = new System.Drawing.Point(750, 357);
            this.a1histerisiz.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.a1histerisiz.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.a1histerisiz.Name = "a1histerisiz";
            this.a1histerisiz.Size = new System.Drawing.Size(60, 20);
            this.a1histerisiz.TabIndex = 66;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(10, 390);
            this.label96.Name = "label96";
            this.label96.Text = "Alarm 2";
            // 
            // alarm2_level
            // 
            this.alarm2_level.Location = new System.Drawing.Point(70, 387);
            this.alarm2_level.Name = "alarm2_level";
            this.alarm2_level.Size = new System.Drawing.Size(60, 20);
            this.alarm2_level.TabIndex = 68;
            // 
            // pnlA2AutoReset
            // 
            this.pnlA2AutoReset.Controls.Add(this.cbA2AutoReset);
            this.pnlA2AutoReset.Controls.Add(this.cbA2AutoResetKapali);
            this.pnlA2AutoReset.Location = new System.Drawing.Point(140, 385);
            this.pnlA2AutoReset.Name = "pnlA2AutoReset";
            this.pnlA2AutoReset.Size = new System.Drawing.Size(170, 24);
            this.pnlA2AutoReset.TabIndex = 69;
            // 
            // cbA2AutoReset
            // 
            this.cbA2AutoReset.Location = new System.Drawing.Point(0, 2);
            this.cbA2AutoReset.Name = "cbA2AutoReset";
            this.cbA2AutoReset.Size = new System.Drawing.Size(85, 20);
            this.cbA2AutoReset.TabIndex = 0;
            this.cbA2AutoReset.Text = "Açık";
            this.cbA2AutoReset.UseVisualStyleBackColor = true;
            // 
            // cbA2AutoResetKapali
            // 
            this.cbA2AutoResetKapali.Location = new System.Drawing.Point(88, 2);
            this.cbA2AutoResetKapali.Name = "cbA2AutoResetKapali";
            this.cbA2AutoResetKapali.Size = new System.Drawing.Size(95, 20);
            this.cbA2AutoResetKapali.TabIndex = 1;
            this.cbA2AutoResetKapali.Text = "Kapalı";
            this.cbA2AutoResetKapali.UseVisualStyleBackColor = true;
            // 
            // pnlA2Relay
            // 
            this.pnlA2Relay.Controls.Add(this.cbA2Relay);
            this.pnlA2Relay.Controls.Add(this.cbA2RelayEnerjisiz);
            this.pnlA2Relay.Location = new System.Drawing.Point(315, 385);
            this.pnlA2Relay.Name = "pnlA2Relay";
            this.pnlA2Relay.Size = new System.Drawing.Size(190, 24);
            this.pnlA2Relay.TabIndex = 70;
            // 
            // cbA2Relay
            // 
            this.cbA2Relay.Location = new System.Drawing.Point(0, 2);
            this.cbA2Relay.Name = "cbA2Relay";
            this.cbA2Relay.Size = new System.Drawing.Size(85, 20);
            this.cbA2Relay.TabIndex = 0;
            this.cbA2Relay.Text = "Enerjili";
            this.cbA2Relay.UseVisualStyleBackColor = true;
            // 
            // cbA2RelayEnerjisiz
            // 
            this.cbA2RelayEnerjisiz.Location = new System.Drawing.Point(88, 2);
            this.cbA2RelayEnerjisiz.Name = "cbA2RelayEnerjisiz";
            this.cbA2RelayEnerjisiz.Size = new System.Drawing.Size(95, 20);
            this.cbA2RelayEnerjisiz.TabIndex = 1;
            this.cbA2RelayEnerjisiz.Text = "Enerjisiz";
            this.cbA2RelayEnerjisiz.UseVisualStyleBackColor = true;
            // 
            // pnlA2Direction
            // 
            this.pnlA2Direction.Controls.Add(this.cbA2Direction);
            this.pnlA2Direction.Controls.Add(this.cbA2DirectionInen);
            this.pnlA2Direction.Location = new System.Drawing.Point(510, 385);
            this.pnlA2Direction.Name = "pnlA2Direction";
            this.pnlA2Direction.Size = new System.Drawing.Size(150, 24);
            this.pnlA2Direction.TabIndex = 71;
            // 
            // cbA2Direction
            // 
            this.cbA2Direction.Location = new System.Drawing.Point(0, 2);
            this.cbA2Direction.Name = "cbA2Direction";
            this.cbA2Direction.Size = new System.Drawing.Size(85, 20);
            this.cbA2Direction.TabIndex = 0;
            this.cbA2Direction.Text = "Çıkan";
            this.cbA2Direction.UseVisualStyleBackColor = true;
            // 
            // cbA2DirectionInen
            // 
            this.cbA2DirectionInen.Location = new System.Drawing.Point(88, 2);
            this.cbA2DirectionInen.Name = "cbA2DirectionInen";
            this.cbA2DirectionInen.Size = new System.Drawing.Size(95, 20);
            this.cbA2DirectionInen.TabIndex = 1;
            this.cbA2DirectionInen.Text = "İnen";
            this.cbA2DirectionInen.UseVisualStyleBackColor = true;
            // 
            // nA2OffDelay
            // 
            this.nA2OffDelay.Location = new System.Drawing.Point(665, 387);
            this.nA2OffDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nA2OffDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nA2OffDelay.Name = "nA2OffDelay";
            this.nA2OffDelay.Size = new System.Drawing.Size(70, 20);
            this.nA2OffDelay.TabIndex = 72;
            // 
            // a2histerisiz
            // 
            this.a2histerisiz.Location = new System.Drawing.Point(750, 387);
            this.a2histerisiz.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.a2histerisiz.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.a2histerisiz.Name = "a2histerisiz";
            this.a2histerisiz.Size = new System.Drawing.Size(60, 20);
            this.a2histerisiz.TabIndex = 73;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(10, 420);
            this.label97.Name = "label97";
            this.label97.Text = "Alarm 3";
            // 
            // alarm3_level
            // 
            this.alarm3_level.Location = new System.Drawing.Point(70, 417);
            this.alarm3_level.Name = "alarm3_level";
            this.alarm3_level.Size = new System.Drawing.Size(60, 20);
            this.alarm3_level.TabIndex = 75;
            // 
            // pnlA3AutoReset
            // 
            this.pnlA3AutoReset.Controls.Add(this.cbA3AutoReset);
            this.pnlA3AutoReset.Controls.Add(this.cbA3AutoResetKapali);
            this.pnlA3AutoReset.Location = new System.Drawing.Point(140, 415);
            this.pnlA3AutoReset.Name = "pnlA3AutoReset";
            this.pnlA3AutoReset.Size = new System.Drawing.Size(170, 24);
            this.pnlA3AutoReset.TabIndex = 76;
            // 
            // cbA3AutoReset
            // 
            this.cbA3AutoReset.Location = new System.Drawing.Point(0, 2);
            this.cbA3AutoReset.Name = "cbA3AutoReset";
            this.cbA3AutoReset.Size = new System.Drawing.Size(85, 20);
            this.cbA3AutoReset.TabIndex = 0;
            this.cbA3AutoReset.Text = "Açık";
            this.cbA3AutoReset.UseVisualStyleBackColor = true;
            // 
            // cbA3AutoResetKapali
            // 
            this.cbA3AutoResetKapali.Location = new System.Drawing.Point(88, 2);
            this.cbA3AutoResetKapali.Name = "cbA3AutoResetKapali";
            this.cbA3AutoResetKapali.Size = new System.Drawing.Size(95, 20);
            this.cbA3AutoResetKapali.TabIndex = 1;
            this.cbA3AutoResetKapali.Text = "Kapalı";
            this.cbA3AutoResetKapali.UseVisualStyleBackColor = true;
            // 
            // pnlA3Relay
            // 
            this.pnlA3Relay.Controls.Add(this.cbA3Relay);
            this.pnlA3Relay.Controls.Add(this.cbA3RelayEnerjisiz);
            this.pnlA3Relay.Location = new System.Drawing.Point(315, 415);
            this.pnlA3Relay.Name = "pnlA3Relay";
            this.pnlA3Relay.Size = new System.Drawing.Size(190, 24);
            this.pnlA3Relay.TabIndex = 77;
            // 
            // cbA3Relay
            // 
            this.cbA3Relay.Location = new System.Drawing.Point(0, 2);
            this.cbA3Relay.Name = "cbA3Relay";
            this.cbA3Relay.Size = new System.Drawing.Size(85, 20);
            this.cbA3Relay.TabIndex = 0;
            this.cbA3Relay.Text = "Enerjili";
            this.cbA3Relay.UseVisualStyleBackColor = true;
            // 
            // cbA3RelayEnerjisiz
            // 
            this.cbA3RelayEnerjisiz.Location = new System.Drawing.Point(88, 2);
            this.cbA3RelayEnerjisiz.Name = "cbA3RelayEnerjisiz";
            this.cbA3RelayEnerjisiz.Size = new System.Drawing.Size(95, 20);
            this.cbA3RelayEnerjisiz.TabIndex = 1;
            this.cbA3RelayEnerjisiz.Text = "Enerjisiz";
            this.cbA3RelayEnerjisiz.UseVisualStyleBackColor = true;
            // 
            // pnlA3Direction
            // 
            this.pnlA3Direction.Controls.Add(this.cbA3Direction);
            this.pnlA3Direction.Controls.Add(this.cbA3DirectionInen);
            this.pnlA3Direction.Location = new System.Drawing.Point(510, 415);
            this.pnlA3Direction.Name = "pnlA3Direction";
            this.pnlA3Direction.Size = new System.Drawing.Size(150, 24);
            this.pnlA3Direction.TabIndex = 78;
            // 
            // cbA3Direction
            // 
            this.cbA3Direction.Location = new System.Drawing.Point(0, 2);
            this.cbA3Direction.Name = "cbA3Direction";
            this.cbA3Direction.Size = new System.Drawing.Size(85, 20);
            this.cbA3Direction.TabIndex = 0;
            this.cbA3Direction.Text = "Çıkan";
            this.cbA3Direction.UseVisualStyleBackColor = true;
            // 
            // cbA3DirectionInen
            // 
            this.cbA3DirectionInen.Location = new System.Drawing.Point(88, 2);
            this.cbA3DirectionInen.Name = "cbA3DirectionInen";
            this.cbA3DirectionInen.Size = new System.Drawing.Size(95, 20);
            this.cbA3DirectionInen.TabIndex = 1;
            this.cbA3DirectionInen.Text = "İnen";
            this.cbA3DirectionInen.UseVisualStyleBackColor = true;
            // 
            // nA3OffDelay
            // 
            this.nA3OffDelay.Location = new System.Drawing.Point(665, 417);
            this.nA3OffDelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nA3OffDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nA3OffDelay.Name = "nA3OffDelay";
            this.nA3OffDelay.Size = new System.Drawing.Size(70, 20);
            this.nA3OffDelay.TabIndex = 79;
            // 
            // a3histerisiz
            // 
            this.a3histerisiz.Location = new System.Drawing.Point(750, 417);
            this.a3histerisiz.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.a3histerisiz.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.a3histerisiz.Name = "a3histerisiz";
            this.a3histerisiz.Size = new System.Drawing.Size(60, 20);
            this.a3histerisiz.TabIndex = 80;
            // 
            // btn_gonder
            // 
            this.btn_gonder.Location = new System.Drawing.Point(10, 460);
            this.btn_gonder.Name = "btn_gonder";
            this.btn_gonder.Size = new System.Drawing.Size(220, 30);
            this.btn_gonder.TabIndex = 81;
            this.btn_gonder.Text = "Konfigürasyonu Gönder";
            this.btn_gonder.UseVisualStyleBackColor = true;
            this.btn_gonder.Click += new System.EventHandler(this.btn_gonder_Click);
            // 
            // gbCihaz
            // 
            this.gbCihaz.Controls.Add(this.label98);
            this.gbCihaz.Controls.Add(this.dedektorId);
            this.gbCihaz.Controls.Add(this.label99);
            this.gbCihaz.Controls.Add(this.baseSeriNo);
            this.gbCihaz.Controls.Add(this.label100);
            this.gbCihaz.Controls.Add(this.txtSensorSeriNo);
            this.gbCihaz.Controls.Add(this.label101);
            this.gbCihaz.Controls.Add(this.txtSistemDate);
            this.gbCihaz.Controls.Add(this.label102);
            this.gbCihaz.Controls.Add(this.txtLoc);
            this.gbCihaz.Controls.Add(this.label103);
            this.gbCihaz.Controls.Add(this.txtXtrmManDate);
            this.gbCihaz.Controls.Add(this.label104);
            this.gbCihaz.Controls.Add(this.nAnalogOutLevel1Fault);
            this.gbCihaz.Controls.Add(this.label105);
            this.gbCihaz.Controls.Add(this.nAnalogOutLevel1WarmUp);
            this.gbCihaz.Controls.Add(this.label106);
            this.gbCihaz.Controls.Add(this.nAnalogOutLevel2Calibration);
            this.gbCihaz.Controls.Add(this.label107);
            this.gbCihaz.Controls.Add(this.nAnalogOutLevel2Inhibit);
            this.gbCihaz.Controls.Add(this.label108);
            this.gbCihaz.Controls.Add(this.nAnalogOutLevel3OverRange);
            this.gbCihaz.Controls.Add(this.label109);
            this.gbCihaz.Controls.Add(this.nAnalogOutLevel3Zero);
            this.gbCihaz.Controls.Add(this.label110);
            this.gbCihaz.Controls.Add(this.cbBaudRate);
            this.gbCihaz.Controls.Add(this.label111);
            this.gbCihaz.Controls.Add(this.pnlEkranDili);
            this.gbCihaz.Controls.Add(this.label112);
            this.gbCihaz.Controls.Add(this.pnlDedektorModeli);
            this.gbCihaz.Controls.Add(this.cbTestWarning);
            this.gbCihaz.Controls.Add(this.cbZeroSpread);
            this.gbCihaz.Controls.Add(this.cbRS485HataIptal);
            this.gbCihaz.Controls.Add(this.cbRoleHataIptal);
            this.gbCihaz.Controls.Add(this.cbKalibrasyonHataIptal);
            this.gbCihaz.Controls.Add(this.cbPilHataIptal);
            this.gbCihaz.Controls.Add(this.btn_Gonder_Device);
            this.gbCihaz.Location = new System.Drawing.Point(840, 5);
            this.gbCihaz.Name = "gbCihaz";
            this.gbCihaz.Size = new System.Drawing.Size(415, 560);
            this.gbCihaz.TabIndex = 1;
            this.gbCihaz.Text = "Cihaz Ayarları";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(10, 25);
            this.label98.Name = "label98";
            this.label98.Text = "Dedektör ID";
            // 
            // dedektorId
            // 
            this.dedektorId.Location = new System.Drawing.Point(165, 22);
            this.dedektorId.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.dedektorId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dedektorId.Name = "dedektorId";
            this.dedektorId.Size = new System.Drawing.Size(80, 20);
            this.dedektorId.TabIndex = 1;
            this.dedektorId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(10, 51);
            this.label99.Name = "label99";
            this.label99.Text = "Baz Seri No";
            // 
            // baseSeriNo
            // 
            this.baseSeriNo.Location = new System.Drawing.Point(165, 48);
            this.baseSeriNo.Name = "baseSeriNo";
            this.baseSeriNo.Size = new System.Drawing.Size(235, 20);
            this.baseSeriNo.TabIndex = 3;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(10, 77);
            this.label100.Name = "label100";
            this.label100.Text = "Sensör Seri No";
            // 
            // txtSensorSeriNo
            // 
            this.txtSensorSeriNo.Location = new System.Drawing.Point(165, 74);
            this.txtSensorSeriNo.Name = "txtSensorSeriNo";
            this.txtSensorSeriNo.Size = new System.Drawing.Size(235, 20);
            this.txtSensorSeriNo.TabIndex = 5;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 103);
            this.label101.Name = "label101";
            this.label101.Text = "Sistem Tarihi";
            // 
            // txtSistemDate
            // 
            this.txtSistemDate.Location = new System.Drawing.Point(165, 100);
            this.txtSistemDate.ReadOnly = true;
            this.txtSistemDate.Name = "txtSistemDate";
            this.txtSistemDate.Size = new System.Drawing.Size(235, 20);
            this.txtSistemDate.TabIndex = 7;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 129);
            this.label102.Name = "label102";
            this.label102.Text = "Lokasyon";
            // 
            // txtLoc
            // 
            this.txtLoc.Location = new System.Drawing.Point(165, 126);
            this.txtLoc.MaxLength = 32;
            this.txtLoc.Name = "txtLoc";
            this.txtLoc.Size = new System.Drawing.Size(235, 20);
            this.txtLoc.TabIndex = 9;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 155);
            this.label103.Name = "label103";
            this.label103.Text = "Üretim Tarihi (yyyy/MM)";
            // 
            // txtXtrmManDate
            // 
            this.txtXtrmManDate.Location = new System.Drawing.Point(165, 152);
            this.txtXtrmManDate.Name = "txtXtrmManDate";
            this.txtXtrmManDate.Size = new System.Drawing.Size(235, 20);
            this.txtXtrmManDate.TabIndex = 11;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 181);
            this.label104.Name = "label104";
            this.label104.Text = "Analog Hata (mA)";
            // 
            // nAnalogOutLevel1Fault
            // 
            this.nAnalogOutLevel1Fault.DecimalPlaces = 1;
            this.nAnalogOutLevel1Fault.Location = new System.Drawing.Point(165, 178);
            this.nAnalogOutLevel1Fault.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nAnalogOutLevel1Fault.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nAnalogOutLevel1Fault.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAnalogOutLevel1Fault.Name = "nAnalogOutLevel1Fault";
            this.nAnalogOutLevel1Fault.Size = new System.Drawing.Size(80, 20);
            this.nAnalogOutLevel1Fault.TabIndex = 13;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 207);
            this.label105.Name = "label105";
            this.label105.Text = "Analog Isınma (mA)";
            // 
            // nAnalogOutLevel1WarmUp
            // 
            this.nAnalogOutLevel1WarmUp.DecimalPlaces = 1;
            this.nAnalogOutLevel1WarmUp.Location = new System.Drawing.Point(165, 204);
            this.nAnalogOutLevel1WarmUp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nAnalogOutLevel1WarmUp.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nAnalogOutLevel1WarmUp.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAnalogOutLevel1WarmUp.Name = "nAnalogOutLevel1WarmUp";
            this.nAnalogOutLevel1WarmUp.Size = new System.Drawing.Size(80, 20);
            this.nAnalogOutLevel1WarmUp.TabIndex = 15;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 233);
            this.label106.Name = "label106";
            this.label106.Text = "Analog Kalibrasyon (mA)";
            // 
            // nAnalogOutLevel2Calibration
            // 
            this.nAnalogOutLevel2Calibration.DecimalPlaces = 1;
            this.nAnalogOutLevel2Calibration.Location = new System.Drawing.Point(165, 230);
            this.nAnalogOutLevel2Calibration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nAnalogOutLevel2Calibration.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nAnalogOutLevel2Calibration.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAnalogOutLevel2Calibration.Name = "nAnalogOutLevel2Calibration";
            this.nAnalogOutLevel2Calibration.Size = new System.Drawing.Size(80, 20);
            this.nAnalogOutLevel2Calibration.TabIndex = 17;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 259);
            this.label107.Name = "label107";
            this.label107.Text = "Analog İnhibit (mA)";
            // 
            // nAnalogOutLevel2Inhibit
            // 
            this.nAnalogOutLevel2Inhibit.DecimalPlaces = 1;
            this.nAnalogOutLevel2Inhibit.Location = new System.Drawing.Point(165, 256);
            this.nAnalogOutLevel2Inhibit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nAnalogOutLevel2Inhibit.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nAnalogOutLevel2Inhibit.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAnalogOutLevel2Inhibit.Name = "nAnalogOutLevel2Inhibit";
            this.nAnalogOutLevel2Inhibit.Size = new System.Drawing.Size(80, 20);
            this.nAnalogOutLevel2Inhibit.TabIndex = 19;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 285);
            this.label108.Name = "label108";
            this.label108.Text = "Analog Aşım (mA)";
            // 
            // nAnalogOutLevel3OverRange
            // 
            this.nAnalogOutLevel3OverRange.DecimalPlaces = 1;
            this.nAnalogOutLevel3OverRange.Location = new System.Drawing.Point(165, 282);
            this.nAnalogOutLevel3OverRange.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nAnalogOutLevel3OverRange.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nAnalogOutLevel3OverRange.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAnalogOutLevel3OverRange.Name = "nAnalogOutLevel3OverRange";
            this.nAnalogOutLevel3OverRange.Size = new System.Drawing.Size(80, 20);
            this.nAnalogOutLevel3OverRange.TabIndex = 21;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 311);
            this.label109.Name = "label109";
            this.label109.Text = "Analog Sıfır (mA)";
            // 
            // nAnalogOutLevel3Zero
            // 
            this.nAnalogOutLevel3Zero.DecimalPlaces = 1;
            this.nAnalogOutLevel3Zero.Location = new System.Drawing.Point(165, 308);
            this.nAnalogOutLevel3Zero.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nAnalogOutLevel3Zero.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nAnalogOutLevel3Zero.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nAnalogOutLevel3Zero.Name = "nAnalogOutLevel3Zero";
            this.nAnalogOutLevel3Zero.Size = new System.Drawing.Size(80, 20);
            this.nAnalogOutLevel3Zero.TabIndex = 23;
            this.nAnalogOutLevel3Zero.ValueChanged += new System.EventHandler(this.nAnalogOutLevel3Zero_ValueChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 337);
            this.label110.Name = "label110";
            this.label110.Text = "Baud Hızı";
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.Items.AddRange(new object[] {
            "9600",
            "57600"});
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRate.Location = new System.Drawing.Point(165, 334);
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.Size = new System.Drawing.Size(120, 21);
            this.cbBaudRate.TabIndex = 25;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 363);
            this.label111.Name = "label111";
            this.label111.Text = "Ekran Dili";
            // 
            // pnlEkranDili
            // 
            this.pnlEkranDili.Controls.Add(this.rbLanguageTur);
            this.pnlEkranDili.Controls.Add(this.rbLanguageEng);
            this.pnlEkranDili.Location = new System.Drawing.Point(165, 358);
            this.pnlEkranDili.Name = "pnlEkranDili";
            this.pnlEkranDili.Size = new System.Drawing.Size(240, 24);
            this.pnlEkranDili.TabIndex = 27;
            // 
            // rbLanguageTur
            // 
            this.rbLanguageTur.Location = new System.Drawing.Point(0, 2);
            this.rbLanguageTur.Name = "rbLanguageTur";
            this.rbLanguageTur.Size = new System.Drawing.Size(90, 20);
            this.rbLanguageTur.TabIndex = 0;
            this.rbLanguageTur.Text = "Türkçe";
            this.rbLanguageTur.UseVisualStyleBackColor = true;
            // 
            // rbLanguageEng
            // 
            this.rbLanguageEng.Location = new System.Drawing.Point(95, 2);
            this.rbLanguageEng.Name = "rbLanguageEng";
            this.rbLanguageEng.Size = new System.Drawing.Size(90, 20);
            this.rbLanguageEng.TabIndex = 1;
            this.rbLanguageEng.Text = "English";
            this.rbLanguageEng.UseVisualStyleBackColor = true;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(10, 389);
            this.label112.Name = "label112";
            this.label112.Text = "Dedektör Modeli";
            // 
            // pnlDedektorModeli
            // 
            this.pnlDedektorModeli.Controls.Add(this.rbDedektorModeliPQD);
            this.pnlDedektorModeli.Controls.Add(this.rbDedektorModeliPQN);
            this.pnlDedektorModeli.Location = new System.Drawing.Point(165, 384);
            this.pnlDedektorModeli.Name = "pnlDedektorModeli";
            this.pnlDedektorModeli.Size = new System.Drawing.Size(240, 24);
            this.pnlDedektorModeli.TabIndex = 29;
            // 
            // rbDedektorModeliPQD
            // 
            this.rbDedektorModeliPQD.Location = new System.Drawing.Point(0, 2);
            this.rbDedektorModeliPQD.Name = "rbDedektorModeliPQD";
            this.rbDedektorModeliPQD.Size = new System.Drawing.Size(90, 20);
            this.rbDedektorModeliPQD.TabIndex = 0;
            this.rbDedektorModeliPQD.Text = "PQ-D";
            this.rbDedektorModeliPQD.UseVisualStyleBackColor = true;
            // 
            // rbDedektorModeliPQN
            // 
            this.rbDedektorModeliPQN.Location = new System.Drawing.Point(95, 2);
            this.rbDedektorModeliPQN.Name = "rbDedektorModeliPQN";
            this.rbDedektorModeliPQN.Size = new System.Drawing.Size(90, 20);
            this.rbDedektorModeliPQN.TabIndex = 1;
            this.rbDedektorModeliPQN.Text = "PQ-N";
            this.rbDedektorModeliPQN.UseVisualStyleBackColor = true;
            // 
            // cbTestWarning
            // 
            this.cbTestWarning.Location = new System.Drawing.Point(10, 416);
            this.cbTestWarning.Name = "cbTestWarning";
            this.cbTestWarning.Size = new System.Drawing.Size(190, 20);
            this.cbTestWarning.TabIndex = 30;
            this.cbTestWarning.Text = "Test Uyarısı";
            this.cbTestWarning.UseVisualStyleBackColor = true;
            // 
            // cbZeroSpread
            // 
            this.cbZeroSpread.Location = new System.Drawing.Point(210, 416);
            this.cbZeroSpread.Name = "cbZeroSpread";
            this.cbZeroSpread.Size = new System.Drawing.Size(190, 20);
            this.cbZeroSpread.TabIndex = 31;
            this.cbZeroSpread.Text = "Sıfır Yayılımı";
            this.cbZeroSpread.UseVisualStyleBackColor = true;
            this.cbZeroSpread.CheckedChanged += new System.EventHandler(this.cbZeroSpread_CheckedChanged);
            // 
            // cbRS485HataIptal
            // 
            this.cbRS485HataIptal.Location = new System.Drawing.Point(10, 440);
            this.cbRS485HataIptal.Name = "cbRS485HataIptal";
            this.cbRS485HataIptal.Size = new System.Drawing.Size(190, 20);
            this.cbRS485HataIptal.TabIndex = 32;
            this.cbRS485HataIptal.Text = "RS485 Hata İptal";
            this.cbRS485HataIptal.UseVisualStyleBackColor = true;
            // 
            // cbRoleHataIptal
            // 
            this.cbRoleHataIptal.Location = new System.Drawing.Point(210, 440);
            this.cbRoleHataIptal.Name = "cbRoleHataIptal";
            this.cbRoleHataIptal.Size = new System.Drawing.Size(190, 20);
            this.cbRoleHataIptal.TabIndex = 33;
            this.cbRoleHataIptal.Text = "Röle Kartı Hata İptal";
            this.cbRoleHataIptal.UseVisualStyleBackColor = true;
            // 
            // cbKalibrasyonHataIptal
            // 
            this.cbKalibrasyonHataIptal.Location = new System.Drawing.Point(10, 464);
            this.cbKalibrasyonHataIptal.Name = "cbKalibrasyonHataIptal";
            this.cbKalibrasyonHataIptal.Size = new System.Drawing.Size(190, 20);
            this.cbKalibrasyonHataIptal.TabIndex = 34;
            this.cbKalibrasyonHataIptal.Text = "Kalibrasyon Hata İptal";
            this.cbKalibrasyonHataIptal.UseVisualStyleBackColor = true;
            // 
            // cbPilHataIptal
            // 
            this.cbPilHataIptal.Location = new System.Drawing.Point(210, 464);
            this.cbPilHataIptal.Name = "cbPilHataIptal";
            this.cbPilHataIptal.Size = new System.Drawing.Size(190, 20);
            this.cbPilHataIptal.TabIndex = 35;
            this.cbPilHataIptal.Text = "Pil Hata İptal";
            this.cbPilHataIptal.UseVisualStyleBackColor = true;
            // 
            // btn_Gonder_Device
            // 
            this.btn_Gonder_Device.Location = new System.Drawing.Point(10, 492);
            this.btn_Gonder_Device.Name = "btn_Gonder_Device";
            this.btn_Gonder_Device.Size = new System.Drawing.Size(220, 30);
            this.btn_Gonder_Device.TabIndex = 36;
            this.btn_Gonder_Device.Text = "Cihaz Ayarlarını Gönder";
            this.btn_Gonder_Device.UseVisualStyleBackColor = true;
            this.btn_Gonder_Device.Click += new System.EventHandler(this.btn_Gonder_Device_Click);
            // 
            // pnlSertifika
            // 
            this.pnlSertifika.Controls.Add(this.label113);
            this.pnlSertifika.Controls.Add(this.txtSUrun);
            this.pnlSertifika.Controls.Add(this.label114);
            this.pnlSertifika.Controls.Add(this.txtSSeriNo);
            this.pnlSertifika.Controls.Add(this.label115);
            this.pnlSertifika.Controls.Add(this.txtSSensorType);
            this.pnlSertifika.Controls.Add(this.label116);
            this.pnlSertifika.Controls.Add(this.txtSGaz);
            this.pnlSertifika.Controls.Add(this.label117);
            this.pnlSertifika.Controls.Add(this.txtSPIDGaz);
            this.pnlSertifika.Controls.Add(this.label118);
            this.pnlSertifika.Controls.Add(this.txtSOlcuBirimi);
            this.pnlSertifika.Controls.Add(this.label119);
            this.pnlSertifika.Controls.Add(this.txtSVersion);
            this.pnlSertifika.Controls.Add(this.label120);
            this.pnlSertifika.Controls.Add(this.txtSYazilimTarihi);
            this.pnlSertifika.Controls.Add(this.label121);
            this.pnlSertifika.Controls.Add(this.txtSStandartlar);
            this.pnlSertifika.Controls.Add(this.label122);
            this.pnlSertifika.Controls.Add(this.txtKalibrasyonGazi);
            this.pnlSertifika.Controls.Add(this.label123);
            this.pnlSertifika.Controls.Add(this.txtGazSeviyesi);
            this.pnlSertifika.Controls.Add(this.label124);
            this.pnlSertifika.Controls.Add(this.txtGazNo);
            this.pnlSertifika.Controls.Add(this.label125);
            this.pnlSertifika.Controls.Add(this.txtTupSeriNo);
            this.pnlSertifika.Controls.Add(this.label126);
            this.pnlSertifika.Controls.Add(this.txtDolumTarihi);
            this.pnlSertifika.Controls.Add(this.label127);
            this.pnlSertifika.Controls.Add(this.txtTupKontrol);
            this.pnlSertifika.Controls.Add(this.label128);
            this.pnlSertifika.Controls.Add(this.txtKalibrasyonTarihi);
            this.pnlSertifika.Controls.Add(this.label129);
            this.pnlSertifika.Controls.Add(this.txtGecerlilikTarihi);
            this.pnlSertifika.Controls.Add(this.label130);
            this.pnlSertifika.Controls.Add(this.txtKalibrasyonuYapan);
            this.pnlSertifika.Controls.Add(this.cbTurkakState);
            this.pnlSertifika.Controls.Add(this.btnSertifikaKaydet);
            this.pnlSertifika.Controls.Add(this.label131);
            this.pnlSertifika.Controls.Add(this.btnTemizHava);
            this.pnlSertifika.Controls.Add(this.txtTemizHavaSonuc);
            this.pnlSertifika.Controls.Add(this.btnSpanGazi);
            this.pnlSertifika.Controls.Add(this.txtSpanGaziSonuc);
            this.pnlSertifika.Controls.Add(this.btnDogrulamaGazi);
            this.pnlSertifika.Controls.Add(this.txtDogrulamaGaziSonuc);
            this.pnlSertifika.Controls.Add(this.btnOkuduguDeger);
            this.pnlSertifika.Controls.Add(this.txtOkuduguDegerDeger);
            this.pnlSertifika.Controls.Add(this.txtOkuduguDegerSonuc);
            this.pnlSertifika.Controls.Add(this.pdfDocumentViewer1);
            this.pnlSertifika.Location = new System.Drawing.Point(0, 64);
            this.pnlSertifika.Visible = false;
            this.pnlSertifika.Name = "pnlSertifika";
            this.pnlSertifika.Size = new System.Drawing.Size(1264, 575);
            this.pnlSertifika.TabIndex = 6;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 13);
            this.label113.Name = "label113";
            this.label113.Text = "Ürün";
            // 
            // txtSUrun
            // 
            this.txtSUrun.Location = new System.Drawing.Point(140, 10);
            this.txtSUrun.Name = "txtSUrun";
            this.txtSUrun.Size = new System.Drawing.Size(270, 20);
            this.txtSUrun.TabIndex = 1;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 39);
            this.label114.Name = "label114";
            this.label114.Text = "Seri No";
            // 
            // txtSSeriNo
            // 
            this.txtSSeriNo.Location = new System.Drawing.Point(140, 36);
            this.txtSSeriNo.Name = "txtSSeriNo";
            this.txtSSeriNo.Size = new System.Drawing.Size(270, 20);
            this.txtSSeriNo.TabIndex = 3;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(10, 65);
            this.label115.Name = "label115";
            this.label115.Text = "Sensör Tipi";
            // 
            // txtSSensorType
            // 
            this.txtSSensorType.Location = new System.Drawing.Point(140, 62);
            this.txtSSensorType.Name = "txtSSensorType";
            this.txtSSensorType.Size = new System.Drawing.Size(270, 20);
            this.txtSSensorType.TabIndex = 5;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(10, 91);
            this.label116.Name = "label116";
            this.label116.Text = "Gaz";
            // 
            // txtSGaz
            // 
            this.txtSGaz.Location = new System.Drawing.Point(140, 88);
            this.txtSGaz.Name = "txtSGaz";
            this.txtSGaz.Size = new System.Drawing.Size(270, 20);
            this.txtSGaz.TabIndex = 7;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(10, 117);
            this.label117.Name = "label117";
            this.label117.Text = "PID Gazı";
            // 
            // txtSPIDGaz
            // 
            this.txtSPIDGaz.Location = new System.Drawing.Point(140, 114);
            this.txtSPIDGaz.Name = "txtSPIDGaz";
            this.txtSPIDGaz.Size = new System.Drawing.Size(270, 20);
            this.txtSPIDGaz.TabIndex = 9;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(10, 143);
            this.label118.Name = "label118";
            this.label118.Text = "Ölçü Birimi";
            // 
            // txtSOlcuBirimi
            // 
            this.txtSOlcuBirimi.Location = new System.Drawing.Point(140, 140);
            this.txtSOlcuBirimi.Name = "txtSOlcuBirimi";
            this.txtSOlcuBirimi.Size = new System.Drawing.Size(270, 20);
            this.txtSOlcuBirimi.TabIndex = 11;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(10, 169);
            this.label119.Name = "label119";
            this.label119.Text = "Yazılım Versiyonu";
            // 
            // txtSVersion
            // 
            this.txtSVersion.Location = new System.Drawing.Point(140, 166);
            this.txtSVersion.Name = "txtSVersion";
            this.txtSVersion.Size = new System.Drawing.Size(270, 20);
            this.txtSVersion.TabIndex = 13;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 195);
            this.label120.Name = "label120";
            this.label120.Text = "Yazılım Tarihi";
            // 
            // txtSYazilimTarihi
            // 
            this.txtSYazilimTarihi.Location = new System.Drawing.Point(140, 192);
            this.txtSYazilimTarihi.Name = "txtSYazilimTarihi";
            this.txtSYazilimTarihi.Size = new System.Drawing.Size(270, 20);
            this.txtSYazilimTarihi.TabIndex = 15;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(10, 221);
            this.label121.Name = "label121";
            this.label121.Text = "Standartlar";
            // 
            // txtSStandartlar
            // 
            this.txtSStandartlar.Location = new System.Drawing.Point(140, 218);
            this.txtSStandartlar.Name = "txtSStandartlar";
            this.txtSStandartlar.Size = new System.Drawing.Size(270, 20);
            this.txtSStandartlar.TabIndex = 17;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 247);
            this.label122.Name = "label122";
            this.label122.Text = "Kalibrasyon Gazı";
            // 
            // txtKalibrasyonGazi
            // 
            this.txtKalibrasyonGazi.Location = new System.Drawing.Point(140, 244);
            this.txtKalibrasyonGazi.Name = "txtKalibrasyonGazi";
            this.txtKalibrasyonGazi.Size = new System.Drawing.Size(270, 20);
            this.txtKalibrasyonGazi.TabIndex = 19;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(10, 273);
            this.label123.Name = "label123";
            this.label123.Text = "Gaz Seviyesi";
            // 
            // txtGazSeviyesi
            // 
            this.txtGazSeviyesi.Location = new System.Drawing.Point(140, 270);
            this.txtGazSeviyesi.Name = "txtGazSeviyesi";
            this.txtGazSeviyesi.Size = new System.Drawing.Size(270, 20);
            this.txtGazSeviyesi.TabIndex = 21;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(10, 299);
            this.label124.Name = "label124";
            this.label124.Text = "Gaz No";
            // 
            // txtGazNo
            // 
            this.txtGazNo.Location = new System.Drawing.Point(140, 296);
            this.txtGazNo.Name = "txtGazNo";
            this.txtGazNo.Size = new System.Drawing.Size(270, 20);
            this.txtGazNo.TabIndex = 23;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(10, 325);
            this.label125.Name = "label125";
            this.label125.Text = "Tüp Seri No";
            // 
            // txtTupSeriNo
            // 
            this.txtTupSeriNo.Location = new System.Drawing.Point(140, 322);
            this.txtTupSeriNo.Name = "txtTupSeriNo";
            this.txtTupSeriNo.Size = new System.Drawing.Size(270, 20);
            this.txtTupSeriNo.TabIndex = 25;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(10, 351);
            this.label126.Name = "label126";
            this.label126.Text = "Dolum Tarihi";
            // 
            // txtDolumTarihi
            // 
            this.txtDolumTarihi.Location = new System.Drawing.Point(140, 348);
            this.txtDolumTarihi.Name = "txtDolumTarihi";
            this.txtDolumTarihi.Size = new System.Drawing.Size(270, 20);
            this.txtDolumTarihi.TabIndex = 27;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(10, 377);
            this.label127.Name = "label127";
            this.label127.Text = "Tüp Kontrol";
            // 
            // txtTupKontrol
            // 
            this.txtTupKontrol.Location = new System.Drawing.Point(140, 374);
            this.txtTupKontrol.Name = "txtTupKontrol";
            this.txtTupKontrol.Size = new System.Drawing.Size(270, 20);
            this.txtTupKontrol.TabIndex = 29;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(10, 403);
            this.label128.Name = "label128";
            this.label128.Text = "Kalibrasyon Tarihi";
            // 
            // txtKalibrasyonTarihi
            // 
            this.txtKalibrasyonTarihi.Location = new System.Drawing.Point(140, 400);
            this.txtKalibrasyonTarihi.Name = "txtKalibrasyonTarihi";
            this.txtKalibrasyonTarihi.Size = new System.Drawing.Size(270, 20);
            this.txtKalibrasyonTarihi.TabIndex = 31;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 429);
            this.label129.Name = "label129";
            this.label129.Text = "Geçerlilik (Ay)";
            // 
            // txtGecerlilikTarihi
            // 
            this.txtGecerlilikTarihi.Location = new System.Drawing.Point(140, 426);
            this.txtGecerlilikTarihi.Name = "txtGecerlilikTarihi";
            this.txtGecerlilikTarihi.Size = new System.Drawing.Size(270, 20);
            this.txtGecerlilikTarihi.TabIndex = 33;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(10, 455);
            this.label130.Name = "label130";
            this.label130.Text = "Kalibrasyonu Yapan";
            // 
            // txtKalibrasyonuYapan
            // 
            this.txtKalibrasyonuYapan.Location = new System.Drawing.Point(140, 452);
            this.txtKalibrasyonuYapan.Name = "txtKalibrasyonuYapan";
            this.txtKalibrasyonuYapan.Size = new System.Drawing.Size(270, 20);
            this.txtKalibrasyonuYapan.TabIndex = 35;
            // 
            // cbTurkakState
            // 
            this.cbTurkakState.Location = new System.Drawing.Point(140, 478);
            this.cbTurkakState.Name = "cbTurkakState";
            this.cbTurkakState.Size = new System.Drawing.Size(200, 20);
            this.cbTurkakState.TabIndex = 36;
            this.cbTurkakState.Text = "TÜRKAK (sertifika üretme)";
            this.cbTurkakState.UseVisualStyleBackColor = true;
            // 
            // btnSertifikaKaydet
            // 
            this.btnSertifikaKaydet.Location = new System.Drawing.Point(140, 503);
            this.btnSertifikaKaydet.Name = "btnSertifikaKaydet";
            this.btnSertifikaKaydet.Size = new System.Drawing.Size(170, 28);
            this.btnSertifikaKaydet.TabIndex = 37;
            this.btnSertifikaKaydet.Text = "Sertifikayı Kaydet";
            this.btnSertifikaKaydet.UseVisualStyleBackColor = true;
            this.btnSertifikaKaydet.Click += new System.EventHandler(this.btnSertifikaKaydet_Click);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(440, 12);
            this.label131.Name = "label131";
            this.label131.Text = "Ölçüm Adımları (mA)";
            // 
            // btnTemizHava
            // 
            this.btnTemizHava.Location = new System.Drawing.Point(440, 35);
            this.btnTemizHava.Name = "btnTemizHava";
            this.btnTemizHava.Size = new System.Drawing.Size(130, 26);
            this.btnTemizHava.TabIndex = 39;
            this.btnTemizHava.Text = "Temiz Hava";
            this.btnTemizHava.UseVisualStyleBackColor = true;
            this.btnTemizHava.Click += new System.EventHandler(this.btnTemizHava_Click);
            // 
            // txtTemizHavaSonuc
            // 
            this.txtTemizHavaSonuc.Location = new System.Drawing.Point(580, 38);
            this.txtTemizHavaSonuc.ReadOnly = true;
            this.txtTemizHavaSonuc.Visible = false;
            this.txtTemizHavaSonuc.Name = "txtTemizHavaSonuc";
            this.txtTemizHavaSonuc.Size = new System.Drawing.Size(110, 20);
            this.txtTemizHavaSonuc.TabIndex = 40;
            // 
            // btnSpanGazi
            // 
            this.btnSpanGazi.Location = new System.Drawing.Point(440, 67);
            this.btnSpanGazi.Name = "btnSpanGazi";
            this.btnSpanGazi.Size = new System.Drawing.Size(130, 26);
            this.btnSpanGazi.TabIndex = 41;
            this.btnSpanGazi.Text = "Span Gazı";
            this.btnSpanGazi.UseVisualStyleBackColor = true;
            this.btnSpanGazi.Click += new System.EventHandler(this.btnSpanGazi_Click);
            // 
            // txtSpanGaziSonuc
            // 
            this.txtSpanGaziSonuc.Location = new System.Drawing.Point(580, 70);
            this.txtSpanGaziSonuc.ReadOnly = true;
            this.txtSpanGaziSonuc.Visible = false;
            this.txtSpanGaziSonuc.Name = "txtSpanGaziSonuc";
            this.txtSpanGaziSonuc.Size = new System.Drawing.Size(110, 20);
            this.txtSpanGaziSonuc.TabIndex = 42;
            // 
            // btnDogrulamaGazi
            // 
            this.btnDogrulamaGazi.Location = new System.Drawing.Point(440, 99);
            this.btnDogrulamaGazi.Name = "btnDogrulamaGazi";
            this.btnDogrulamaGazi.Size = new System.Drawing.Size(130, 26);
            this.btnDogrulamaGazi.TabIndex = 43;
            this.btnDogrulamaGazi.Text = "Doğrulama Gazı";
            this.btnDogrulamaGazi.UseVisualStyleBackColor = true;
            this.btnDogrulamaGazi.Click += new System.EventHandler(this.btnDogrulamaGazi_Click);
            // 
            // txtDogrulamaGaziSonuc
            // 
            this.txtDogrulamaGaziSonuc.Location = new System.Drawing.Point(580, 102);
            this.txtDogrulamaGaziSonuc.ReadOnly = true;
            this.txtDogrulamaGaziSonuc.Visible = false;
            this.txtDogrulamaGaziSonuc.Name = "txtDogrulamaGaziSonuc";
            this.txtDogrulamaGaziSonuc.Size = new System.Drawing.Size(110, 20);
            this.txtDogrulamaGaziSonuc.TabIndex = 44;
            // 
            // btnOkuduguDeger
            // 
            this.btnOkuduguDeger.Location = new System.Drawing.Point(440, 131);
            this.btnOkuduguDeger.Name = "btnOkuduguDeger";
            this.btnOkuduguDeger.Size = new System.Drawing.Size(130, 26);
            this.btnOkuduguDeger.TabIndex = 45;
            this.btnOkuduguDeger.Text = "Okuduğu Değer";
            this.btnOkuduguDeger.UseVisualStyleBackColor = true;
            this.btnOkuduguDeger.Click += new System.EventHandler(this.btnOkuduguDeger_Click);
            // 
            // txtOkuduguDegerDeger
            // 
            this.txtOkuduguDegerDeger.Location = new System.Drawing.Point(580, 134);
            this.txtOkuduguDegerDeger.Name = "txtOkuduguDegerDeger";
            this.txtOkuduguDegerDeger.Size = new System.Drawing.Size(50, 20);
            this.txtOkuduguDegerDeger.TabIndex = 46;
            // 
            // txtOkuduguDegerSonuc
            // 
            this.txtOkuduguDegerSonuc.Location = new System.Drawing.Point(640, 134);
            this.txtOkuduguDegerSonuc.ReadOnly = true;
            this.txtOkuduguDegerSonuc.Visible = false;
            this.txtOkuduguDegerSonuc.Name = "txtOkuduguDegerSonuc";
            this.txtOkuduguDegerSonuc.Size = new System.Drawing.Size(50, 20);
            this.txtOkuduguDegerSonuc.TabIndex = 47;
            // 
            // pdfDocumentViewer1
            // 
            this.pdfDocumentViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pdfDocumentViewer1.Location = new System.Drawing.Point(710, 10);
            this.pdfDocumentViewer1.Name = "pdfDocumentViewer1";
            this.pdfDocumentViewer1.Size = new System.Drawing.Size(545, 555);
            this.pdfDocumentViewer1.TabIndex = 48;
            // 
            // pnlEventLog
            // 
            this.pnlEventLog.Controls.Add(this.btnReadLog);
            this.pnlEventLog.Controls.Add(this.button2);
            this.pnlEventLog.Controls.Add(this.dataGridView1);
            this.pnlEventLog.Location = new System.Drawing.Point(0, 64);
            this.pnlEventLog.Visible = false;
            this.pnlEventLog.Name = "pnlEventLog";
            this.pnlEventLog.Size = new System.Drawing.Size(1270, 575);
            this.pnlEventLog.TabIndex = 7;
            // 
            // btnReadLog
            // 
            this.btnReadLog.Location = new System.Drawing.Point(20, 12);
            this.btnReadLog.Name = "btnReadLog";
            this.btnReadLog.Size = new System.Drawing.Size(120, 26);
            this.btnReadLog.TabIndex = 0;
            this.btnReadLog.Text = "Log Oku";
            this.btnReadLog.UseVisualStyleBackColor = true;
            this.btnReadLog.Click += new System.EventHandler(this.btnReadLog_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(150, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 26);
            this.button2.TabIndex = 1;
            this.button2.Text = "CSV Kaydet";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(20, 48);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1205, 450);
            this.dataGridView1.TabIndex = 2;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog2_FileOk);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1264, 661);
            this.Controls.Add(this.pnlLiveData);
            this.Controls.Add(this.pnlDataGraph);
            this.Controls.Add(this.pnlDataLogging);
            this.Controls.Add(this.pnlCalibration);
            this.Controls.Add(this.pnlWrite);
            this.Controls.Add(this.pnlSertifika);
            this.Controls.Add(this.pnlEventLog);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gas Monitor ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nA1OffDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a1histerisiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nA2OffDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a2histerisiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nA3OffDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a3histerisiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dedektorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel1Fault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel1WarmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel2Calibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel2Inhibit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel3OverRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAnalogOutLevel3Zero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlLiveData.ResumeLayout(false);
            this.pnlLiveData.PerformLayout();
            this.pnlDataGraph.ResumeLayout(false);
            this.pnlDataGraph.PerformLayout();
            this.gbDataInfo.ResumeLayout(false);
            this.gbDataInfo.PerformLayout();
            this.pnlDataLogging.ResumeLayout(false);
            this.pnlDataLogging.PerformLayout();
            this.pnlCalibration.ResumeLayout(false);
            this.pnlCalibration.PerformLayout();
            this.gbCalibration.ResumeLayout(false);
            this.gbCalibration.PerformLayout();
            this.pnlWrite.ResumeLayout(false);
            this.pnlWrite.PerformLayout();
            this.gbKonfigurasyon.ResumeLayout(false);
            this.gbKonfigurasyon.PerformLayout();
            this.pnlA1AutoReset.ResumeLayout(false);
            this.pnlA1AutoReset.PerformLayout();
            this.pnlA1Relay.ResumeLayout(false);
            this.pnlA1Relay.PerformLayout();
            this.pnlA1Direction.ResumeLayout(false);
            this.pnlA1Direction.PerformLayout();
            this.pnlA2AutoReset.ResumeLayout(false);
            this.pnlA2AutoReset.PerformLayout();
            this.pnlA2Relay.ResumeLayout(false);
            this.pnlA2Relay.PerformLayout();
            this.pnlA2Direction.ResumeLayout(false);
            this.pnlA2Direction.PerformLayout();
            this.pnlA3AutoReset.ResumeLayout(false);
            this.pnlA3AutoReset.PerformLayout();
            this.pnlA3Relay.ResumeLayout(false);
            this.pnlA3Relay.PerformLayout();
            this.pnlA3Direction.ResumeLayout(false);
            this.pnlA3Direction.PerformLayout();
            this.gbCihaz.ResumeLayout(false);
            this.gbCihaz.PerformLayout();
            this.pnlEkranDili.ResumeLayout(false);
            this.pnlEkranDili.PerformLayout();
            this.pnlDedektorModeli.ResumeLayout(false);
            this.pnlDedektorModeli.PerformLayout();
            this.pnlSertifika.ResumeLayout(false);
            this.pnlSertifika.PerformLayout();
            this.pnlEventLog.ResumeLayout(false);
            this.pnlEventLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataGraphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem writeDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sertifikaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem olayKayıtlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kullanıcıRaporuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lisansBilgileriToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel pnlLiveData;
        private System.Windows.Forms.Label label2;
        private SevenSegment.SevenSegmentArray txtGasConstValue;
        private System.Windows.Forms.Label lblGasUnit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDeviceStatus1;
        private System.Windows.Forms.TextBox txtDeviceStatus2;
        private System.Windows.Forms.TextBox txtAlarmMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCalibrationTime;
        private System.Windows.Forms.Label lblLiveDataCalTimeLabel;
        private System.Windows.Forms.Label lblLiveDataCalTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAlarm1Level;
        private System.Windows.Forms.Label a1Relay;
        private System.Windows.Forms.Label a1Direction;
        private System.Windows.Forms.Label a1AutoReset;
        private System.Windows.Forms.Label a1OffDelay;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtAlarm2Level;
        private System.Windows.Forms.Label a2Relay;
        private System.Windows.Forms.Label a2Direction;
        private System.Windows.Forms.Label a2AutoReset;
        private System.Windows.Forms.Label a2OffDelay;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAlarm3Level;
        private System.Windows.Forms.Label a3Relay;
        private System.Windows.Forms.Label a3Direction;
        private System.Windows.Forms.Label a3AutoReset;
        private System.Windows.Forms.Label a3OffDelay;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDeviceModel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSensorType;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGasType;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPIDGas;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtRelativeSens;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtMaxMeasrRange;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMaxMeasrVolume;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtScalingFactor;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtLocStrng;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtFWVersion;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtFWDate;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtTestDate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtReadAdcValue;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtGasConctPercent;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtLTWAValue;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtSTWAValue;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtCurrentOutput;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtCurLineResistor;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtInVolValue;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtSensorVolValue;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtLampVolValue;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtSensorGerilimi;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtSensorTemp;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtZeroVal;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtSpanVal;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtSpanTemp;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtCalbConcVal;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtCalDate;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtCalbDuration;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtIrPeakRdDelay;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtIrDeepRdDelay;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtIrLampPeriod;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtIrCOA;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtIrCON;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtIrCOAL;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtIrCOALNeg;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtIrCOBET;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtIrCOBETNeg;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtSicaklikDirenci;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtNTCBeta;
        private System.Windows.Forms.Panel pnlDataGraph;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.GroupBox gbDataInfo;
        private System.Windows.Forms.CheckedListBox cbListGraph;
        private System.Windows.Forms.Button btnGraphStart;
        private System.Windows.Forms.Button btnGraphStop;
        private System.Windows.Forms.Panel pnlDataLogging;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.CheckedListBox cbListLogger;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtLogFile;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown numericHour;
        private System.Windows.Forms.NumericUpDown numericMinutes;
        private System.Windows.Forms.NumericUpDown numericSeconds;
        private System.Windows.Forms.Button btnDataLogStart;
        private System.Windows.Forms.Button btnDataLogStop;
        private System.Windows.Forms.Panel pnlCalibration;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.GroupBox gbCalibration;
        private System.Windows.Forms.Button setZero;
        private System.Windows.Forms.Button setSpan1;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtSpan2;
        private System.Windows.Forms.Button setSpan2;
        private System.Windows.Forms.Label lblCalErr;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtZero;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtSpan;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtTupNo;
        private System.Windows.Forms.Panel pnlWrite;
        private System.Windows.Forms.GroupBox gbKonfigurasyon;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cbSensorType;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cbSensor;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox cbGazTipi;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cbPIDGazTipi;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox relative_sens;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox cbBirim;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox max_measr_range;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox max_measr_volume;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox serial_number;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox man_id;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox CALB_CONC_VAL;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox CALB_DURATION;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cbTestDateCycle;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox cbWriteProtect;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txtSensorManDate;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtIR_THERMISTOR_RES;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtIR_THERMISTOR_BETA;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox ir_peak_rd_delay;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox ir_deep_rd_delay;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox ir_lamp_period;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txtIrA;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox txtIrN;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox txtIrAlfa;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox txtIrAlfaN;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox txtIrBeta;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox txtIrBetaN;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox alarm1_level;
        private System.Windows.Forms.Panel pnlA1AutoReset;
        private System.Windows.Forms.RadioButton cbA1AutoReset;
        private System.Windows.Forms.RadioButton cbA1AutoResetKapali;
        private System.Windows.Forms.Panel pnlA1Relay;
        private System.Windows.Forms.RadioButton cbA1Relay;
        private System.Windows.Forms.RadioButton cbA1RelayEnerjisiz;
        private System.Windows.Forms.Panel pnlA1Direction;
        private System.Windows.Forms.RadioButton cbA1Direction;
        private System.Windows.Forms.RadioButton cbA1DirectionInen;
        private System.Windows.Forms.NumericUpDown nA1OffDelay;
        private System.Windows.Forms.NumericUpDown a1histerisiz;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox alarm2_level;
        private System.Windows.Forms.Panel pnlA2AutoReset;
        private System.Windows.Forms.RadioButton cbA2AutoReset;
        private System.Windows.Forms.RadioButton cbA2AutoResetKapali;
        private System.Windows.Forms.Panel pnlA2Relay;
        private System.Windows.Forms.RadioButton cbA2Relay;
        private System.Windows.Forms.RadioButton cbA2RelayEnerjisiz;
        private System.Windows.Forms.Panel pnlA2Direction;
        private System.Windows.Forms.RadioButton cbA2Direction;
        private System.Windows.Forms.RadioButton cbA2DirectionInen;
        private System.Windows.Forms.NumericUpDown nA2OffDelay;
        private System.Windows.Forms.NumericUpDown a2histerisiz;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox alarm3_level;
        private System.Windows.Forms.Panel pnlA3AutoReset;
        private System.Windows.Forms.RadioButton cbA3AutoReset;
        private System.Windows.Forms.RadioButton cbA3AutoResetKapali;
        private System.Windows.Forms.Panel pnlA3Relay;
        private System.Windows.Forms.RadioButton cbA3Relay;
        private System.Windows.Forms.RadioButton cbA3RelayEnerjisiz;
        private System.Windows.Forms.Panel pnlA3Direction;
        private System.Windows.Forms.RadioButton cbA3Direction;
        private System.Windows.Forms.RadioButton cbA3DirectionInen;
        private System.Windows.Forms.NumericUpDown nA3OffDelay;
        private System.Windows.Forms.NumericUpDown a3histerisiz;
        private System.Windows.Forms.Button btn_gonder;
        private System.Windows.Forms.GroupBox gbCihaz;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.NumericUpDown dedektorId;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox baseSeriNo;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox txtSensorSeriNo;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox txtSistemDate;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox txtLoc;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox txtXtrmManDate;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.NumericUpDown nAnalogOutLevel1Fault;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.NumericUpDown nAnalogOutLevel1WarmUp;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.NumericUpDown nAnalogOutLevel2Calibration;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.NumericUpDown nAnalogOutLevel2Inhibit;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.NumericUpDown nAnalogOutLevel3OverRange;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.NumericUpDown nAnalogOutLevel3Zero;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ComboBox cbBaudRate;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Panel pnlEkranDili;
        private System.Windows.Forms.RadioButton rbLanguageTur;
        private System.Windows.Forms.RadioButton rbLanguageEng;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Panel pnlDedektorModeli;
        private System.Windows.Forms.RadioButton rbDedektorModeliPQD;
        private System.Windows.Forms.RadioButton rbDedektorModeliPQN;
        private System.Windows.Forms.CheckBox cbTestWarning;
        private System.Windows.Forms.CheckBox cbZeroSpread;
        private System.Windows.Forms.CheckBox cbRS485HataIptal;
        private System.Windows.Forms.CheckBox cbRoleHataIptal;
        private System.Windows.Forms.CheckBox cbKalibrasyonHataIptal;
        private System.Windows.Forms.CheckBox cbPilHataIptal;
        private System.Windows.Forms.Button btn_Gonder_Device;
        private System.Windows.Forms.Panel pnlSertifika;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txtSUrun;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox txtSSeriNo;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox txtSSensorType;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox txtSGaz;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox txtSPIDGaz;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox txtSOlcuBirimi;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox txtSVersion;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox txtSYazilimTarihi;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox txtSStandartlar;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox txtKalibrasyonGazi;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox txtGazSeviyesi;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox txtGazNo;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox txtTupSeriNo;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox txtDolumTarihi;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox txtTupKontrol;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox txtKalibrasyonTarihi;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox txtGecerlilikTarihi;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox txtKalibrasyonuYapan;
        private System.Windows.Forms.CheckBox cbTurkakState;
        private System.Windows.Forms.Button btnSertifikaKaydet;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Button btnTemizHava;
        private System.Windows.Forms.TextBox txtTemizHavaSonuc;
        private System.Windows.Forms.Button btnSpanGazi;
        private System.Windows.Forms.TextBox txtSpanGaziSonuc;
        private System.Windows.Forms.Button btnDogrulamaGazi;
        private System.Windows.Forms.TextBox txtDogrulamaGaziSonuc;
        private System.Windows.Forms.Button btnOkuduguDeger;
        private System.Windows.Forms.TextBox txtOkuduguDegerDeger;
        private System.Windows.Forms.TextBox txtOkuduguDegerSonuc;
        private Spire.PdfViewer.Forms.PdfDocumentViewer pdfDocumentViewer1;
        private System.Windows.Forms.Panel pnlEventLog;
        private System.Windows.Forms.Button btnReadLog;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
