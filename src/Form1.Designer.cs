namespace Fennetro
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer layout; controls stay disabled until a device connection enables them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPortAlco = new System.IO.Ports.SerialPort(this.components);
            this.timerPing = new System.Windows.Forms.Timer(this.components);
            this.pbVerbind = new System.Windows.Forms.Button();
            this.imageListButtonicons = new System.Windows.Forms.ImageList(this.components);
            this.timerConnect = new System.Windows.Forms.Timer(this.components);
            this.pbGeraetMessmodus = new System.Windows.Forms.Button();
            this.pbGeraetAus = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.menGeraet = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemGeraetVerbinden = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemGeraetTrennen = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemGeraetAusschalten = new System.Windows.Forms.ToolStripMenuItem();
            this.menEinstellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemCOMPort = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemSprache = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemDeutsch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemEnglisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemTschechisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemPortugiesisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemSlowakisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemSpanisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemFranzoesisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemSerbisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemBosnisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemPolnisch = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemStatistik = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemDatenanzeige = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemAblageInitdateien = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemAblageInitBlank = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemAblageInitAndere = new System.Windows.Forms.ToolStripMenuItem();
            this.menHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menitemHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.pbStatistik = new System.Windows.Forms.Button();
            this.timerUhrzeit = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialogPathInit = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialogDaten = new System.Windows.Forms.SaveFileDialog();
            this.timerKalibrierung = new System.Windows.Forms.Timer(this.components);
            this.timerFehlertest = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbStatus3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabDatenspeicher = new System.Windows.Forms.TabPage();
            this.progressBarDaten = new System.Windows.Forms.ProgressBar();
            this.gridDaten = new System.Windows.Forms.DataGridView();
            this.colNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUhrzeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EINHEIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbDruckenAlle = new System.Windows.Forms.Button();
            this.pbDrucken = new System.Windows.Forms.Button();
            this.pbDatenspeicherLesen = new System.Windows.Forms.Button();
            this.pbAlleDaten = new System.Windows.Forms.Button();
            this.pbAnzeigeLoeschen = new System.Windows.Forms.Button();
            this.pbDatenSpeichern = new System.Windows.Forms.Button();
            this.tabGeraetetest = new System.Windows.Forms.TabPage();
            this.grpGeraeteAusgaben = new System.Windows.Forms.GroupBox();
            this.dfGeraeteAusgaben = new System.Windows.Forms.TextBox();
            this.pbEvtetor = new System.Windows.Forms.Button();
            this.pbDevicePrint = new System.Windows.Forms.Button();
            this.pbStartSelbsttest = new System.Windows.Forms.Button();
            this.grpFehler = new System.Windows.Forms.GroupBox();
            this.pbFehlerLoeschen = new System.Windows.Forms.Button();
            this.dfKalfehler = new System.Windows.Forms.TextBox();
            this.lbKalFehler = new System.Windows.Forms.Label();
            this.dfEinblasfehler = new System.Windows.Forms.TextBox();
            this.lbEinblasfehler = new System.Windows.Forms.Label();
            this.dfSensor = new System.Windows.Forms.TextBox();
            this.lbSensor = new System.Windows.Forms.Label();
            this.dfRTC = new System.Windows.Forms.TextBox();
            this.lbRTC = new System.Windows.Forms.Label();
            this.dfTemperatur = new System.Windows.Forms.TextBox();
            this.dfSpeicher = new System.Windows.Forms.TextBox();
            this.lbTemperatur = new System.Windows.Forms.Label();
            this.lbSpeicher = new System.Windows.Forms.Label();
            this.dfProbe = new System.Windows.Forms.TextBox();
            this.lbProbe = new System.Windows.Forms.Label();
            this.dfSignal = new System.Windows.Forms.TextBox();
            this.lbSignal = new System.Windows.Forms.Label();
            this.dfLEDGelb = new System.Windows.Forms.TextBox();
            this.lbLEDGelb = new System.Windows.Forms.Label();
            this.dfLEDRot = new System.Windows.Forms.TextBox();
            this.dfLEDGruen = new System.Windows.Forms.TextBox();
            this.lbLEDRot = new System.Windows.Forms.Label();
            this.lbLEDGruen = new System.Windows.Forms.Label();
            this.tabWerkseinstellungen = new System.Windows.Forms.TabPage();
            this.pbReportEditor = new System.Windows.Forms.Button();
            this.pbIniRelease = new System.Windows.Forms.Button();
            this.pbFehlertest = new System.Windows.Forms.Button();
            this.grpEditGeraet = new System.Windows.Forms.GroupBox();
            this.pbInitialisieren = new System.Windows.Forms.Button();
            this.dfEdEinblas = new System.Windows.Forms.TextBox();
            this.lbEdEinblas = new System.Windows.Forms.Label();
            this.dfEdPCBLOT = new System.Windows.Forms.TextBox();
            this.lbEdPCBLOT = new System.Windows.Forms.Label();
            this.dfEdProbenahme = new System.Windows.Forms.TextBox();
            this.lbEdProbenahme = new System.Windows.Forms.Label();
            this.dfEdGeraeteNummer = new System.Windows.Forms.TextBox();
            this.dfSensorNummer = new System.Windows.Forms.TextBox();
            this.lbEdGeraeteNummer = new System.Windows.Forms.Label();
            this.lbSensorNummer = new System.Windows.Forms.Label();
            this.grpEditDatenspeicher = new System.Windows.Forms.GroupBox();
            this.dfMessungenNull = new System.Windows.Forms.TextBox();
            this.dfAnzahlMessungen = new System.Windows.Forms.TextBox();
            this.pbBetriebsstundenLoeschen = new System.Windows.Forms.Button();
            this.pbMessungenLoeschen = new System.Windows.Forms.Button();
            this.dfBetriebsstundenzaehler = new System.Windows.Forms.TextBox();
            this.lbBetriebsstundenzaehler = new System.Windows.Forms.Label();
            this.lbAnzahlMessungen = new System.Windows.Forms.Label();
            this.lbMessungenNull = new System.Windows.Forms.Label();
            this.grpKalibrierung = new System.Windows.Forms.GroupBox();
            this.dfEdFlowkorrektur = new System.Windows.Forms.TextBox();
            this.dfLetzteKal = new System.Windows.Forms.TextBox();
            this.pbKalStarten = new System.Windows.Forms.Button();
            this.pbSetNextKalDate = new System.Windows.Forms.Button();
            this.lbEdFlowkorrektur = new System.Windows.Forms.Label();
            this.dfEdKalIntegral = new System.Windows.Forms.TextBox();
            this.lbEdKalIntegral = new System.Windows.Forms.Label();
            this.dfNaechsteKal = new System.Windows.Forms.TextBox();
            this.lbNaechsteKal = new System.Windows.Forms.Label();
            this.lbKalStarten = new System.Windows.Forms.Label();
            this.lbLetzteKal = new System.Windows.Forms.Label();
            this.grpEditAnzeige = new System.Windows.Forms.GroupBox();
            this.dfDerateFactor = new System.Windows.Forms.TextBox();
            this.lbDerateFactor = new System.Windows.Forms.Label();
            this.cbDataDownloadConstraint = new System.Windows.Forms.CheckBox();
            this.cbUseSystemTime = new System.Windows.Forms.CheckBox();
            this.pbEinstellungenSpeichern = new System.Windows.Forms.Button();
            this.cbTastenton = new System.Windows.Forms.CheckBox();
            this.cbKalIntervall = new System.Windows.Forms.ComboBox();
            this.cbKalKonzentration = new System.Windows.Forms.ComboBox();
            this.cbEditSprache = new System.Windows.Forms.ComboBox();
            this.lbKalKonzentration = new System.Windows.Forms.Label();
            this.cbEditEinheit = new System.Windows.Forms.ComboBox();
            this.lbKalIntervall = new System.Windows.Forms.Label();
            this.pbDateEinstellungen = new System.Windows.Forms.Button();
            this.lbEditTastenton = new System.Windows.Forms.Label();
            this.dfEditUhrzeit = new System.Windows.Forms.TextBox();
            this.lbEditUhrzeit = new System.Windows.Forms.Label();
            this.dfEditDatum = new System.Windows.Forms.TextBox();
            this.lbEditDatum = new System.Windows.Forms.Label();
            this.lbEditEinheit = new System.Windows.Forms.Label();
            this.lbEditSprache = new System.Windows.Forms.Label();
            this.tabGeraetedaten = new System.Windows.Forms.TabPage();
            this.grpKenndaten = new System.Windows.Forms.GroupBox();
            this.dfEinblasvolumen = new System.Windows.Forms.TextBox();
            this.lbEinblasvolumen = new System.Windows.Forms.Label();
            this.dfSensorNr = new System.Windows.Forms.TextBox();
            this.lbSensorNr = new System.Windows.Forms.Label();
            this.dfFlowkorrektur = new System.Windows.Forms.TextBox();
            this.lbFlowkorrektur = new System.Windows.Forms.Label();
            this.dfNexKal = new System.Windows.Forms.TextBox();
            this.dfKalIntegral = new System.Windows.Forms.TextBox();
            this.lbNexKal = new System.Windows.Forms.Label();
            this.lbKalIntegral = new System.Windows.Forms.Label();
            this.grpDatenspeicher = new System.Windows.Forms.GroupBox();
            this.pbMessungenLoeschen1 = new System.Windows.Forms.Button();
            this.dfBetriebsstunden = new System.Windows.Forms.TextBox();
            this.lbBetriebsstunden = new System.Windows.Forms.Label();
            this.dfAnzMesswerte = new System.Windows.Forms.TextBox();
            this.dfAnzNull = new System.Windows.Forms.TextBox();
            this.lbAnzMesswerte = new System.Windows.Forms.Label();
            this.lbAnzNull = new System.Windows.Forms.Label();
            this.grpAnzeige = new System.Windows.Forms.GroupBox();
            this.pbDisplayResultChange = new System.Windows.Forms.Button();
            this.dfDisplayResult = new System.Windows.Forms.TextBox();
            this.lbDisplayResult = new System.Windows.Forms.Label();
            this.pbDateEinstellungen1 = new System.Windows.Forms.Button();
            this.dfZumstellung = new System.Windows.Forms.TextBox();
            this.lbZumstellung = new System.Windows.Forms.Label();
            this.dfUhrzeit = new System.Windows.Forms.TextBox();
            this.lbUhrzeit = new System.Windows.Forms.Label();
            this.dfDatum = new System.Windows.Forms.TextBox();
            this.lbDatum = new System.Windows.Forms.Label();
            this.dfEinheit = new System.Windows.Forms.TextBox();
            this.dfSprache = new System.Windows.Forms.TextBox();
            this.lbEinheit = new System.Windows.Forms.Label();
            this.lbSprache = new System.Windows.Forms.Label();
            this.grpGeraet = new System.Windows.Forms.GroupBox();
            this.dfPCBLOT = new System.Windows.Forms.TextBox();
            this.lbPCBLOT = new System.Windows.Forms.Label();
            this.dfProbenahme = new System.Windows.Forms.TextBox();
            this.lbProbenahme = new System.Windows.Forms.Label();
            this.dfSoftwareVersion = new System.Windows.Forms.TextBox();
            this.lbSoftwareVersion = new System.Windows.Forms.Label();
            this.dfGeraetetyp = new System.Windows.Forms.TextBox();
            this.dfGeraetenummer = new System.Windows.Forms.TextBox();
            this.lbTyp = new System.Windows.Forms.Label();
            this.lbGeraetenummer = new System.Windows.Forms.Label();
            this.tabEvtetor = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDebugmodus = new System.Windows.Forms.TabPage();
            this.grpSpeicherManipulieren = new System.Windows.Forms.GroupBox();
            this.pbNL_GrenzwerteAuslesen = new System.Windows.Forms.Button();
            this.pbUK_GrenzwerteAuslesen = new System.Windows.Forms.Button();
            this.pbTestSerialEchoError = new System.Windows.Forms.Button();
            this.pbTestSerialTimeoutError = new System.Windows.Forms.Button();
            this.mlResult = new System.Windows.Forms.TextBox();
            this.pbRefreshKopfdaten = new System.Windows.Forms.Button();
            this.pbCreateErrorLogEntry = new System.Windows.Forms.Button();
            this.pbOpenErrorLog = new System.Windows.Forms.Button();
            this.pbReadMessdatensatz = new System.Windows.Forms.Button();
            this.pbRecover_Memory_Pointer = new System.Windows.Forms.Button();
            this.pbSyncHeadData = new System.Windows.Forms.Button();
            this.pbCopyHeadDataFlash_EEPROM = new System.Windows.Forms.Button();
            this.pbClear = new System.Windows.Forms.Button();
            this.pbCopyHeadDataEEPROM_Flash = new System.Windows.Forms.Button();
            this.pbCheckCRC_HeadData_Flash = new System.Windows.Forms.Button();
            this.pbCheckCRC_HeadData_EEPROM = new System.Windows.Forms.Button();
            this.pbFlashRead = new System.Windows.Forms.Button();
            this.dfOutputHex = new System.Windows.Forms.TextBox();
            this.pbFlashWrite = new System.Windows.Forms.Button();
            this.pbFlashErase = new System.Windows.Forms.Button();
            this.rbControllerMemorySpManipulation = new System.Windows.Forms.RadioButton();
            this.pbChecksummeErstellen = new System.Windows.Forms.Button();
            this.pbCalculateCRC = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.dfOutput = new System.Windows.Forms.TextBox();
            this.pbReadOperationData = new System.Windows.Forms.Button();
            this.pbReadHeadData = new System.Windows.Forms.Button();
            this.pbReadAlcoData = new System.Windows.Forms.Button();
            this.pbWriteOperationData = new System.Windows.Forms.Button();
            this.pbWriteHeadData = new System.Windows.Forms.Button();
            this.pbWriteAlcoData = new System.Windows.Forms.Button();
            this.pbKDkopieren = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dfPageWrite = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dfPosWrite = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dfRepeatWrite = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dfDataWrite = new System.Windows.Forms.TextBox();
            this.rbEEPROMhighSpManipul = new System.Windows.Forms.RadioButton();
            this.rbEEPROMlowSpManipul = new System.Windows.Forms.RadioButton();
            this.pbSpeicherManipulation = new System.Windows.Forms.Button();
            this.mlFindResult = new System.Windows.Forms.TextBox();
            this.grpSpeicherSeitenabfrage = new System.Windows.Forms.GroupBox();
            this.pbSucheController = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.dfSuchePattern2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dfSuchePattern1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dfSucheBis = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dfSucheVon = new System.Windows.Forms.TextBox();
            this.pbSuchen = new System.Windows.Forms.Button();
            this.rbControllerMemory = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dfPage = new System.Windows.Forms.TextBox();
            this.rbEEPROMhigh = new System.Windows.Forms.RadioButton();
            this.rbEEPROMlow = new System.Windows.Forms.RadioButton();
            this.pbSpeicherabfrage = new System.Windows.Forms.Button();
            this.IniStatus = new System.Windows.Forms.Button();
            this.pbSerialPortProtokoll = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabDatenspeicher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDaten)).BeginInit();
            this.tabGeraetetest.SuspendLayout();
            this.grpGeraeteAusgaben.SuspendLayout();
            this.grpFehler.SuspendLayout();
            this.tabWerkseinstellungen.SuspendLayout();
            this.grpEditGeraet.SuspendLayout();
            this.grpEditDatenspeicher.SuspendLayout();
            this.grpKalibrierung.SuspendLayout();
            this.grpEditAnzeige.SuspendLayout();
            this.tabGeraetedaten.SuspendLayout();
            this.grpKenndaten.SuspendLayout();
            this.grpDatenspeicher.SuspendLayout();
            this.grpAnzeige.SuspendLayout();
            this.grpGeraet.SuspendLayout();
            this.tabEvtetor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabDebugmodus.SuspendLayout();
            this.grpSpeicherManipulieren.SuspendLayout();
            this.grpSpeicherSeitenabfrage.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPortAlco
            // 
            this.serialPortAlco.PortName = "COM2";
            this.serialPortAlco.ReadTimeout = 1000;
            // 
            // timerPing
            // 
            this.timerPing.Interval = 2000;
            this.timerPing.Tick += new System.EventHandler(this.timerPing_Tick);
            // 
            // pbVerbind
            // 
            this.pbVerbind.ImageIndex = 0;
            this.pbVerbind.ImageList = this.imageListButtonicons;
            this.pbVerbind.Location = new System.Drawing.Point(12, 27);
            this.pbVerbind.Name = "pbVerbind";
            this.pbVerbind.Size = new System.Drawing.Size(32, 32);
            this.pbVerbind.TabIndex = 69;
            this.pbVerbind.UseVisualStyleBackColor = true;
            this.pbVerbind.Click += new System.EventHandler(this.pbVerbind_Click);
            // 
            // imageListButtonicons
            // 
            this.imageListButtonicons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButtonicons.ImageStream")));
            this.imageListButtonicons.TransparentColor = System.Drawing.Color.Magenta;
            this.imageListButtonicons.Images.SetKeyName(0, "verbinden.ico");
            this.imageListButtonicons.Images.SetKeyName(1, "geraetMessmodus.ico");
            this.imageListButtonicons.Images.SetKeyName(2, "geraetAus.bmp");
            this.imageListButtonicons.Images.SetKeyName(3, "oeffnen.bmp");
            this.imageListButtonicons.Images.SetKeyName(4, "statistik.bmp");
            // 
            // timerConnect
            // 
            this.timerConnect.Interval = 10;
            this.timerConnect.Tick += new System.EventHandler(this.timerConnect_Tick);
            // 
            // pbGeraetMessmodus
            // 
            this.pbGeraetMessmodus.Enabled = false;
            this.pbGeraetMessmodus.ImageIndex = 1;
            this.pbGeraetMessmodus.ImageList = this.imageListButtonicons;
            this.pbGeraetMessmodus.Location = new System.Drawing.Point(50, 27);
            this.pbGeraetMessmodus.Name = "pbGeraetMessmodus";
            this.pbGeraetMessmodus.Size = new System.Drawing.Size(32, 32);
            this.pbGeraetMessmodus.TabIndex = 70;
            this.pbGeraetMessmodus.UseVisualStyleBackColor = true;
            this.pbGeraetMessmodus.Click += new System.EventHandler(this.pbGeraetMessmodus_Click);
            // 
            // pbGeraetAus
            // 
            this.pbGeraetAus.Enabled = false;
            this.pbGeraetAus.ImageIndex = 2;
            this.pbGeraetAus.ImageList = this.imageListButtonicons;
            this.pbGeraetAus.Location = new System.Drawing.Point(88, 27);
            this.pbGeraetAus.Name = "pbGeraetAus";
            this.pbGeraetAus.Size = new System.Drawing.Size(32, 32);
            this.pbGeraetAus.TabIndex = 71;
            this.pbGeraetAus.UseVisualStyleBackColor = true;
            this.pbGeraetAus.Click += new System.EventHandler(this.pbGeraetAus_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menDatei,
            this.menGeraet,
            this.menEinstellungen,
            this.menHilfe});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(747, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menDatei
            // 
            this.menDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menitemBeenden});
            this.menDatei.Name = "menDatei";
            this.menDatei.Size = new System.Drawing.Size(44, 20);
            this.menDatei.Text = "Datei";
            // 
            // menitemBeenden
            // 
            this.menitemBeenden.Name = "menitemBeenden";
            this.menitemBeenden.Size = new System.Drawing.Size(122, 22);
            this.menitemBeenden.Text = "beenden";
            this.menitemBeenden.Click += new System.EventHandler(this.menitemBeenden_Click);
            // 
            // menGeraet
            // 
            this.menGeraet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menitemGeraetVerbinden,
            this.menitemGeraetTrennen,
            this.menitemGeraetAusschalten});
            this.menGeraet.Name = "menGeraet";
            this.menGeraet.Size = new System.Drawing.Size(46, 20);
            this.menGeraet.Text = "Gerät";
            // 
            // menitemGeraetVerbinden
            // 
            this.menitemGeraetVerbinden.Name = "menitemGeraetVerbinden";
            this.menitemGeraetVerbinden.Size = new System.Drawing.Size(137, 22);
            this.menitemGeraetVerbinden.Text = "verbinden";
            this.menitemGeraetVerbinden.Click += new System.EventHandler(this.pbVerbind_Click);
            // 
            // menitemGeraetTrennen
            // 
            this.menitemGeraetTrennen.Enabled = false;
            this.menitemGeraetTrennen.Name = "menitemGeraetTrennen";
            this.menitemGeraetTrennen.Size = new System.Drawing.Size(137, 22);
            this.menitemGeraetTrennen.Text = "trennen";
            this.menitemGeraetTrennen.Click += new System.EventHandler(this.pbGeraetMessmodus_Click);
            // 
            // menitemGeraetAusschalten
            // 
            this.menitemGeraetAusschalten.Enabled = false;
            this.menitemGeraetAusschalten.Name = "menitemGeraetAusschalten";
            this.menitemGeraetAusschalten.Size = new System.Drawing.Size(137, 22);
            this.menitemGeraetAusschalten.Text = "ausschalten";
            this.menitemGeraetAusschalten.Click += new System.EventHandler(this.pbGeraetAus_Click);
            // 
            // menEinstellungen
            // 
            this.menEinstellungen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menitemCOMPort,
            this.menitemSprache,
            this.menitemStatistik,
            this.menitemDatenanzeige,
            this.menitemAblageInitdateien});
            this.menEinstellungen.Name = "menEinstellungen";
            this.menEinstellungen.Size = new System.Drawing.Size(82, 20);
            this.menEinstellungen.Text = "Einstellungen";
            // 
            // menitemCOMPort
            // 
            this.menitemCOMPort.Name = "menitemCOMPort";
            this.menitemCOMPort.Size = new System.Drawing.Size(168, 22);
            this.menitemCOMPort.Text = "COM Port";
            this.menitemCOMPort.Click += new System.EventHandler(this.menitemCOMPort_Click);
            // 
            // menitemSprache
            // 
            this.menitemSprache.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menitemDeutsch,
            this.menitemEnglisch,
            this.menitemTschechisch,
            this.menitemPortugiesisch,
            this.menitemSlowakisch,
            this.menitemSpanisch,
            this.menitemFranzoesisch,
            this.menitemSerbisch,
            this.menitemBosnisch,
            this.menitemPolnisch});
            this.menitemSprache.Name = "menitemSprache";
            this.menitemSprache.Size = new System.Drawing.Size(168, 22);
            this.menitemSprache.Text = "Sprache";
            // 
            // menitemDeutsch
            // 
            this.menitemDeutsch.Name = "menitemDeutsch";
            this.menitemDeutsch.Size = new System.Drawing.Size(135, 22);
            this.menitemDeutsch.Tag = "1";
            this.menitemDeutsch.Text = "Deutsch";
            this.menitemDeutsch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemEnglisch
            // 
            this.menitemEnglisch.Name = "menitemEnglisch";
            this.menitemEnglisch.Size = new System.Drawing.Size(135, 22);
            this.menitemEnglisch.Tag = "2";
            this.menitemEnglisch.Text = "Englisch";
            this.menitemEnglisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemTschechisch
            // 
            this.menitemTschechisch.Name = "menitemTschechisch";
            this.menitemTschechisch.Size = new System.Drawing.Size(135, 22);
            this.menitemTschechisch.Tag = "3";
            this.menitemTschechisch.Text = "Česky";
            this.menitemTschechisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemPortugiesisch
            // 
            this.menitemPortugiesisch.Name = "menitemPortugiesisch";
            this.menitemPortugiesisch.Size = new System.Drawing.Size(135, 22);
            this.menitemPortugiesisch.Tag = "4";
            this.menitemPortugiesisch.Text = "Portuguese";
            this.menitemPortugiesisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemSlowakisch
            // 
            this.menitemSlowakisch.Name = "menitemSlowakisch";
            this.menitemSlowakisch.Size = new System.Drawing.Size(135, 22);
            this.menitemSlowakisch.Tag = "5";
            this.menitemSlowakisch.Text = "Slovenčina";
            this.menitemSlowakisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemSpanisch
            // 
            this.menitemSpanisch.Name = "menitemSpanisch";
            this.menitemSpanisch.Size = new System.Drawing.Size(135, 22);
            this.menitemSpanisch.Tag = "6";
            this.menitemSpanisch.Text = "Español";
            this.menitemSpanisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemFranzoesisch
            // 
            this.menitemFranzoesisch.Name = "menitemFranzoesisch";
            this.menitemFranzoesisch.Size = new System.Drawing.Size(135, 22);
            this.menitemFranzoesisch.Tag = "7";
            this.menitemFranzoesisch.Text = "Français";
            this.menitemFranzoesisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemSerbisch
            // 
            this.menitemSerbisch.Name = "menitemSerbisch";
            this.menitemSerbisch.Size = new System.Drawing.Size(135, 22);
            this.menitemSerbisch.Tag = "8";
            this.menitemSerbisch.Text = "srpski";
            this.menitemSerbisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemBosnisch
            // 
            this.menitemBosnisch.Name = "menitemBosnisch";
            this.menitemBosnisch.Size = new System.Drawing.Size(135, 22);
            this.menitemBosnisch.Tag = "9";
            this.menitemBosnisch.Text = "bosanski";
            this.menitemBosnisch.Visible = false;
            this.menitemBosnisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemPolnisch
            // 
            this.menitemPolnisch.Name = "menitemPolnisch";
            this.menitemPolnisch.Size = new System.Drawing.Size(135, 22);
            this.menitemPolnisch.Tag = "10";
            this.menitemPolnisch.Text = "po polsku";
            this.menitemPolnisch.Click += new System.EventHandler(this.menitemSprachwahl_Click);
            // 
            // menitemStatistik
            // 
            this.menitemStatistik.Name = "menitemStatistik";
            this.menitemStatistik.Size = new System.Drawing.Size(168, 22);
            this.menitemStatistik.Text = "Statistik";
            this.menitemStatistik.Click += new System.EventHandler(this.menitemStatistik_Click);
            // 
            // menitemDatenanzeige
            // 
            this.menitemDatenanzeige.Name = "menitemDatenanzeige";
            this.menitemDatenanzeige.Size = new System.Drawing.Size(168, 22);
            this.menitemDatenanzeige.Text = "Datenanzeige";
            this.menitemDatenanzeige.Click += new System.EventHandler(this.menitemDatenanzeige_Click);
            // 
            // menitemAblageInitdateien
            // 
            this.menitemAblageInitdateien.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menitemAblageInitBlank,
            this.menitemAblageInitAndere});
            this.menitemAblageInitdateien.Name = "menitemAblageInitdateien";
            this.menitemAblageInitdateien.Size = new System.Drawing.Size(168, 22);
            this.menitemAblageInitdateien.Text = "Ablage Initdateien";
            // 
            // menitemAblageInitBlank
            // 
            this.menitemAblageInitBlank.Name = "menitemAblageInitBlank";
            this.menitemAblageInitBlank.Size = new System.Drawing.Size(114, 22);
            this.menitemAblageInitBlank.Text = "blank";
            // 
            // menitemAblageInitAndere
            // 
            this.menitemAblageInitAndere.Name = "menitemAblageInitAndere";
            this.menitemAblageInitAndere.Size = new System.Drawing.Size(114, 22);
            this.menitemAblageInitAndere.Text = "andere";
            this.menitemAblageInitAndere.Click += new System.EventHandler(this.menitemAblageInitAndere_Click);
            // 
            // menHilfe
            // 
            this.menHilfe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menitemAbout,
            this.menitemHilfe});
            this.menHilfe.Name = "menHilfe";
            this.menHilfe.Size = new System.Drawing.Size(40, 20);
            this.menHilfe.Text = "Hilfe";
            // 
            // menitemAbout
            // 
            this.menitemAbout.Name = "menitemAbout";
            this.menitemAbout.Size = new System.Drawing.Size(155, 22);
            this.menitemAbout.Text = "über FenneTro";
            this.menitemAbout.Click += new System.EventHandler(this.menitemAbout_Click);
            // 
            // menitemHilfe
            // 
            this.menitemHilfe.Name = "menitemHilfe";
            this.menitemHilfe.Size = new System.Drawing.Size(155, 22);
            this.menitemHilfe.Text = "Hilfethemen";
            this.menitemHilfe.Click += new System.EventHandler(this.menitemHilfe_Click);
            // 
            // pbStatistik
            // 
            this.pbStatistik.Enabled = false;
            this.pbStatistik.ImageKey = "statistik.bmp";
            this.pbStatistik.ImageList = this.imageListButtonicons;
            this.pbStatistik.Location = new System.Drawing.Point(126, 27);
            this.pbStatistik.Name = "pbStatistik";
            this.pbStatistik.Size = new System.Drawing.Size(32, 32);
            this.pbStatistik.TabIndex = 72;
            this.pbStatistik.Tag = "test";
            this.pbStatistik.UseVisualStyleBackColor = true;
            this.pbStatistik.Click += new System.EventHandler(this.pbStatistik_Click);
            // 
            // timerUhrzeit
            // 
            this.timerUhrzeit.Interval = 1000;
            this.timerUhrzeit.Tick += new System.EventHandler(this.timerUhrzeit_Tick);
            // 
            // folderBrowserDialogPathInit
            // 
            this.folderBrowserDialogPathInit.Description = "Initdateien";
            this.folderBrowserDialogPathInit.ShowNewFolderButton = false;
            // 
            // timerKalibrierung
            // 
            this.timerKalibrierung.Interval = 1000;
            this.timerKalibrierung.Tick += new System.EventHandler(this.timerKalibrierung_Tick);
            // 
            // timerFehlertest
            // 
            this.timerFehlertest.Interval = 50;
            this.timerFehlertest.Tick += new System.EventHandler(this.timerFehlertest_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus1,
            this.lbStatus2,
            this.lbStatus3});
            this.statusStrip1.Location = new System.Drawing.Point(5, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip1.Size = new System.Drawing.Size(737, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbStatus1
            // 
            this.lbStatus1.AutoSize = false;
            this.lbStatus1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.lbStatus1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.lbStatus1.Name = "lbStatus1";
            this.lbStatus1.Size = new System.Drawing.Size(220, 17);
            this.lbStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbStatus2
            // 
            this.lbStatus2.AutoSize = false;
            this.lbStatus2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.lbStatus2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.lbStatus2.Name = "lbStatus2";
            this.lbStatus2.Size = new System.Drawing.Size(440, 17);
            this.lbStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbStatus3
            // 
            this.lbStatus3.AutoSize = false;
            this.lbStatus3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.lbStatus3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.lbStatus3.Name = "lbStatus3";
            this.lbStatus3.Size = new System.Drawing.Size(70, 17);
            this.lbStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabDatenspeicher
            // 
            this.tabDatenspeicher.BackColor = System.Drawing.Color.Transparent;
            this.tabDatenspeicher.Controls.Add(this.progressBarDaten);
            this.tabDatenspeicher.Controls.Add(this.gridDaten);
            this.tabDatenspeicher.Controls.Add(this.pbDruckenAlle);
            this.tabDatenspeicher.Controls.Add(this.pbDrucken);
            this.tabDatenspeicher.Controls.Add(this.pbDatenspeicherLesen);
            this.tabDatenspeicher.Controls.Add(this.pbAlleDaten);
            this.tabDatenspeicher.Controls.Add(this.pbAnzeigeLoeschen);
            this.tabDatenspeicher.Controls.Add(this.pbDatenSpeichern);
            this.tabDatenspeicher.Location = new System.Drawing.Point(4, 22);
            this.tabDatenspeicher.Name = "tabDatenspeicher";
            this.tabDatenspeicher.Size = new System.Drawing.Size(729, 429);
            this.tabDatenspeicher.TabIndex = 4;
            this.tabDatenspeicher.Text = "Datenspeicher";
            this.tabDatenspeicher.UseVisualStyleBackColor = true;
            // 
            // progressBarDaten
            // 
            this.progressBarDaten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarDaten.Location = new System.Drawing.Point(3, 398);
            this.progressBarDaten.Name = "progressBarDaten";
            this.progressBarDaten.Size = new System.Drawing.Size(723, 15);
            this.progressBarDaten.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarDaten.TabIndex = 10;
            // 
            // gridDaten
            // 
            this.gridDaten.AllowUserToAddRows = false;
            this.gridDaten.AllowUserToDeleteRows = false;
            this.gridDaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridDaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDaten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNr,
            this.colDatum,
            this.colUhrzeit,
            this.colWert,
            this.EINHEIT});
            this.gridDaten.Location = new System.Drawing.Point(4, 67);
            this.gridDaten.MultiSelect = false;
            this.gridDaten.Name = "gridDaten";
            this.gridDaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDaten.Size = new System.Drawing.Size(722, 327);
            this.gridDaten.TabIndex = 9;
            // 
            // colNr
            // 
            this.colNr.HeaderText = "Nr.";
            this.colNr.Name = "colNr";
            this.colNr.ReadOnly = true;
            this.colNr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNr.Width = 30;
            // 
            // colDatum
            // 
            this.colDatum.HeaderText = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.ReadOnly = true;
            this.colDatum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDatum.Width = 70;
            // 
            // colUhrzeit
            // 
            this.colUhrzeit.HeaderText = "Uhrzeit";
            this.colUhrzeit.Name = "colUhrzeit";
            this.colUhrzeit.ReadOnly = true;
            this.colUhrzeit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUhrzeit.Width = 50;
            // 
            // colWert
            // 
            this.colWert.HeaderText = "Wert";
            this.colWert.Name = "colWert";
            this.colWert.ReadOnly = true;
            this.colWert.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWert.Width = 70;
            // 
            // EINHEIT
            // 
            this.EINHEIT.HeaderText = "Einheit";
            this.EINHEIT.Name = "EINHEIT";
            this.EINHEIT.ReadOnly = true;
            this.EINHEIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EINHEIT.Width = 190;
            // 
            // pbDruckenAlle
            // 
            this.pbDruckenAlle.Enabled = false;
            this.pbDruckenAlle.Location = new System.Drawing.Point(149, 38);
            this.pbDruckenAlle.Name = "pbDruckenAlle";
            this.pbDruckenAlle.Size = new System.Drawing.Size(140, 23);
            this.pbDruckenAlle.TabIndex = 68;
            this.pbDruckenAlle.Text = "alle Drucken";
            this.pbDruckenAlle.UseVisualStyleBackColor = true;
            this.pbDruckenAlle.Click += new System.EventHandler(this.pbDruckenAlle_Click);
            // 
            // pbDrucken
            // 
            this.pbDrucken.Enabled = false;
            this.pbDrucken.Location = new System.Drawing.Point(3, 38);
            this.pbDrucken.Name = "pbDrucken";
            this.pbDrucken.Size = new System.Drawing.Size(140, 23);
            this.pbDrucken.TabIndex = 67;
            this.pbDrucken.Text = "Drucken";
            this.pbDrucken.UseVisualStyleBackColor = true;
            this.pbDrucken.Click += new System.EventHandler(this.pbDrucken_Click);
            // 
            // pbDatenspeicherLesen
            // 
            this.pbDatenspeicherLesen.Location = new System.Drawing.Point(441, 9);
            this.pbDatenspeicherLesen.Name = "pbDatenspeicherLesen";
            this.pbDatenspeicherLesen.Size = new System.Drawing.Size(140, 23);
            this.pbDatenspeicherLesen.TabIndex = 66;
            this.pbDatenspeicherLesen.Text = "20 Daten auslesen";
            this.pbDatenspeicherLesen.UseVisualStyleBackColor = true;
            this.pbDatenspeicherLesen.Click += new System.EventHandler(this.pbDatenspeicherLesen_Click);
            // 
            // pbAlleDaten
            // 
            this.pbAlleDaten.Location = new System.Drawing.Point(295, 9);
            this.pbAlleDaten.Name = "pbAlleDaten";
            this.pbAlleDaten.Size = new System.Drawing.Size(140, 23);
            this.pbAlleDaten.TabIndex = 65;
            this.pbAlleDaten.Text = "Alle Daten auslesen";
            this.pbAlleDaten.UseVisualStyleBackColor = true;
            this.pbAlleDaten.Click += new System.EventHandler(this.pbAlleDaten_Click);
            // 
            // pbAnzeigeLoeschen
            // 
            this.pbAnzeigeLoeschen.Enabled = false;
            this.pbAnzeigeLoeschen.Location = new System.Drawing.Point(149, 9);
            this.pbAnzeigeLoeschen.Name = "pbAnzeigeLoeschen";
            this.pbAnzeigeLoeschen.Size = new System.Drawing.Size(140, 23);
            this.pbAnzeigeLoeschen.TabIndex = 64;
            this.pbAnzeigeLoeschen.Text = "Anzeige Löschen";
            this.pbAnzeigeLoeschen.UseVisualStyleBackColor = true;
            this.pbAnzeigeLoeschen.Click += new System.EventHandler(this.pbAnzeigeLoeschen_Click);
            // 
            // pbDatenSpeichern
            // 
            this.pbDatenSpeichern.Enabled = false;
            this.pbDatenSpeichern.Location = new System.Drawing.Point(3, 9);
            this.pbDatenSpeichern.Name = "pbDatenSpeichern";
            this.pbDatenSpeichern.Size = new System.Drawing.Size(140, 23);
            this.pbDatenSpeichern.TabIndex = 63;
            this.pbDatenSpeichern.Text = "Daten Speichern";
            this.pbDatenSpeichern.UseVisualStyleBackColor = true;
            this.pbDatenSpeichern.Click += new System.EventHandler(this.pbDatenSpeichern_Click);
            // 
            // tabGeraetetest
            // 
            this.tabGeraetetest.BackColor = System.Drawing.Color.Transparent;
            this.tabGeraetetest.Controls.Add(this.grpGeraeteAusgaben);
            this.tabGeraetetest.Controls.Add(this.pbEvtetor);
            this.tabGeraetetest.Controls.Add(this.pbDevicePrint);
            this.tabGeraetetest.Controls.Add(this.pbStartSelbsttest);
            this.tabGeraetetest.Controls.Add(this.grpFehler);
            this.tabGeraetetest.Location = new System.Drawing.Point(4, 22);
            this.tabGeraetetest.Name = "tabGeraetetest";
            this.tabGeraetetest.Size = new System.Drawing.Size(729, 429);
            this.tabGeraetetest.TabIndex = 2;
            this.tabGeraetetest.Text = "Gerätetest";
            this.tabGeraetetest.UseVisualStyleBackColor = true;
            // 
            // grpGeraeteAusgaben
            // 
            this.grpGeraeteAusgaben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.grpGeraeteAusgaben.Controls.Add(this.dfGeraeteAusgaben);
            this.grpGeraeteAusgaben.Location = new System.Drawing.Point(273, 49);
            this.grpGeraeteAusgaben.Name = "grpGeraeteAusgaben";
            this.grpGeraeteAusgaben.Size = new System.Drawing.Size(432, 360);
            this.grpGeraeteAusgaben.TabIndex = 5;
            this.grpGeraeteAusgaben.TabStop = false;
            this.grpGeraeteAusgaben.Text = "Geräteausgaben";
            // 
            // dfGeraeteAusgaben
            // 
            this.dfGeraeteAusgaben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dfGeraeteAusgaben.Location = new System.Drawing.Point(7, 20);
            this.dfGeraeteAusgaben.Multiline = true;
            this.dfGeraeteAusgaben.Name = "dfGeraeteAusgaben";
            this.dfGeraeteAusgaben.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dfGeraeteAusgaben.Size = new System.Drawing.Size(419, 334);
            this.dfGeraeteAusgaben.TabIndex = 0;
            // 
            // pbEvtetor
            // 
            this.pbEvtetor.Location = new System.Drawing.Point(565, 24);
            this.pbEvtetor.Name = "pbEvtetor";
            this.pbEvtetor.Size = new System.Drawing.Size(140, 23);
            this.pbEvtetor.TabIndex = 36;
            this.pbEvtetor.Text = "EvteTor Report erzeugen";
            this.pbEvtetor.UseVisualStyleBackColor = true;
            this.pbEvtetor.Click += new System.EventHandler(this.pbEvtetor_Click);
            // 
            // pbDevicePrint
            // 
            this.pbDevicePrint.Enabled = false;
            this.pbDevicePrint.Location = new System.Drawing.Point(419, 24);
            this.pbDevicePrint.Name = "pbDevicePrint";
            this.pbDevicePrint.Size = new System.Drawing.Size(140, 23);
            this.pbDevicePrint.TabIndex = 35;
            this.pbDevicePrint.Text = "Service Report erzeugen";
            this.pbDevicePrint.UseVisualStyleBackColor = true;
            this.pbDevicePrint.Click += new System.EventHandler(this.pbDevicePrint_Click);
            // 
            // pbStartSelbsttest
            // 
            this.pbStartSelbsttest.Location = new System.Drawing.Point(273, 24);
            this.pbStartSelbsttest.Name = "pbStartSelbsttest";
            this.pbStartSelbsttest.Size = new System.Drawing.Size(140, 23);
            this.pbStartSelbsttest.TabIndex = 34;
            this.pbStartSelbsttest.Text = "Selbsttest starten";
            this.pbStartSelbsttest.UseVisualStyleBackColor = true;
            this.pbStartSelbsttest.Click += new System.EventHandler(this.pbStartSelbsttest_Click);
            // 
            // grpFehler
            // 
            this.grpFehler.Controls.Add(this.pbFehlerLoeschen);
            this.grpFehler.Controls.Add(this.dfKalfehler);
            this.grpFehler.Controls.Add(this.lbKalFehler);
            this.grpFehler.Controls.Add(this.dfEinblasfehler);
            this.grpFehler.Controls.Add(this.lbEinblasfehler);
            this.grpFehler.Controls.Add(this.dfSensor);
            this.grpFehler.Controls.Add(this.lbSensor);
            this.grpFehler.Controls.Add(this.dfRTC);
            this.grpFehler.Controls.Add(this.lbRTC);
            this.grpFehler.Controls.Add(this.dfTemperatur);
            this.grpFehler.Controls.Add(this.dfSpeicher);
            this.grpFehler.Controls.Add(this.lbTemperatur);
            this.grpFehler.Controls.Add(this.lbSpeicher);
            this.grpFehler.Controls.Add(this.dfProbe);
            this.grpFehler.Controls.Add(this.lbProbe);
            this.grpFehler.Controls.Add(this.dfSignal);
            this.grpFehler.Controls.Add(this.lbSignal);
            this.grpFehler.Controls.Add(this.dfLEDGelb);
            this.grpFehler.Controls.Add(this.lbLEDGelb);
            this.grpFehler.Controls.Add(this.dfLEDRot);
            this.grpFehler.Controls.Add(this.dfLEDGruen);
            this.grpFehler.Controls.Add(this.lbLEDRot);
            this.grpFehler.Controls.Add(this.lbLEDGruen);
            this.grpFehler.Location = new System.Drawing.Point(18, 18);
            this.grpFehler.Name = "grpFehler";
            this.grpFehler.Size = new System.Drawing.Size(249, 337);
            this.grpFehler.TabIndex = 1;
            this.grpFehler.TabStop = false;
            this.grpFehler.Text = "Fehlerzähler";
            // 
            // pbFehlerLoeschen
            // 
            this.pbFehlerLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbFehlerLoeschen.Location = new System.Drawing.Point(13, 305);
            this.pbFehlerLoeschen.Name = "pbFehlerLoeschen";
            this.pbFehlerLoeschen.Size = new System.Drawing.Size(225, 23);
            this.pbFehlerLoeschen.TabIndex = 33;
            this.pbFehlerLoeschen.Text = "Fehler löschen";
            this.pbFehlerLoeschen.UseVisualStyleBackColor = true;
            this.pbFehlerLoeschen.Click += new System.EventHandler(this.pbFehlerLoeschen_Click);
            // 
            // dfKalfehler
            // 
            this.dfKalfehler.BackColor = System.Drawing.SystemColors.Window;
            this.dfKalfehler.ForeColor = System.Drawing.Color.DimGray;
            this.dfKalfehler.Location = new System.Drawing.Point(179, 279);
            this.dfKalfehler.Name = "dfKalfehler";
            this.dfKalfehler.ReadOnly = true;
            this.dfKalfehler.Size = new System.Drawing.Size(59, 20);
            this.dfKalfehler.TabIndex = 32;
            // 
            // lbKalFehler
            // 
            this.lbKalFehler.AutoSize = true;
            this.lbKalFehler.Location = new System.Drawing.Point(13, 282);
            this.lbKalFehler.Name = "lbKalFehler";
            this.lbKalFehler.Size = new System.Drawing.Size(70, 13);
            this.lbKalFehler.TabIndex = 26;
            this.lbKalFehler.Text = "Kalibrierfehler";
            // 
            // dfEinblasfehler
            // 
            this.dfEinblasfehler.BackColor = System.Drawing.SystemColors.Window;
            this.dfEinblasfehler.ForeColor = System.Drawing.Color.DimGray;
            this.dfEinblasfehler.Location = new System.Drawing.Point(179, 253);
            this.dfEinblasfehler.Name = "dfEinblasfehler";
            this.dfEinblasfehler.ReadOnly = true;
            this.dfEinblasfehler.Size = new System.Drawing.Size(59, 20);
            this.dfEinblasfehler.TabIndex = 31;
            // 
            // lbEinblasfehler
            // 
            this.lbEinblasfehler.AutoSize = true;
            this.lbEinblasfehler.Location = new System.Drawing.Point(13, 256);
            this.lbEinblasfehler.Name = "lbEinblasfehler";
            this.lbEinblasfehler.Size = new System.Drawing.Size(67, 13);
            this.lbEinblasfehler.TabIndex = 24;
            this.lbEinblasfehler.Text = "Einblasfehler";
            // 
            // dfSensor
            // 
            this.dfSensor.BackColor = System.Drawing.SystemColors.Window;
            this.dfSensor.ForeColor = System.Drawing.Color.DimGray;
            this.dfSensor.Location = new System.Drawing.Point(179, 227);
            this.dfSensor.Name = "dfSensor";
            this.dfSensor.ReadOnly = true;
            this.dfSensor.Size = new System.Drawing.Size(59, 20);
            this.dfSensor.TabIndex = 30;
            // 
            // lbSensor
            // 
            this.lbSensor.AutoSize = true;
            this.lbSensor.Location = new System.Drawing.Point(13, 230);
            this.lbSensor.Name = "lbSensor";
            this.lbSensor.Size = new System.Drawing.Size(73, 13);
            this.lbSensor.TabIndex = 22;
            this.lbSensor.Text = "Alkoholsensor";
            // 
            // dfRTC
            // 
            this.dfRTC.BackColor = System.Drawing.SystemColors.Window;
            this.dfRTC.ForeColor = System.Drawing.Color.DimGray;
            this.dfRTC.Location = new System.Drawing.Point(179, 201);
            this.dfRTC.Name = "dfRTC";
            this.dfRTC.ReadOnly = true;
            this.dfRTC.Size = new System.Drawing.Size(59, 20);
            this.dfRTC.TabIndex = 29;
            // 
            // lbRTC
            // 
            this.lbRTC.AutoSize = true;
            this.lbRTC.Location = new System.Drawing.Point(13, 204);
            this.lbRTC.Name = "lbRTC";
            this.lbRTC.Size = new System.Drawing.Size(29, 13);
            this.lbRTC.TabIndex = 20;
            this.lbRTC.Text = "RTC";
            // 
            // dfTemperatur
            // 
            this.dfTemperatur.BackColor = System.Drawing.SystemColors.Window;
            this.dfTemperatur.ForeColor = System.Drawing.Color.DimGray;
            this.dfTemperatur.Location = new System.Drawing.Point(179, 149);
            this.dfTemperatur.Name = "dfTemperatur";
            this.dfTemperatur.ReadOnly = true;
            this.dfTemperatur.Size = new System.Drawing.Size(59, 20);
            this.dfTemperatur.TabIndex = 27;
            // 
            // dfSpeicher
            // 
            this.dfSpeicher.BackColor = System.Drawing.SystemColors.Window;
            this.dfSpeicher.ForeColor = System.Drawing.Color.DimGray;
            this.dfSpeicher.Location = new System.Drawing.Point(179, 175);
            this.dfSpeicher.Name = "dfSpeicher";
            this.dfSpeicher.ReadOnly = true;
            this.dfSpeicher.Size = new System.Drawing.Size(59, 20);
            this.dfSpeicher.TabIndex = 28;
            // 
            // lbTemperatur
            // 
            this.lbTemperatur.AutoSize = true;
            this.lbTemperatur.Location = new System.Drawing.Point(13, 152);
            this.lbTemperatur.Name = "lbTemperatur";
            this.lbTemperatur.Size = new System.Drawing.Size(61, 13);
            this.lbTemperatur.TabIndex = 14;
            this.lbTemperatur.Text = "Temperatur";
            // 
            // lbSpeicher
            // 
            this.lbSpeicher.AutoSize = true;
            this.lbSpeicher.Location = new System.Drawing.Point(13, 178);
            this.lbSpeicher.Name = "lbSpeicher";
            this.lbSpeicher.Size = new System.Drawing.Size(49, 13);
            this.lbSpeicher.TabIndex = 16;
            this.lbSpeicher.Text = "Speicher";
            // 
            // dfProbe
            // 
            this.dfProbe.BackColor = System.Drawing.SystemColors.Window;
            this.dfProbe.ForeColor = System.Drawing.Color.DimGray;
            this.dfProbe.Location = new System.Drawing.Point(179, 123);
            this.dfProbe.Name = "dfProbe";
            this.dfProbe.ReadOnly = true;
            this.dfProbe.Size = new System.Drawing.Size(59, 20);
            this.dfProbe.TabIndex = 26;
            // 
            // lbProbe
            // 
            this.lbProbe.AutoSize = true;
            this.lbProbe.Location = new System.Drawing.Point(13, 126);
            this.lbProbe.Name = "lbProbe";
            this.lbProbe.Size = new System.Drawing.Size(73, 13);
            this.lbProbe.TabIndex = 12;
            this.lbProbe.Text = "Probennahme";
            // 
            // dfSignal
            // 
            this.dfSignal.BackColor = System.Drawing.SystemColors.Window;
            this.dfSignal.ForeColor = System.Drawing.Color.DimGray;
            this.dfSignal.Location = new System.Drawing.Point(179, 97);
            this.dfSignal.Name = "dfSignal";
            this.dfSignal.ReadOnly = true;
            this.dfSignal.Size = new System.Drawing.Size(59, 20);
            this.dfSignal.TabIndex = 25;
            // 
            // lbSignal
            // 
            this.lbSignal.AutoSize = true;
            this.lbSignal.Location = new System.Drawing.Point(13, 100);
            this.lbSignal.Name = "lbSignal";
            this.lbSignal.Size = new System.Drawing.Size(36, 13);
            this.lbSignal.TabIndex = 10;
            this.lbSignal.Text = "Signal";
            // 
            // dfLEDGelb
            // 
            this.dfLEDGelb.BackColor = System.Drawing.SystemColors.Window;
            this.dfLEDGelb.ForeColor = System.Drawing.Color.DimGray;
            this.dfLEDGelb.Location = new System.Drawing.Point(179, 71);
            this.dfLEDGelb.Name = "dfLEDGelb";
            this.dfLEDGelb.ReadOnly = true;
            this.dfLEDGelb.Size = new System.Drawing.Size(59, 20);
            this.dfLEDGelb.TabIndex = 24;
            // 
            // lbLEDGelb
            // 
            this.lbLEDGelb.AutoSize = true;
            this.lbLEDGelb.Location = new System.Drawing.Point(13, 74);
            this.lbLEDGelb.Name = "lbLEDGelb";
            this.lbLEDGelb.Size = new System.Drawing.Size(53, 13);
            this.lbLEDGelb.TabIndex = 8;
            this.lbLEDGelb.Text = "LED Gelb";
            // 
            // dfLEDRot
            // 
            this.dfLEDRot.BackColor = System.Drawing.SystemColors.Window;
            this.dfLEDRot.ForeColor = System.Drawing.Color.DimGray;
            this.dfLEDRot.Location = new System.Drawing.Point(179, 19);
            this.dfLEDRot.Name = "dfLEDRot";
            this.dfLEDRot.ReadOnly = true;
            this.dfLEDRot.Size = new System.Drawing.Size(59, 20);
            this.dfLEDRot.TabIndex = 22;
            // 
            // dfLEDGruen
            // 
            this.dfLEDGruen.BackColor = System.Drawing.SystemColors.Window;
            this.dfLEDGruen.ForeColor = System.Drawing.Color.DimGray;
            this.dfLEDGruen.Location = new System.Drawing.Point(179, 45);
            this.dfLEDGruen.Name = "dfLEDGruen";
            this.dfLEDGruen.ReadOnly = true;
            this.dfLEDGruen.Size = new System.Drawing.Size(59, 20);
            this.dfLEDGruen.TabIndex = 23;
            // 
            // lbLEDRot
            // 
            this.lbLEDRot.AutoSize = true;
            this.lbLEDRot.Location = new System.Drawing.Point(13, 22);
            this.lbLEDRot.Name = "lbLEDRot";
            this.lbLEDRot.Size = new System.Drawing.Size(48, 13);
            this.lbLEDRot.TabIndex = 1;
            this.lbLEDRot.Text = "LED Rot";
            // 
            // lbLEDGruen
            // 
            this.lbLEDGruen.AutoSize = true;
            this.lbLEDGruen.Location = new System.Drawing.Point(13, 48);
            this.lbLEDGruen.Name = "lbLEDGruen";
            this.lbLEDGruen.Size = new System.Drawing.Size(54, 13);
            this.lbLEDGruen.TabIndex = 6;
            this.lbLEDGruen.Text = "LED Grün";
            // 
            // tabWerkseinstellungen
            // 
            this.tabWerkseinstellungen.BackColor = System.Drawing.Color.Transparent;
            this.tabWerkseinstellungen.Controls.Add(this.pbReportEditor);
            this.tabWerkseinstellungen.Controls.Add(this.pbIniRelease);
            this.tabWerkseinstellungen.Controls.Add(this.pbFehlertest);
            this.tabWerkseinstellungen.Controls.Add(this.grpEditGeraet);
            this.tabWerkseinstellungen.Controls.Add(this.grpEditDatenspeicher);
            this.tabWerkseinstellungen.Controls.Add(this.grpKalibrierung);
            this.tabWerkseinstellungen.Controls.Add(this.grpEditAnzeige);
            this.tabWerkseinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tabWerkseinstellungen.Name = "tabWerkseinstellungen";
            this.tabWerkseinstellungen.Size = new System.Drawing.Size(729, 429);
            this.tabWerkseinstellungen.TabIndex = 5;
            this.tabWerkseinstellungen.Text = "Werkseinstellungen";
            this.tabWerkseinstellungen.UseVisualStyleBackColor = true;
            // 
            // pbReportEditor
            // 
            this.pbReportEditor.Location = new System.Drawing.Point(34, 350);
            this.pbReportEditor.Name = "pbReportEditor";
            this.pbReportEditor.Size = new System.Drawing.Size(146, 23);
            this.pbReportEditor.TabIndex = 63;
            this.pbReportEditor.Text = "Report Editor starten";
            this.pbReportEditor.UseVisualStyleBackColor = true;
            this.pbReportEditor.Click += new System.EventHandler(this.pbReportEditor_Click);
            // 
            // pbIniRelease
            // 
            this.pbIniRelease.Location = new System.Drawing.Point(186, 379);
            this.pbIniRelease.Name = "pbIniRelease";
            this.pbIniRelease.Size = new System.Drawing.Size(146, 23);
            this.pbIniRelease.TabIndex = 62;
            this.pbIniRelease.Text = "Initialisierung abschliessen";
            this.pbIniRelease.UseVisualStyleBackColor = true;
            this.pbIniRelease.Click += new System.EventHandler(this.pbIniRelease_Click);
            // 
            // pbFehlertest
            // 
            this.pbFehlertest.Location = new System.Drawing.Point(34, 379);
            this.pbFehlertest.Name = "pbFehlertest";
            this.pbFehlertest.Size = new System.Drawing.Size(146, 23);
            this.pbFehlertest.TabIndex = 61;
            this.pbFehlertest.Text = "Displaytest starten";
            this.pbFehlertest.UseVisualStyleBackColor = true;
            this.pbFehlertest.Click += new System.EventHandler(this.pbFehlertest_Click);
            // 
            // grpEditGeraet
            // 
            this.grpEditGeraet.Controls.Add(this.pbInitialisieren);
            this.grpEditGeraet.Controls.Add(this.dfEdEinblas);
            this.grpEditGeraet.Controls.Add(this.lbEdEinblas);
            this.grpEditGeraet.Controls.Add(this.dfEdPCBLOT);
            this.grpEditGeraet.Controls.Add(this.lbEdPCBLOT);
            this.grpEditGeraet.Controls.Add(this.dfEdProbenahme);
            this.grpEditGeraet.Controls.Add(this.lbEdProbenahme);
            this.grpEditGeraet.Controls.Add(this.dfEdGeraeteNummer);
            this.grpEditGeraet.Controls.Add(this.dfSensorNummer);
            this.grpEditGeraet.Controls.Add(this.lbEdGeraeteNummer);
            this.grpEditGeraet.Controls.Add(this.lbSensorNummer);
            this.grpEditGeraet.Location = new System.Drawing.Point(18, 18);
            this.grpEditGeraet.Name = "grpEditGeraet";
            this.grpEditGeraet.Size = new System.Drawing.Size(345, 180);
            this.grpEditGeraet.TabIndex = 0;
            this.grpEditGeraet.TabStop = false;
            this.grpEditGeraet.Text = "Gerät";
            // 
            // pbInitialisieren
            // 
            this.pbInitialisieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbInitialisieren.Location = new System.Drawing.Point(216, 149);
            this.pbInitialisieren.Name = "pbInitialisieren";
            this.pbInitialisieren.Size = new System.Drawing.Size(123, 23);
            this.pbInitialisieren.TabIndex = 42;
            this.pbInitialisieren.Text = "Speichern";
            this.pbInitialisieren.UseVisualStyleBackColor = true;
            this.pbInitialisieren.Click += new System.EventHandler(this.pbInitialisieren_Click);
            // 
            // dfEdEinblas
            // 
            this.dfEdEinblas.Location = new System.Drawing.Point(216, 123);
            this.dfEdEinblas.Name = "dfEdEinblas";
            this.dfEdEinblas.Size = new System.Drawing.Size(123, 20);
            this.dfEdEinblas.TabIndex = 41;
            // 
            // lbEdEinblas
            // 
            this.lbEdEinblas.AutoSize = true;
            this.lbEdEinblas.Location = new System.Drawing.Point(13, 126);
            this.lbEdEinblas.Name = "lbEdEinblas";
            this.lbEdEinblas.Size = new System.Drawing.Size(105, 13);
            this.lbEdEinblas.TabIndex = 14;
            this.lbEdEinblas.Text = "Einblasvolumen in ml";
            // 
            // dfEdPCBLOT
            // 
            this.dfEdPCBLOT.Location = new System.Drawing.Point(216, 97);
            this.dfEdPCBLOT.Name = "dfEdPCBLOT";
            this.dfEdPCBLOT.Size = new System.Drawing.Size(123, 20);
            this.dfEdPCBLOT.TabIndex = 40;
            // 
            // lbEdPCBLOT
            // 
            this.lbEdPCBLOT.AutoSize = true;
            this.lbEdPCBLOT.Location = new System.Drawing.Point(13, 100);
            this.lbEdPCBLOT.Name = "lbEdPCBLOT";
            this.lbEdPCBLOT.Size = new System.Drawing.Size(50, 13);
            this.lbEdPCBLOT.TabIndex = 12;
            this.lbEdPCBLOT.Text = "PCB LOT";
            // 
            // dfEdProbenahme
            // 
            this.dfEdProbenahme.Location = new System.Drawing.Point(216, 71);
            this.dfEdProbenahme.Name = "dfEdProbenahme";
            this.dfEdProbenahme.Size = new System.Drawing.Size(123, 20);
            this.dfEdProbenahme.TabIndex = 39;
            // 
            // lbEdProbenahme
            // 
            this.lbEdProbenahme.AutoSize = true;
            this.lbEdProbenahme.Location = new System.Drawing.Point(13, 74);
            this.lbEdProbenahme.Name = "lbEdProbenahme";
            this.lbEdProbenahme.Size = new System.Drawing.Size(91, 13);
            this.lbEdProbenahme.TabIndex = 10;
            this.lbEdProbenahme.Text = "Probenahme LOT";
            // 
            // dfEdGeraeteNummer
            // 
            this.dfEdGeraeteNummer.Location = new System.Drawing.Point(216, 19);
            this.dfEdGeraeteNummer.Name = "dfEdGeraeteNummer";
            this.dfEdGeraeteNummer.Size = new System.Drawing.Size(123, 20);
            this.dfEdGeraeteNummer.TabIndex = 37;
            // 
            // dfSensorNummer
            // 
            this.dfSensorNummer.Location = new System.Drawing.Point(216, 45);
            this.dfSensorNummer.Name = "dfSensorNummer";
            this.dfSensorNummer.Size = new System.Drawing.Size(123, 20);
            this.dfSensorNummer.TabIndex = 38;
            // 
            // lbEdGeraeteNummer
            // 
            this.lbEdGeraeteNummer.AutoSize = true;
            this.lbEdGeraeteNummer.Location = new System.Drawing.Point(13, 22);
            this.lbEdGeraeteNummer.Name = "lbEdGeraeteNummer";
            this.lbEdGeraeteNummer.Size = new System.Drawing.Size(76, 13);
            this.lbEdGeraeteNummer.TabIndex = 1;
            this.lbEdGeraeteNummer.Text = "Gerätenummer";
            // 
            // lbSensorNummer
            // 
            this.lbSensorNummer.AutoSize = true;
            this.lbSensorNummer.Location = new System.Drawing.Point(13, 48);
            this.lbSensorNummer.Name = "lbSensorNummer";
            this.lbSensorNummer.Size = new System.Drawing.Size(77, 13);
            this.lbSensorNummer.TabIndex = 6;
            this.lbSensorNummer.Text = "Sensornummer";
            // 
            // grpEditDatenspeicher
            // 
            this.grpEditDatenspeicher.Controls.Add(this.dfMessungenNull);
            this.grpEditDatenspeicher.Controls.Add(this.dfAnzahlMessungen);
            this.grpEditDatenspeicher.Controls.Add(this.pbBetriebsstundenLoeschen);
            this.grpEditDatenspeicher.Controls.Add(this.pbMessungenLoeschen);
            this.grpEditDatenspeicher.Controls.Add(this.dfBetriebsstundenzaehler);
            this.grpEditDatenspeicher.Controls.Add(this.lbBetriebsstundenzaehler);
            this.grpEditDatenspeicher.Controls.Add(this.lbAnzahlMessungen);
            this.grpEditDatenspeicher.Controls.Add(this.lbMessungenNull);
            this.grpEditDatenspeicher.Location = new System.Drawing.Point(18, 204);
            this.grpEditDatenspeicher.Name = "grpEditDatenspeicher";
            this.grpEditDatenspeicher.Size = new System.Drawing.Size(345, 100);
            this.grpEditDatenspeicher.TabIndex = 1;
            this.grpEditDatenspeicher.TabStop = false;
            this.grpEditDatenspeicher.Text = "Datenspeicher";
            // 
            // dfMessungenNull
            // 
            this.dfMessungenNull.BackColor = System.Drawing.SystemColors.Window;
            this.dfMessungenNull.ForeColor = System.Drawing.Color.DimGray;
            this.dfMessungenNull.Location = new System.Drawing.Point(180, 44);
            this.dfMessungenNull.Name = "dfMessungenNull";
            this.dfMessungenNull.ReadOnly = true;
            this.dfMessungenNull.Size = new System.Drawing.Size(74, 20);
            this.dfMessungenNull.TabIndex = 45;
            // 
            // dfAnzahlMessungen
            // 
            this.dfAnzahlMessungen.BackColor = System.Drawing.SystemColors.Window;
            this.dfAnzahlMessungen.ForeColor = System.Drawing.Color.DimGray;
            this.dfAnzahlMessungen.Location = new System.Drawing.Point(180, 19);
            this.dfAnzahlMessungen.Name = "dfAnzahlMessungen";
            this.dfAnzahlMessungen.ReadOnly = true;
            this.dfAnzahlMessungen.Size = new System.Drawing.Size(74, 20);
            this.dfAnzahlMessungen.TabIndex = 43;
            // 
            // pbBetriebsstundenLoeschen
            // 
            this.pbBetriebsstundenLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbBetriebsstundenLoeschen.Location = new System.Drawing.Point(260, 70);
            this.pbBetriebsstundenLoeschen.Name = "pbBetriebsstundenLoeschen";
            this.pbBetriebsstundenLoeschen.Size = new System.Drawing.Size(79, 23);
            this.pbBetriebsstundenLoeschen.TabIndex = 47;
            this.pbBetriebsstundenLoeschen.Text = "löschen";
            this.pbBetriebsstundenLoeschen.UseVisualStyleBackColor = true;
            this.pbBetriebsstundenLoeschen.Click += new System.EventHandler(this.pbBetriebsstundenLoeschen_Click);
            // 
            // pbMessungenLoeschen
            // 
            this.pbMessungenLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbMessungenLoeschen.Location = new System.Drawing.Point(260, 18);
            this.pbMessungenLoeschen.Name = "pbMessungenLoeschen";
            this.pbMessungenLoeschen.Size = new System.Drawing.Size(79, 23);
            this.pbMessungenLoeschen.TabIndex = 44;
            this.pbMessungenLoeschen.Text = "löschen";
            this.pbMessungenLoeschen.UseVisualStyleBackColor = true;
            this.pbMessungenLoeschen.Click += new System.EventHandler(this.pbMessungenLoeschen_Click);
            // 
            // dfBetriebsstundenzaehler
            // 
            this.dfBetriebsstundenzaehler.BackColor = System.Drawing.SystemColors.Window;
            this.dfBetriebsstundenzaehler.ForeColor = System.Drawing.Color.DimGray;
            this.dfBetriebsstundenzaehler.Location = new System.Drawing.Point(180, 71);
            this.dfBetriebsstundenzaehler.Name = "dfBetriebsstundenzaehler";
            this.dfBetriebsstundenzaehler.ReadOnly = true;
            this.dfBetriebsstundenzaehler.Size = new System.Drawing.Size(74, 20);
            this.dfBetriebsstundenzaehler.TabIndex = 46;
            // 
            // lbBetriebsstundenzaehler
            // 
            this.lbBetriebsstundenzaehler.AutoSize = true;
            this.lbBetriebsstundenzaehler.Location = new System.Drawing.Point(13, 74);
            this.lbBetriebsstundenzaehler.Name = "lbBetriebsstundenzaehler";
            this.lbBetriebsstundenzaehler.Size = new System.Drawing.Size(111, 13);
            this.lbBetriebsstundenzaehler.TabIndex = 8;
            this.lbBetriebsstundenzaehler.Text = "Betriebsstundenzähler";
            // 
            // lbAnzahlMessungen
            // 
            this.lbAnzahlMessungen.AutoSize = true;
            this.lbAnzahlMessungen.Location = new System.Drawing.Point(13, 22);
            this.lbAnzahlMessungen.Name = "lbAnzahlMessungen";
            this.lbAnzahlMessungen.Size = new System.Drawing.Size(97, 13);
            this.lbAnzahlMessungen.TabIndex = 1;
            this.lbAnzahlMessungen.Text = "Anzahl Messungen";
            // 
            // lbMessungenNull
            // 
            this.lbMessungenNull.AutoSize = true;
            this.lbMessungenNull.Location = new System.Drawing.Point(13, 48);
            this.lbMessungenNull.Name = "lbMessungenNull";
            this.lbMessungenNull.Size = new System.Drawing.Size(125, 13);
            this.lbMessungenNull.TabIndex = 6;
            this.lbMessungenNull.Text = "Messungen 0,00 Promille";
            // 
            // grpKalibrierung
            // 
            this.grpKalibrierung.Controls.Add(this.dfEdFlowkorrektur);
            this.grpKalibrierung.Controls.Add(this.dfLetzteKal);
            this.grpKalibrierung.Controls.Add(this.pbKalStarten);
            this.grpKalibrierung.Controls.Add(this.pbSetNextKalDate);
            this.grpKalibrierung.Controls.Add(this.lbEdFlowkorrektur);
            this.grpKalibrierung.Controls.Add(this.dfEdKalIntegral);
            this.grpKalibrierung.Controls.Add(this.lbEdKalIntegral);
            this.grpKalibrierung.Controls.Add(this.dfNaechsteKal);
            this.grpKalibrierung.Controls.Add(this.lbNaechsteKal);
            this.grpKalibrierung.Controls.Add(this.lbKalStarten);
            this.grpKalibrierung.Controls.Add(this.lbLetzteKal);
            this.grpKalibrierung.Location = new System.Drawing.Point(369, 248);
            this.grpKalibrierung.Name = "grpKalibrierung";
            this.grpKalibrierung.Size = new System.Drawing.Size(345, 178);
            this.grpKalibrierung.TabIndex = 3;
            this.grpKalibrierung.TabStop = false;
            this.grpKalibrierung.Text = "Kalibrierung";
            // 
            // dfEdFlowkorrektur
            // 
            this.dfEdFlowkorrektur.BackColor = System.Drawing.SystemColors.Window;
            this.dfEdFlowkorrektur.ForeColor = System.Drawing.Color.DimGray;
            this.dfEdFlowkorrektur.Location = new System.Drawing.Point(180, 124);
            this.dfEdFlowkorrektur.Name = "dfEdFlowkorrektur";
            this.dfEdFlowkorrektur.ReadOnly = true;
            this.dfEdFlowkorrektur.Size = new System.Drawing.Size(160, 20);
            this.dfEdFlowkorrektur.TabIndex = 58;
            // 
            // dfLetzteKal
            // 
            this.dfLetzteKal.BackColor = System.Drawing.SystemColors.Window;
            this.dfLetzteKal.ForeColor = System.Drawing.Color.DimGray;
            this.dfLetzteKal.Location = new System.Drawing.Point(180, 46);
            this.dfLetzteKal.Name = "dfLetzteKal";
            this.dfLetzteKal.ReadOnly = true;
            this.dfLetzteKal.Size = new System.Drawing.Size(160, 20);
            this.dfLetzteKal.TabIndex = 55;
            // 
            // pbKalStarten
            // 
            this.pbKalStarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbKalStarten.Location = new System.Drawing.Point(180, 19);
            this.pbKalStarten.Name = "pbKalStarten";
            this.pbKalStarten.Size = new System.Drawing.Size(160, 23);
            this.pbKalStarten.TabIndex = 54;
            this.pbKalStarten.Text = "starten";
            this.pbKalStarten.UseVisualStyleBackColor = true;
            this.pbKalStarten.Click += new System.EventHandler(this.pbKalStarten_Click);
            // 
            // pbSetNextKalDate
            // 
            this.pbSetNextKalDate.Location = new System.Drawing.Point(180, 149);
            this.pbSetNextKalDate.Name = "pbSetNextKalDate";
            this.pbSetNextKalDate.Size = new System.Drawing.Size(160, 23);
            this.pbSetNextKalDate.TabIndex = 61;
            this.pbSetNextKalDate.Text = "Calibration + 6 months";
            this.pbSetNextKalDate.UseVisualStyleBackColor = true;
            this.pbSetNextKalDate.Click += new System.EventHandler(this.pbSetNextKalDate_Click);
            // 
            // lbEdFlowkorrektur
            // 
            this.lbEdFlowkorrektur.AutoSize = true;
            this.lbEdFlowkorrektur.Location = new System.Drawing.Point(14, 127);
            this.lbEdFlowkorrektur.Name = "lbEdFlowkorrektur";
            this.lbEdFlowkorrektur.Size = new System.Drawing.Size(71, 13);
            this.lbEdFlowkorrektur.TabIndex = 12;
            this.lbEdFlowkorrektur.Text = "Flowkorrektur";
            // 
            // dfEdKalIntegral
            // 
            this.dfEdKalIntegral.BackColor = System.Drawing.SystemColors.Window;
            this.dfEdKalIntegral.ForeColor = System.Drawing.Color.DimGray;
            this.dfEdKalIntegral.Location = new System.Drawing.Point(180, 98);
            this.dfEdKalIntegral.Name = "dfEdKalIntegral";
            this.dfEdKalIntegral.ReadOnly = true;
            this.dfEdKalIntegral.Size = new System.Drawing.Size(160, 20);
            this.dfEdKalIntegral.TabIndex = 57;
            // 
            // lbEdKalIntegral
            // 
            this.lbEdKalIntegral.AutoSize = true;
            this.lbEdKalIntegral.Location = new System.Drawing.Point(14, 101);
            this.lbEdKalIntegral.Name = "lbEdKalIntegral";
            this.lbEdKalIntegral.Size = new System.Drawing.Size(101, 13);
            this.lbEdKalIntegral.TabIndex = 10;
            this.lbEdKalIntegral.Text = "Kalibrierungsintegral";
            // 
            // dfNaechsteKal
            // 
            this.dfNaechsteKal.BackColor = System.Drawing.SystemColors.Window;
            this.dfNaechsteKal.ForeColor = System.Drawing.Color.DimGray;
            this.dfNaechsteKal.Location = new System.Drawing.Point(180, 72);
            this.dfNaechsteKal.Name = "dfNaechsteKal";
            this.dfNaechsteKal.ReadOnly = true;
            this.dfNaechsteKal.Size = new System.Drawing.Size(160, 20);
            this.dfNaechsteKal.TabIndex = 56;
            // 
            // lbNaechsteKal
            // 
            this.lbNaechsteKal.AutoSize = true;
            this.lbNaechsteKal.Location = new System.Drawing.Point(14, 75);
            this.lbNaechsteKal.Name = "lbNaechsteKal";
            this.lbNaechsteKal.Size = new System.Drawing.Size(105, 13);
            this.lbNaechsteKal.TabIndex = 8;
            this.lbNaechsteKal.Text = "Nächste Kalibrierung";
            // 
            // lbKalStarten
            // 
            this.lbKalStarten.AutoSize = true;
            this.lbKalStarten.Location = new System.Drawing.Point(14, 23);
            this.lbKalStarten.Name = "lbKalStarten";
            this.lbKalStarten.Size = new System.Drawing.Size(97, 13);
            this.lbKalStarten.TabIndex = 1;
            this.lbKalStarten.Text = "Kalibrierung starten";
            // 
            // lbLetzteKal
            // 
            this.lbLetzteKal.AutoSize = true;
            this.lbLetzteKal.Location = new System.Drawing.Point(14, 49);
            this.lbLetzteKal.Name = "lbLetzteKal";
            this.lbLetzteKal.Size = new System.Drawing.Size(94, 13);
            this.lbLetzteKal.TabIndex = 6;
            this.lbLetzteKal.Text = "Letzte Kalibrierung";
            // 
            // grpEditAnzeige
            // 
            this.grpEditAnzeige.Controls.Add(this.dfDerateFactor);
            this.grpEditAnzeige.Controls.Add(this.lbDerateFactor);
            this.grpEditAnzeige.Controls.Add(this.cbDataDownloadConstraint);
            this.grpEditAnzeige.Controls.Add(this.cbUseSystemTime);
            this.grpEditAnzeige.Controls.Add(this.pbEinstellungenSpeichern);
            this.grpEditAnzeige.Controls.Add(this.cbTastenton);
            this.grpEditAnzeige.Controls.Add(this.cbKalIntervall);
            this.grpEditAnzeige.Controls.Add(this.cbKalKonzentration);
            this.grpEditAnzeige.Controls.Add(this.cbEditSprache);
            this.grpEditAnzeige.Controls.Add(this.lbKalKonzentration);
            this.grpEditAnzeige.Controls.Add(this.cbEditEinheit);
            this.grpEditAnzeige.Controls.Add(this.lbKalIntervall);
            this.grpEditAnzeige.Controls.Add(this.pbDateEinstellungen);
            this.grpEditAnzeige.Controls.Add(this.lbEditTastenton);
            this.grpEditAnzeige.Controls.Add(this.dfEditUhrzeit);
            this.grpEditAnzeige.Controls.Add(this.lbEditUhrzeit);
            this.grpEditAnzeige.Controls.Add(this.dfEditDatum);
            this.grpEditAnzeige.Controls.Add(this.lbEditDatum);
            this.grpEditAnzeige.Controls.Add(this.lbEditEinheit);
            this.grpEditAnzeige.Controls.Add(this.lbEditSprache);
            this.grpEditAnzeige.Location = new System.Drawing.Point(369, 18);
            this.grpEditAnzeige.Name = "grpEditAnzeige";
            this.grpEditAnzeige.Size = new System.Drawing.Size(345, 227);
            this.grpEditAnzeige.TabIndex = 2;
            this.grpEditAnzeige.TabStop = false;
            this.grpEditAnzeige.Text = "Einstellungen";
            // 
            // dfDerateFactor
            // 
            this.dfDerateFactor.BackColor = System.Drawing.SystemColors.Window;
            this.dfDerateFactor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dfDerateFactor.Location = new System.Drawing.Point(180, 175);
            this.dfDerateFactor.Name = "dfDerateFactor";
            this.dfDerateFactor.Size = new System.Drawing.Size(74, 20);
            this.dfDerateFactor.TabIndex = 66;
            // 
            // lbDerateFactor
            // 
            this.lbDerateFactor.AutoSize = true;
            this.lbDerateFactor.Location = new System.Drawing.Point(13, 178);
            this.lbDerateFactor.Name = "lbDerateFactor";
            this.lbDerateFactor.Size = new System.Drawing.Size(125, 13);
            this.lbDerateFactor.TabIndex = 65;
            this.lbDerateFactor.Text = "Derate Factor % (50-150)";
            // 
            // cbDataDownloadConstraint
            // 
            this.cbDataDownloadConstraint.AutoSize = true;
            this.cbDataDownloadConstraint.Location = new System.Drawing.Point(205, 126);
            this.cbDataDownloadConstraint.Name = "cbDataDownloadConstraint";
            this.cbDataDownloadConstraint.Size = new System.Drawing.Size(144, 17);
            this.cbDataDownloadConstraint.TabIndex = 64;
            this.cbDataDownloadConstraint.Text = "DataDownloadConstraint";
            this.cbDataDownloadConstraint.UseVisualStyleBackColor = true;
            // 
            // cbUseSystemTime
            // 
            this.cbUseSystemTime.AutoSize = true;
            this.cbUseSystemTime.Location = new System.Drawing.Point(265, 100);
            this.cbUseSystemTime.Name = "cbUseSystemTime";
            this.cbUseSystemTime.Size = new System.Drawing.Size(61, 17);
            this.cbUseSystemTime.TabIndex = 63;
            this.cbUseSystemTime.Text = "PC-Zeit";
            this.cbUseSystemTime.UseVisualStyleBackColor = true;
            // 
            // pbEinstellungenSpeichern
            // 
            this.pbEinstellungenSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbEinstellungenSpeichern.Location = new System.Drawing.Point(180, 201);
            this.pbEinstellungenSpeichern.Name = "pbEinstellungenSpeichern";
            this.pbEinstellungenSpeichern.Size = new System.Drawing.Size(160, 23);
            this.pbEinstellungenSpeichern.TabIndex = 43;
            this.pbEinstellungenSpeichern.Text = "Speichern";
            this.pbEinstellungenSpeichern.UseVisualStyleBackColor = true;
            this.pbEinstellungenSpeichern.Click += new System.EventHandler(this.pbSaveEinstellungen_Click);
            // 
            // cbTastenton
            // 
            this.cbTastenton.AutoSize = true;
            this.cbTastenton.Location = new System.Drawing.Point(184, 127);
            this.cbTastenton.Name = "cbTastenton";
            this.cbTastenton.Size = new System.Drawing.Size(15, 14);
            this.cbTastenton.TabIndex = 62;
            this.cbTastenton.UseVisualStyleBackColor = true;
            // 
            // cbKalIntervall
            // 
            this.cbKalIntervall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKalIntervall.ForeColor = System.Drawing.Color.DimGray;
            this.cbKalIntervall.FormattingEnabled = true;
            this.cbKalIntervall.Location = new System.Drawing.Point(180, 175);
            this.cbKalIntervall.Name = "cbKalIntervall";
            this.cbKalIntervall.Size = new System.Drawing.Size(160, 21);
            this.cbKalIntervall.TabIndex = 60;
            // 
            // cbKalKonzentration
            // 
            this.cbKalKonzentration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKalKonzentration.ForeColor = System.Drawing.Color.DimGray;
            this.cbKalKonzentration.FormattingEnabled = true;
            this.cbKalKonzentration.Location = new System.Drawing.Point(180, 151);
            this.cbKalKonzentration.Name = "cbKalKonzentration";
            this.cbKalKonzentration.Size = new System.Drawing.Size(160, 21);
            this.cbKalKonzentration.TabIndex = 59;
            this.cbKalKonzentration.DropDown += new System.EventHandler(this.cbKalKonzentration_DropDown);
            // 
            // cbEditSprache
            // 
            this.cbEditSprache.BackColor = System.Drawing.SystemColors.Window;
            this.cbEditSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEditSprache.ForeColor = System.Drawing.Color.DimGray;
            this.cbEditSprache.FormattingEnabled = true;
            this.cbEditSprache.Items.AddRange(new object[] {
            "Deutsch",
            "English",
            "French",
            "Spanish",
            "Dutch",
            "Portuguese",
            "Russian",
            "Polish",
            "Italian",
            "Turkish",
            "Lithuanian",
            "Finnish",
            "Swedish",
            "Latvia",
            "Bulgarian",
            "Greek",
            "Estonien",
            "Bosnian",
            "Czech",
            "Slovak",
            "Slovenian",
            "srpski",
            "VIET NAM",
            "Chinese",
            "Arabian",
            "Persian"});
            this.cbEditSprache.Location = new System.Drawing.Point(180, 45);
            this.cbEditSprache.Name = "cbEditSprache";
            this.cbEditSprache.Size = new System.Drawing.Size(160, 21);
            this.cbEditSprache.TabIndex = 49;
            // 
            // lbKalKonzentration
            // 
            this.lbKalKonzentration.AutoSize = true;
            this.lbKalKonzentration.Location = new System.Drawing.Point(13, 154);
            this.lbKalKonzentration.Name = "lbKalKonzentration";
            this.lbKalKonzentration.Size = new System.Drawing.Size(108, 13);
            this.lbKalKonzentration.TabIndex = 18;
            this.lbKalKonzentration.Text = "Kalibrierkonzentration";
            // 
            // cbEditEinheit
            // 
            this.cbEditEinheit.BackColor = System.Drawing.SystemColors.Window;
            this.cbEditEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEditEinheit.ForeColor = System.Drawing.Color.DimGray;
            this.cbEditEinheit.FormattingEnabled = true;
            this.cbEditEinheit.Location = new System.Drawing.Point(180, 19);
            this.cbEditEinheit.Name = "cbEditEinheit";
            this.cbEditEinheit.Size = new System.Drawing.Size(160, 21);
            this.cbEditEinheit.TabIndex = 48;
            this.cbEditEinheit.SelectedIndexChanged += new System.EventHandler(this.cbEditEinheit_SelectedIndexChanged);
            // 
            // lbKalIntervall
            // 
            this.lbKalIntervall.AutoSize = true;
            this.lbKalIntervall.Location = new System.Drawing.Point(13, 178);
            this.lbKalIntervall.Name = "lbKalIntervall";
            this.lbKalIntervall.Size = new System.Drawing.Size(130, 13);
            this.lbKalIntervall.TabIndex = 19;
            this.lbKalIntervall.Text = "Kalibrierintervall (Wochen)";
            // 
            // pbDateEinstellungen
            // 
            this.pbDateEinstellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbDateEinstellungen.Location = new System.Drawing.Point(260, 70);
            this.pbDateEinstellungen.Name = "pbDateEinstellungen";
            this.pbDateEinstellungen.Size = new System.Drawing.Size(80, 23);
            this.pbDateEinstellungen.TabIndex = 51;
            this.pbDateEinstellungen.Text = "Einstellen";
            this.pbDateEinstellungen.UseVisualStyleBackColor = true;
            this.pbDateEinstellungen.Click += new System.EventHandler(this.pbDateEinstellungen_Click);
            // 
            // lbEditTastenton
            // 
            this.lbEditTastenton.AutoSize = true;
            this.lbEditTastenton.Location = new System.Drawing.Point(13, 126);
            this.lbEditTastenton.Name = "lbEditTastenton";
            this.lbEditTastenton.Size = new System.Drawing.Size(55, 13);
            this.lbEditTastenton.TabIndex = 12;
            this.lbEditTastenton.Text = "Tastenton";
            // 
            // dfEditUhrzeit
            // 
            this.dfEditUhrzeit.BackColor = System.Drawing.SystemColors.Window;
            this.dfEditUhrzeit.ForeColor = System.Drawing.Color.DimGray;
            this.dfEditUhrzeit.Location = new System.Drawing.Point(180, 97);
            this.dfEditUhrzeit.Name = "dfEditUhrzeit";
            this.dfEditUhrzeit.ReadOnly = true;
            this.dfEditUhrzeit.Size = new System.Drawing.Size(74, 20);
            this.dfEditUhrzeit.TabIndex = 50;
            // 
            // lbEditUhrzeit
            // 
            this.lbEditUhrzeit.AutoSize = true;
            this.lbEditUhrzeit.Location = new System.Drawing.Point(13, 100);
            this.lbEditUhrzeit.Name = "lbEditUhrzeit";
            this.lbEditUhrzeit.Size = new System.Drawing.Size(40, 13);
            this.lbEditUhrzeit.TabIndex = 10;
            this.lbEditUhrzeit.Text = "Uhrzeit";
            // 
            // dfEditDatum
            // 
            this.dfEditDatum.BackColor = System.Drawing.SystemColors.Window;
            this.dfEditDatum.ForeColor = System.Drawing.Color.DimGray;
            this.dfEditDatum.Location = new System.Drawing.Point(180, 71);
            this.dfEditDatum.Name = "dfEditDatum";
            this.dfEditDatum.ReadOnly = true;
            this.dfEditDatum.Size = new System.Drawing.Size(74, 20);
            this.dfEditDatum.TabIndex = 50;
            // 
            // lbEditDatum
            // 
            this.lbEditDatum.AutoSize = true;
            this.lbEditDatum.Location = new System.Drawing.Point(13, 74);
            this.lbEditDatum.Name = "lbEditDatum";
            this.lbEditDatum.Size = new System.Drawing.Size(38, 13);
            this.lbEditDatum.TabIndex = 8;
            this.lbEditDatum.Text = "Datum";
            // 
            // lbEditEinheit
            // 
            this.lbEditEinheit.AutoSize = true;
            this.lbEditEinheit.Location = new System.Drawing.Point(13, 22);
            this.lbEditEinheit.Name = "lbEditEinheit";
            this.lbEditEinheit.Size = new System.Drawing.Size(39, 13);
            this.lbEditEinheit.TabIndex = 1;
            this.lbEditEinheit.Text = "Einheit";
            // 
            // lbEditSprache
            // 
            this.lbEditSprache.AutoSize = true;
            this.lbEditSprache.Location = new System.Drawing.Point(13, 48);
            this.lbEditSprache.Name = "lbEditSprache";
            this.lbEditSprache.Size = new System.Drawing.Size(47, 13);
            this.lbEditSprache.TabIndex = 6;
            this.lbEditSprache.Text = "Sprache";
            // 
            // tabGeraetedaten
            // 
            this.tabGeraetedaten.BackColor = System.Drawing.Color.Transparent;
            this.tabGeraetedaten.Controls.Add(this.grpKenndaten);
            this.tabGeraetedaten.Controls.Add(this.grpDatenspeicher);
            this.tabGeraetedaten.Controls.Add(this.grpAnzeige);
            this.tabGeraetedaten.Controls.Add(this.grpGeraet);
            this.tabGeraetedaten.Location = new System.Drawing.Point(4, 22);
            this.tabGeraetedaten.Name = "tabGeraetedaten";
            this.tabGeraetedaten.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeraetedaten.Size = new System.Drawing.Size(729, 429);
            this.tabGeraetedaten.TabIndex = 1;
            this.tabGeraetedaten.Text = "Gerätedaten";
            this.tabGeraetedaten.UseVisualStyleBackColor = true;
            // 
            // grpKenndaten
            // 
            this.grpKenndaten.Controls.Add(this.dfEinblasvolumen);
            this.grpKenndaten.Controls.Add(this.lbEinblasvolumen);
            this.grpKenndaten.Controls.Add(this.dfSensorNr);
            this.grpKenndaten.Controls.Add(this.lbSensorNr);
            this.grpKenndaten.Controls.Add(this.dfFlowkorrektur);
            this.grpKenndaten.Controls.Add(this.lbFlowkorrektur);
            this.grpKenndaten.Controls.Add(this.dfNexKal);
            this.grpKenndaten.Controls.Add(this.dfKalIntegral);
            this.grpKenndaten.Controls.Add(this.lbNexKal);
            this.grpKenndaten.Controls.Add(this.lbKalIntegral);
            this.grpKenndaten.Location = new System.Drawing.Point(355, 210);
            this.grpKenndaten.Name = "grpKenndaten";
            this.grpKenndaten.Size = new System.Drawing.Size(359, 153);
            this.grpKenndaten.TabIndex = 3;
            this.grpKenndaten.TabStop = false;
            this.grpKenndaten.Text = "Kenndaten";
            // 
            // dfEinblasvolumen
            // 
            this.dfEinblasvolumen.BackColor = System.Drawing.SystemColors.Window;
            this.dfEinblasvolumen.ForeColor = System.Drawing.Color.DimGray;
            this.dfEinblasvolumen.Location = new System.Drawing.Point(194, 123);
            this.dfEinblasvolumen.Name = "dfEinblasvolumen";
            this.dfEinblasvolumen.ReadOnly = true;
            this.dfEinblasvolumen.Size = new System.Drawing.Size(159, 20);
            this.dfEinblasvolumen.TabIndex = 21;
            // 
            // lbEinblasvolumen
            // 
            this.lbEinblasvolumen.AutoSize = true;
            this.lbEinblasvolumen.Location = new System.Drawing.Point(13, 126);
            this.lbEinblasvolumen.Name = "lbEinblasvolumen";
            this.lbEinblasvolumen.Size = new System.Drawing.Size(105, 13);
            this.lbEinblasvolumen.TabIndex = 12;
            this.lbEinblasvolumen.Text = "Einblasvolumen in ml";
            // 
            // dfSensorNr
            // 
            this.dfSensorNr.BackColor = System.Drawing.SystemColors.Window;
            this.dfSensorNr.ForeColor = System.Drawing.Color.DimGray;
            this.dfSensorNr.Location = new System.Drawing.Point(194, 97);
            this.dfSensorNr.Name = "dfSensorNr";
            this.dfSensorNr.ReadOnly = true;
            this.dfSensorNr.Size = new System.Drawing.Size(159, 20);
            this.dfSensorNr.TabIndex = 20;
            // 
            // lbSensorNr
            // 
            this.lbSensorNr.AutoSize = true;
            this.lbSensorNr.Location = new System.Drawing.Point(13, 100);
            this.lbSensorNr.Name = "lbSensorNr";
            this.lbSensorNr.Size = new System.Drawing.Size(57, 13);
            this.lbSensorNr.TabIndex = 10;
            this.lbSensorNr.Text = "Sensor-Nr.";
            // 
            // dfFlowkorrektur
            // 
            this.dfFlowkorrektur.BackColor = System.Drawing.SystemColors.Window;
            this.dfFlowkorrektur.ForeColor = System.Drawing.Color.DimGray;
            this.dfFlowkorrektur.Location = new System.Drawing.Point(194, 71);
            this.dfFlowkorrektur.Name = "dfFlowkorrektur";
            this.dfFlowkorrektur.ReadOnly = true;
            this.dfFlowkorrektur.Size = new System.Drawing.Size(159, 20);
            this.dfFlowkorrektur.TabIndex = 19;
            // 
            // lbFlowkorrektur
            // 
            this.lbFlowkorrektur.AutoSize = true;
            this.lbFlowkorrektur.Location = new System.Drawing.Point(13, 74);
            this.lbFlowkorrektur.Name = "lbFlowkorrektur";
            this.lbFlowkorrektur.Size = new System.Drawing.Size(91, 13);
            this.lbFlowkorrektur.TabIndex = 8;
            this.lbFlowkorrektur.Text = "Flowkorrekturwert";
            // 
            // dfNexKal
            // 
            this.dfNexKal.BackColor = System.Drawing.SystemColors.Window;
            this.dfNexKal.ForeColor = System.Drawing.Color.DimGray;
            this.dfNexKal.Location = new System.Drawing.Point(194, 19);
            this.dfNexKal.Name = "dfNexKal";
            this.dfNexKal.ReadOnly = true;
            this.dfNexKal.Size = new System.Drawing.Size(159, 20);
            this.dfNexKal.TabIndex = 17;
            // 
            // dfKalIntegral
            // 
            this.dfKalIntegral.BackColor = System.Drawing.SystemColors.Window;
            this.dfKalIntegral.ForeColor = System.Drawing.Color.DimGray;
            this.dfKalIntegral.Location = new System.Drawing.Point(194, 45);
            this.dfKalIntegral.Name = "dfKalIntegral";
            this.dfKalIntegral.ReadOnly = true;
            this.dfKalIntegral.Size = new System.Drawing.Size(159, 20);
            this.dfKalIntegral.TabIndex = 18;
            // 
            // lbNexKal
            // 
            this.lbNexKal.AutoSize = true;
            this.lbNexKal.Location = new System.Drawing.Point(13, 22);
            this.lbNexKal.Name = "lbNexKal";
            this.lbNexKal.Size = new System.Drawing.Size(103, 13);
            this.lbNexKal.TabIndex = 1;
            this.lbNexKal.Text = "nächste Kalibrierung";
            // 
            // lbKalIntegral
            // 
            this.lbKalIntegral.AutoSize = true;
            this.lbKalIntegral.Location = new System.Drawing.Point(13, 48);
            this.lbKalIntegral.Name = "lbKalIntegral";
            this.lbKalIntegral.Size = new System.Drawing.Size(101, 13);
            this.lbKalIntegral.TabIndex = 6;
            this.lbKalIntegral.Text = "Kalibrierungsintegral";
            // 
            // grpDatenspeicher
            // 
            this.grpDatenspeicher.Controls.Add(this.pbMessungenLoeschen1);
            this.grpDatenspeicher.Controls.Add(this.dfBetriebsstunden);
            this.grpDatenspeicher.Controls.Add(this.lbBetriebsstunden);
            this.grpDatenspeicher.Controls.Add(this.dfAnzMesswerte);
            this.grpDatenspeicher.Controls.Add(this.dfAnzNull);
            this.grpDatenspeicher.Controls.Add(this.lbAnzMesswerte);
            this.grpDatenspeicher.Controls.Add(this.lbAnzNull);
            this.grpDatenspeicher.Location = new System.Drawing.Point(18, 210);
            this.grpDatenspeicher.Name = "grpDatenspeicher";
            this.grpDatenspeicher.Size = new System.Drawing.Size(331, 99);
            this.grpDatenspeicher.TabIndex = 1;
            this.grpDatenspeicher.TabStop = false;
            this.grpDatenspeicher.Text = "Datenspeicher";
            // 
            // pbMessungenLoeschen1
            // 
            this.pbMessungenLoeschen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbMessungenLoeschen1.Location = new System.Drawing.Point(245, 16);
            this.pbMessungenLoeschen1.Name = "pbMessungenLoeschen1";
            this.pbMessungenLoeschen1.Size = new System.Drawing.Size(79, 23);
            this.pbMessungenLoeschen1.TabIndex = 8;
            this.pbMessungenLoeschen1.Text = "Löschen";
            this.pbMessungenLoeschen1.UseVisualStyleBackColor = true;
            this.pbMessungenLoeschen1.Click += new System.EventHandler(this.pbMessungenLoeschen_Click);
            // 
            // dfBetriebsstunden
            // 
            this.dfBetriebsstunden.BackColor = System.Drawing.SystemColors.Window;
            this.dfBetriebsstunden.ForeColor = System.Drawing.Color.DimGray;
            this.dfBetriebsstunden.Location = new System.Drawing.Point(180, 71);
            this.dfBetriebsstunden.Name = "dfBetriebsstunden";
            this.dfBetriebsstunden.ReadOnly = true;
            this.dfBetriebsstunden.Size = new System.Drawing.Size(144, 20);
            this.dfBetriebsstunden.TabIndex = 10;
            // 
            // lbBetriebsstunden
            // 
            this.lbBetriebsstunden.AutoSize = true;
            this.lbBetriebsstunden.Location = new System.Drawing.Point(13, 74);
            this.lbBetriebsstunden.Name = "lbBetriebsstunden";
            this.lbBetriebsstunden.Size = new System.Drawing.Size(83, 13);
            this.lbBetriebsstunden.TabIndex = 8;
            this.lbBetriebsstunden.Text = "Betriebsstunden";
            // 
            // dfAnzMesswerte
            // 
            this.dfAnzMesswerte.BackColor = System.Drawing.SystemColors.Window;
            this.dfAnzMesswerte.ForeColor = System.Drawing.Color.DimGray;
            this.dfAnzMesswerte.Location = new System.Drawing.Point(180, 19);
            this.dfAnzMesswerte.Name = "dfAnzMesswerte";
            this.dfAnzMesswerte.ReadOnly = true;
            this.dfAnzMesswerte.Size = new System.Drawing.Size(59, 20);
            this.dfAnzMesswerte.TabIndex = 7;
            // 
            // dfAnzNull
            // 
            this.dfAnzNull.BackColor = System.Drawing.SystemColors.Window;
            this.dfAnzNull.ForeColor = System.Drawing.Color.DimGray;
            this.dfAnzNull.Location = new System.Drawing.Point(180, 45);
            this.dfAnzNull.Name = "dfAnzNull";
            this.dfAnzNull.ReadOnly = true;
            this.dfAnzNull.Size = new System.Drawing.Size(144, 20);
            this.dfAnzNull.TabIndex = 9;
            // 
            // lbAnzMesswerte
            // 
            this.lbAnzMesswerte.AutoSize = true;
            this.lbAnzMesswerte.Location = new System.Drawing.Point(13, 22);
            this.lbAnzMesswerte.Name = "lbAnzMesswerte";
            this.lbAnzMesswerte.Size = new System.Drawing.Size(93, 13);
            this.lbAnzMesswerte.TabIndex = 1;
            this.lbAnzMesswerte.Text = "Anzahl Messwerte";
            // 
            // lbAnzNull
            // 
            this.lbAnzNull.AutoSize = true;
            this.lbAnzNull.Location = new System.Drawing.Point(13, 48);
            this.lbAnzNull.Name = "lbAnzNull";
            this.lbAnzNull.Size = new System.Drawing.Size(102, 13);
            this.lbAnzNull.TabIndex = 6;
            this.lbAnzNull.Text = "Anzahl 0,00 Promille";
            // 
            // grpAnzeige
            // 
            this.grpAnzeige.Controls.Add(this.pbDisplayResultChange);
            this.grpAnzeige.Controls.Add(this.dfDisplayResult);
            this.grpAnzeige.Controls.Add(this.lbDisplayResult);
            this.grpAnzeige.Controls.Add(this.pbDateEinstellungen1);
            this.grpAnzeige.Controls.Add(this.dfZumstellung);
            this.grpAnzeige.Controls.Add(this.lbZumstellung);
            this.grpAnzeige.Controls.Add(this.dfUhrzeit);
            this.grpAnzeige.Controls.Add(this.lbUhrzeit);
            this.grpAnzeige.Controls.Add(this.dfDatum);
            this.grpAnzeige.Controls.Add(this.lbDatum);
            this.grpAnzeige.Controls.Add(this.dfEinheit);
            this.grpAnzeige.Controls.Add(this.dfSprache);
            this.grpAnzeige.Controls.Add(this.lbEinheit);
            this.grpAnzeige.Controls.Add(this.lbSprache);
            this.grpAnzeige.Location = new System.Drawing.Point(355, 18);
            this.grpAnzeige.Name = "grpAnzeige";
            this.grpAnzeige.Size = new System.Drawing.Size(359, 186);
            this.grpAnzeige.TabIndex = 2;
            this.grpAnzeige.TabStop = false;
            this.grpAnzeige.Text = "Anzeige";
            // 
            // pbDisplayResultChange
            // 
            this.pbDisplayResultChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbDisplayResultChange.Location = new System.Drawing.Point(273, 147);
            this.pbDisplayResultChange.Name = "pbDisplayResultChange";
            this.pbDisplayResultChange.Size = new System.Drawing.Size(80, 23);
            this.pbDisplayResultChange.TabIndex = 19;
            this.pbDisplayResultChange.Text = "Ändern";
            this.pbDisplayResultChange.UseVisualStyleBackColor = true;
            this.pbDisplayResultChange.Click += new System.EventHandler(this.pbDisplayResultChange_Click);
            // 
            // dfDisplayResult
            // 
            this.dfDisplayResult.BackColor = System.Drawing.SystemColors.Window;
            this.dfDisplayResult.ForeColor = System.Drawing.Color.DimGray;
            this.dfDisplayResult.Location = new System.Drawing.Point(194, 149);
            this.dfDisplayResult.Name = "dfDisplayResult";
            this.dfDisplayResult.ReadOnly = true;
            this.dfDisplayResult.Size = new System.Drawing.Size(73, 20);
            this.dfDisplayResult.TabIndex = 18;
            // 
            // lbDisplayResult
            // 
            this.lbDisplayResult.AutoSize = true;
            this.lbDisplayResult.Location = new System.Drawing.Point(13, 152);
            this.lbDisplayResult.Name = "lbDisplayResult";
            this.lbDisplayResult.Size = new System.Drawing.Size(98, 13);
            this.lbDisplayResult.TabIndex = 17;
            this.lbDisplayResult.Text = "Messwert anzeigen";
            // 
            // pbDateEinstellungen1
            // 
            this.pbDateEinstellungen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbDateEinstellungen1.Location = new System.Drawing.Point(273, 69);
            this.pbDateEinstellungen1.Name = "pbDateEinstellungen1";
            this.pbDateEinstellungen1.Size = new System.Drawing.Size(80, 23);
            this.pbDateEinstellungen1.TabIndex = 14;
            this.pbDateEinstellungen1.Text = "Einstellen";
            this.pbDateEinstellungen1.UseVisualStyleBackColor = true;
            this.pbDateEinstellungen1.Click += new System.EventHandler(this.pbDateEinstellungen1_Click);
            // 
            // dfZumstellung
            // 
            this.dfZumstellung.BackColor = System.Drawing.SystemColors.Window;
            this.dfZumstellung.ForeColor = System.Drawing.Color.DimGray;
            this.dfZumstellung.Location = new System.Drawing.Point(194, 123);
            this.dfZumstellung.Name = "dfZumstellung";
            this.dfZumstellung.ReadOnly = true;
            this.dfZumstellung.Size = new System.Drawing.Size(159, 20);
            this.dfZumstellung.TabIndex = 16;
            // 
            // lbZumstellung
            // 
            this.lbZumstellung.AutoSize = true;
            this.lbZumstellung.Location = new System.Drawing.Point(13, 126);
            this.lbZumstellung.Name = "lbZumstellung";
            this.lbZumstellung.Size = new System.Drawing.Size(55, 13);
            this.lbZumstellung.TabIndex = 12;
            this.lbZumstellung.Text = "Tastenton";
            // 
            // dfUhrzeit
            // 
            this.dfUhrzeit.BackColor = System.Drawing.SystemColors.Window;
            this.dfUhrzeit.ForeColor = System.Drawing.Color.DimGray;
            this.dfUhrzeit.Location = new System.Drawing.Point(194, 97);
            this.dfUhrzeit.Name = "dfUhrzeit";
            this.dfUhrzeit.ReadOnly = true;
            this.dfUhrzeit.Size = new System.Drawing.Size(73, 20);
            this.dfUhrzeit.TabIndex = 15;
            // 
            // lbUhrzeit
            // 
            this.lbUhrzeit.AutoSize = true;
            this.lbUhrzeit.Location = new System.Drawing.Point(13, 100);
            this.lbUhrzeit.Name = "lbUhrzeit";
            this.lbUhrzeit.Size = new System.Drawing.Size(40, 13);
            this.lbUhrzeit.TabIndex = 10;
            this.lbUhrzeit.Text = "Uhrzeit";
            // 
            // dfDatum
            // 
            this.dfDatum.BackColor = System.Drawing.SystemColors.Window;
            this.dfDatum.ForeColor = System.Drawing.Color.DimGray;
            this.dfDatum.Location = new System.Drawing.Point(194, 71);
            this.dfDatum.Name = "dfDatum";
            this.dfDatum.ReadOnly = true;
            this.dfDatum.Size = new System.Drawing.Size(73, 20);
            this.dfDatum.TabIndex = 13;
            // 
            // lbDatum
            // 
            this.lbDatum.AutoSize = true;
            this.lbDatum.Location = new System.Drawing.Point(13, 74);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new System.Drawing.Size(38, 13);
            this.lbDatum.TabIndex = 8;
            this.lbDatum.Text = "Datum";
            // 
            // dfEinheit
            // 
            this.dfEinheit.BackColor = System.Drawing.SystemColors.Window;
            this.dfEinheit.ForeColor = System.Drawing.Color.DimGray;
            this.dfEinheit.Location = new System.Drawing.Point(194, 19);
            this.dfEinheit.Name = "dfEinheit";
            this.dfEinheit.ReadOnly = true;
            this.dfEinheit.Size = new System.Drawing.Size(159, 20);
            this.dfEinheit.TabIndex = 11;
            // 
            // dfSprache
            // 
            this.dfSprache.BackColor = System.Drawing.SystemColors.Window;
            this.dfSprache.ForeColor = System.Drawing.Color.DimGray;
            this.dfSprache.Location = new System.Drawing.Point(194, 45);
            this.dfSprache.Name = "dfSprache";
            this.dfSprache.ReadOnly = true;
            this.dfSprache.Size = new System.Drawing.Size(159, 20);
            this.dfSprache.TabIndex = 12;
            // 
            // lbEinheit
            // 
            this.lbEinheit.AutoSize = true;
            this.lbEinheit.Location = new System.Drawing.Point(13, 22);
            this.lbEinheit.Name = "lbEinheit";
            this.lbEinheit.Size = new System.Drawing.Size(39, 13);
            this.lbEinheit.TabIndex = 1;
            this.lbEinheit.Text = "Einheit";
            // 
            // lbSprache
            // 
            this.lbSprache.AutoSize = true;
            this.lbSprache.Location = new System.Drawing.Point(13, 48);
            this.lbSprache.Name = "lbSprache";
            this.lbSprache.Size = new System.Drawing.Size(47, 13);
            this.lbSprache.TabIndex = 6;
            this.lbSprache.Text = "Sprache";
            // 
            // grpGeraet
            // 
            this.grpGeraet.Controls.Add(this.dfPCBLOT);
            this.grpGeraet.Controls.Add(this.lbPCBLOT);
            this.grpGeraet.Controls.Add(this.dfProbenahme);
            this.grpGeraet.Controls.Add(this.lbProbenahme);
            this.grpGeraet.Controls.Add(this.dfSoftwareVersion);
            this.grpGeraet.Controls.Add(this.lbSoftwareVersion);
            this.grpGeraet.Controls.Add(this.dfGeraetetyp);
            this.grpGeraet.Controls.Add(this.dfGeraetenummer);
            this.grpGeraet.Controls.Add(this.lbTyp);
            this.grpGeraet.Controls.Add(this.lbGeraetenummer);
            this.grpGeraet.Location = new System.Drawing.Point(18, 18);
            this.grpGeraet.Name = "grpGeraet";
            this.grpGeraet.Size = new System.Drawing.Size(331, 186);
            this.grpGeraet.TabIndex = 0;
            this.grpGeraet.TabStop = false;
            this.grpGeraet.Text = "Gerät";
            // 
            // dfPCBLOT
            // 
            this.dfPCBLOT.BackColor = System.Drawing.SystemColors.Window;
            this.dfPCBLOT.ForeColor = System.Drawing.Color.DimGray;
            this.dfPCBLOT.Location = new System.Drawing.Point(179, 123);
            this.dfPCBLOT.Name = "dfPCBLOT";
            this.dfPCBLOT.ReadOnly = true;
            this.dfPCBLOT.Size = new System.Drawing.Size(145, 20);
            this.dfPCBLOT.TabIndex = 6;
            // 
            // lbPCBLOT
            // 
            this.lbPCBLOT.AutoSize = true;
            this.lbPCBLOT.Location = new System.Drawing.Point(13, 126);
            this.lbPCBLOT.Name = "lbPCBLOT";
            this.lbPCBLOT.Size = new System.Drawing.Size(50, 13);
            this.lbPCBLOT.TabIndex = 12;
            this.lbPCBLOT.Text = "PCB LOT";
            // 
            // dfProbenahme
            // 
            this.dfProbenahme.BackColor = System.Drawing.SystemColors.Window;
            this.dfProbenahme.ForeColor = System.Drawing.Color.DimGray;
            this.dfProbenahme.Location = new System.Drawing.Point(179, 97);
            this.dfProbenahme.Name = "dfProbenahme";
            this.dfProbenahme.ReadOnly = true;
            this.dfProbenahme.Size = new System.Drawing.Size(145, 20);
            this.dfProbenahme.TabIndex = 5;
            // 
            // lbProbenahme
            // 
            this.lbProbenahme.AutoSize = true;
            this.lbProbenahme.Location = new System.Drawing.Point(13, 100);
            this.lbProbenahme.Name = "lbProbenahme";
            this.lbProbenahme.Size = new System.Drawing.Size(91, 13);
            this.lbProbenahme.TabIndex = 10;
            this.lbProbenahme.Text = "Probenahme LOT";
            // 
            // dfSoftwareVersion
            // 
            this.dfSoftwareVersion.BackColor = System.Drawing.SystemColors.Window;
            this.dfSoftwareVersion.ForeColor = System.Drawing.Color.DimGray;
            this.dfSoftwareVersion.Location = new System.Drawing.Point(179, 71);
            this.dfSoftwareVersion.Name = "dfSoftwareVersion";
            this.dfSoftwareVersion.ReadOnly = true;
            this.dfSoftwareVersion.Size = new System.Drawing.Size(145, 20);
            this.dfSoftwareVersion.TabIndex = 4;
            // 
            // lbSoftwareVersion
            // 
            this.lbSoftwareVersion.AutoSize = true;
            this.lbSoftwareVersion.Location = new System.Drawing.Point(13, 74);
            this.lbSoftwareVersion.Name = "lbSoftwareVersion";
            this.lbSoftwareVersion.Size = new System.Drawing.Size(83, 13);
            this.lbSoftwareVersion.TabIndex = 8;
            this.lbSoftwareVersion.Text = "Softwareversion";
            // 
            // dfGeraetetyp
            // 
            this.dfGeraetetyp.BackColor = System.Drawing.SystemColors.Window;
            this.dfGeraetetyp.ForeColor = System.Drawing.Color.DimGray;
            this.dfGeraetetyp.Location = new System.Drawing.Point(179, 19);
            this.dfGeraetetyp.Name = "dfGeraetetyp";
            this.dfGeraetetyp.ReadOnly = true;
            this.dfGeraetetyp.Size = new System.Drawing.Size(145, 20);
            this.dfGeraetetyp.TabIndex = 2;
            // 
            // dfGeraetenummer
            // 
            this.dfGeraetenummer.BackColor = System.Drawing.SystemColors.Window;
            this.dfGeraetenummer.ForeColor = System.Drawing.Color.DimGray;
            this.dfGeraetenummer.Location = new System.Drawing.Point(179, 45);
            this.dfGeraetenummer.Name = "dfGeraetenummer";
            this.dfGeraetenummer.ReadOnly = true;
            this.dfGeraetenummer.Size = new System.Drawing.Size(145, 20);
            this.dfGeraetenummer.TabIndex = 3;
            // 
            // lbTyp
            // 
            this.lbTyp.AutoSize = true;
            this.lbTyp.Location = new System.Drawing.Point(13, 22);
            this.lbTyp.Name = "lbTyp";
            this.lbTyp.Size = new System.Drawing.Size(25, 13);
            this.lbTyp.TabIndex = 1;
            this.lbTyp.Text = "Typ";
            // 
            // lbGeraetenummer
            // 
            this.lbGeraetenummer.AutoSize = true;
            this.lbGeraetenummer.Location = new System.Drawing.Point(13, 48);
            this.lbGeraetenummer.Name = "lbGeraetenummer";
            this.lbGeraetenummer.Size = new System.Drawing.Size(76, 13);
            this.lbGeraetenummer.TabIndex = 6;
            this.lbGeraetenummer.Text = "Gerätenummer";
            // 
            // tabEvtetor
            // 
            this.tabEvtetor.BackColor = System.Drawing.Color.White;
            this.tabEvtetor.Controls.Add(this.pictureBox1);
            this.tabEvtetor.Location = new System.Drawing.Point(4, 22);
            this.tabEvtetor.Name = "tabEvtetor";
            this.tabEvtetor.Padding = new System.Windows.Forms.Padding(3);
            this.tabEvtetor.Size = new System.Drawing.Size(729, 429);
            this.tabEvtetor.TabIndex = 0;
            this.tabEvtetor.Text = "EvteTor";
            this.tabEvtetor.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(723, 423);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabEvtetor);
            this.tabControl1.Controls.Add(this.tabGeraetedaten);
            this.tabControl1.Controls.Add(this.tabGeraetetest);
            this.tabControl1.Controls.Add(this.tabWerkseinstellungen);
            this.tabControl1.Controls.Add(this.tabDatenspeicher);
            this.tabControl1.Controls.Add(this.tabDebugmodus);
            this.tabControl1.Enabled = false;
            this.tabControl1.Location = new System.Drawing.Point(5, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(737, 455);
            this.tabControl1.TabIndex = 8;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabDebugmodus
            // 
            this.tabDebugmodus.Controls.Add(this.grpSpeicherManipulieren);
            this.tabDebugmodus.Controls.Add(this.mlFindResult);
            this.tabDebugmodus.Controls.Add(this.grpSpeicherSeitenabfrage);
            this.tabDebugmodus.Location = new System.Drawing.Point(4, 22);
            this.tabDebugmodus.Name = "tabDebugmodus";
            this.tabDebugmodus.Padding = new System.Windows.Forms.Padding(3);
            this.tabDebugmodus.Size = new System.Drawing.Size(729, 429);
            this.tabDebugmodus.TabIndex = 6;
            this.tabDebugmodus.Text = "Debugmodus";
            this.tabDebugmodus.UseVisualStyleBackColor = true;
            // 
            // grpSpeicherManipulieren
            // 
            this.grpSpeicherManipulieren.Controls.Add(this.pbNL_GrenzwerteAuslesen);
            this.grpSpeicherManipulieren.Controls.Add(this.pbUK_GrenzwerteAuslesen);
            this.grpSpeicherManipulieren.Controls.Add(this.pbTestSerialEchoError);
            this.grpSpeicherManipulieren.Controls.Add(this.pbTestSerialTimeoutError);
            this.grpSpeicherManipulieren.Controls.Add(this.mlResult);
            this.grpSpeicherManipulieren.Controls.Add(this.pbRefreshKopfdaten);
            this.grpSpeicherManipulieren.Controls.Add(this.pbCreateErrorLogEntry);
            this.grpSpeicherManipulieren.Controls.Add(this.pbOpenErrorLog);
            this.grpSpeicherManipulieren.Controls.Add(this.pbReadMessdatensatz);
            this.grpSpeicherManipulieren.Controls.Add(this.pbRecover_Memory_Pointer);
            this.grpSpeicherManipulieren.Controls.Add(this.pbSyncHeadData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbCopyHeadDataFlash_EEPROM);
            this.grpSpeicherManipulieren.Controls.Add(this.pbClear);
            this.grpSpeicherManipulieren.Controls.Add(this.pbCopyHeadDataEEPROM_Flash);
            this.grpSpeicherManipulieren.Controls.Add(this.pbCheckCRC_HeadData_Flash);
            this.grpSpeicherManipulieren.Controls.Add(this.pbCheckCRC_HeadData_EEPROM);
            this.grpSpeicherManipulieren.Controls.Add(this.pbFlashRead);
            this.grpSpeicherManipulieren.Controls.Add(this.dfOutputHex);
            this.grpSpeicherManipulieren.Controls.Add(this.pbFlashWrite);
            this.grpSpeicherManipulieren.Controls.Add(this.pbFlashErase);
            this.grpSpeicherManipulieren.Controls.Add(this.rbControllerMemorySpManipulation);
            this.grpSpeicherManipulieren.Controls.Add(this.pbChecksummeErstellen);
            this.grpSpeicherManipulieren.Controls.Add(this.pbCalculateCRC);
            this.grpSpeicherManipulieren.Controls.Add(this.label7);
            this.grpSpeicherManipulieren.Controls.Add(this.dfOutput);
            this.grpSpeicherManipulieren.Controls.Add(this.pbReadOperationData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbReadHeadData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbReadAlcoData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbWriteOperationData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbWriteHeadData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbWriteAlcoData);
            this.grpSpeicherManipulieren.Controls.Add(this.pbKDkopieren);
            this.grpSpeicherManipulieren.Controls.Add(this.label6);
            this.grpSpeicherManipulieren.Controls.Add(this.dfPageWrite);
            this.grpSpeicherManipulieren.Controls.Add(this.label8);
            this.grpSpeicherManipulieren.Controls.Add(this.dfPosWrite);
            this.grpSpeicherManipulieren.Controls.Add(this.label9);
            this.grpSpeicherManipulieren.Controls.Add(this.dfRepeatWrite);
            this.grpSpeicherManipulieren.Controls.Add(this.label10);
            this.grpSpeicherManipulieren.Controls.Add(this.dfDataWrite);
            this.grpSpeicherManipulieren.Controls.Add(this.rbEEPROMhighSpManipul);
            this.grpSpeicherManipulieren.Controls.Add(this.rbEEPROMlowSpManipul);
            this.grpSpeicherManipulieren.Controls.Add(this.pbSpeicherManipulation);
            this.grpSpeicherManipulieren.Location = new System.Drawing.Point(6, 112);
            this.grpSpeicherManipulieren.Name = "grpSpeicherManipulieren";
            this.grpSpeicherManipulieren.Size = new System.Drawing.Size(691, 299);
            this.grpSpeicherManipulieren.TabIndex = 1;
            this.grpSpeicherManipulieren.TabStop = false;
            this.grpSpeicherManipulieren.Text = "Speicher manipulieren / Funktionstest";
            // 
            // pbNL_GrenzwerteAuslesen
            // 
            this.pbNL_GrenzwerteAuslesen.Location = new System.Drawing.Point(485, 226);
            this.pbNL_GrenzwerteAuslesen.Name = "pbNL_GrenzwerteAuslesen";
            this.pbNL_GrenzwerteAuslesen.Size = new System.Drawing.Size(174, 23);
            this.pbNL_GrenzwerteAuslesen.TabIndex = 42;
            this.pbNL_GrenzwerteAuslesen.Text = "25 NL Grenzwerte auslesen";
            this.pbNL_GrenzwerteAuslesen.UseVisualStyleBackColor = true;
            this.pbNL_GrenzwerteAuslesen.Click += new System.EventHandler(this.pbNL_GrenzwerteAuslesen_Click);
            // 
            // pbUK_GrenzwerteAuslesen
            // 
            this.pbUK_GrenzwerteAuslesen.Location = new System.Drawing.Point(305, 249);
            this.pbUK_GrenzwerteAuslesen.Name = "pbUK_GrenzwerteAuslesen";
            this.pbUK_GrenzwerteAuslesen.Size = new System.Drawing.Size(174, 23);
            this.pbUK_GrenzwerteAuslesen.TabIndex = 41;
            this.pbUK_GrenzwerteAuslesen.Text = "23 UK Grenzwerte auslesen";
            this.pbUK_GrenzwerteAuslesen.UseVisualStyleBackColor = true;
            this.pbUK_GrenzwerteAuslesen.Click += new System.EventHandler(this.pbUK_GrenzwerteAuslesen_Click);
            // 
            // pbTestSerialEchoError
            // 
            this.pbTestSerialEchoError.Location = new System.Drawing.Point(305, 272);
            this.pbTestSerialEchoError.Name = "pbTestSerialEchoError";
            this.pbTestSerialEchoError.Size = new System.Drawing.Size(174, 23);
            this.pbTestSerialEchoError.TabIndex = 40;
            this.pbTestSerialEchoError.Text = "24 test Serial Echo Error";
            this.pbTestSerialEchoError.UseVisualStyleBackColor = true;
            this.pbTestSerialEchoError.Click += new System.EventHandler(this.pbTestSerialEchoError_Click);
            // 
            // pbTestSerialTimeoutError
            // 
            this.pbTestSerialTimeoutError.Location = new System.Drawing.Point(149, 272);
            this.pbTestSerialTimeoutError.Name = "pbTestSerialTimeoutError";
            this.pbTestSerialTimeoutError.Size = new System.Drawing.Size(155, 23);
            this.pbTestSerialTimeoutError.TabIndex = 39;
            this.pbTestSerialTimeoutError.Text = "12 test Serial Timeout Error";
            this.pbTestSerialTimeoutError.UseVisualStyleBackColor = true;
            this.pbTestSerialTimeoutError.Click += new System.EventHandler(this.pbTestSerialTimeoutError_Click);
            // 
            // mlResult
            // 
            this.mlResult.Location = new System.Drawing.Point(485, 19);
            this.mlResult.Multiline = true;
            this.mlResult.Name = "mlResult";
            this.mlResult.Size = new System.Drawing.Size(200, 207);
            this.mlResult.TabIndex = 38;
            // 
            // pbRefreshKopfdaten
            // 
            this.pbRefreshKopfdaten.Location = new System.Drawing.Point(6, 272);
            this.pbRefreshKopfdaten.Name = "pbRefreshKopfdaten";
            this.pbRefreshKopfdaten.Size = new System.Drawing.Size(137, 23);
            this.pbRefreshKopfdaten.TabIndex = 37;
            this.pbRefreshKopfdaten.Text = "Gerätedaten neu einlesen";
            this.pbRefreshKopfdaten.UseVisualStyleBackColor = true;
            this.pbRefreshKopfdaten.Click += new System.EventHandler(this.pbRefreshKopfdaten_Click);
            // 
            // pbCreateErrorLogEntry
            // 
            this.pbCreateErrorLogEntry.Location = new System.Drawing.Point(305, 226);
            this.pbCreateErrorLogEntry.Name = "pbCreateErrorLogEntry";
            this.pbCreateErrorLogEntry.Size = new System.Drawing.Size(174, 23);
            this.pbCreateErrorLogEntry.TabIndex = 33;
            this.pbCreateErrorLogEntry.Text = "22 Error Log Eintrag erzeugen";
            this.pbCreateErrorLogEntry.UseVisualStyleBackColor = true;
            this.pbCreateErrorLogEntry.Click += new System.EventHandler(this.pbCreateErrorLogEntry_Click);
            // 
            // pbOpenErrorLog
            // 
            this.pbOpenErrorLog.Location = new System.Drawing.Point(6, 249);
            this.pbOpenErrorLog.Name = "pbOpenErrorLog";
            this.pbOpenErrorLog.Size = new System.Drawing.Size(137, 23);
            this.pbOpenErrorLog.TabIndex = 36;
            this.pbOpenErrorLog.Text = "Error Log öffnen";
            this.pbOpenErrorLog.UseVisualStyleBackColor = true;
            this.pbOpenErrorLog.Click += new System.EventHandler(this.pbOpenErrorLog_Click);
            // 
            // pbReadMessdatensatz
            // 
            this.pbReadMessdatensatz.Location = new System.Drawing.Point(149, 249);
            this.pbReadMessdatensatz.Name = "pbReadMessdatensatz";
            this.pbReadMessdatensatz.Size = new System.Drawing.Size(155, 23);
            this.pbReadMessdatensatz.TabIndex = 23;
            this.pbReadMessdatensatz.Text = "11 Messdatensatz lesen (2)";
            this.pbReadMessdatensatz.UseVisualStyleBackColor = true;
            this.pbReadMessdatensatz.Click += new System.EventHandler(this.pbReadMessdatensatz_Click);
            // 
            // pbRecover_Memory_Pointer
            // 
            this.pbRecover_Memory_Pointer.Location = new System.Drawing.Point(149, 226);
            this.pbRecover_Memory_Pointer.Name = "pbRecover_Memory_Pointer";
            this.pbRecover_Memory_Pointer.Size = new System.Drawing.Size(155, 23);
            this.pbRecover_Memory_Pointer.TabIndex = 22;
            this.pbRecover_Memory_Pointer.Text = "10 Recover Memory Pointer";
            this.pbRecover_Memory_Pointer.UseVisualStyleBackColor = true;
            this.pbRecover_Memory_Pointer.Click += new System.EventHandler(this.pbRecover_Memory_Pointer_Click);
            // 
            // pbSyncHeadData
            // 
            this.pbSyncHeadData.Location = new System.Drawing.Point(149, 203);
            this.pbSyncHeadData.Name = "pbSyncHeadData";
            this.pbSyncHeadData.Size = new System.Drawing.Size(155, 23);
            this.pbSyncHeadData.TabIndex = 21;
            this.pbSyncHeadData.Text = "9 Sync Head-Data";
            this.pbSyncHeadData.UseVisualStyleBackColor = true;
            this.pbSyncHeadData.Click += new System.EventHandler(this.pbSyncHeadData_Click);
            // 
            // pbCopyHeadDataFlash_EEPROM
            // 
            this.pbCopyHeadDataFlash_EEPROM.Location = new System.Drawing.Point(305, 203);
            this.pbCopyHeadDataFlash_EEPROM.Name = "pbCopyHeadDataFlash_EEPROM";
            this.pbCopyHeadDataFlash_EEPROM.Size = new System.Drawing.Size(174, 23);
            this.pbCopyHeadDataFlash_EEPROM.TabIndex = 32;
            this.pbCopyHeadDataFlash_EEPROM.Text = "21 Copy Head Flash->EEPROM";
            this.pbCopyHeadDataFlash_EEPROM.UseVisualStyleBackColor = true;
            this.pbCopyHeadDataFlash_EEPROM.Click += new System.EventHandler(this.pbCopyHeadDataFlash_EEPROM_Click);
            // 
            // pbClear
            // 
            this.pbClear.Location = new System.Drawing.Point(6, 220);
            this.pbClear.Name = "pbClear";
            this.pbClear.Size = new System.Drawing.Size(61, 23);
            this.pbClear.TabIndex = 34;
            this.pbClear.Text = "clear";
            this.pbClear.UseVisualStyleBackColor = true;
            this.pbClear.Click += new System.EventHandler(this.pbClear_Click);
            // 
            // pbCopyHeadDataEEPROM_Flash
            // 
            this.pbCopyHeadDataEEPROM_Flash.Location = new System.Drawing.Point(305, 180);
            this.pbCopyHeadDataEEPROM_Flash.Name = "pbCopyHeadDataEEPROM_Flash";
            this.pbCopyHeadDataEEPROM_Flash.Size = new System.Drawing.Size(174, 23);
            this.pbCopyHeadDataEEPROM_Flash.TabIndex = 31;
            this.pbCopyHeadDataEEPROM_Flash.Text = "20 Copy Head EEPROM->Flash";
            this.pbCopyHeadDataEEPROM_Flash.UseVisualStyleBackColor = true;
            this.pbCopyHeadDataEEPROM_Flash.Click += new System.EventHandler(this.pbCopyHeadDataEEPORM_Flash_Click);
            // 
            // pbCheckCRC_HeadData_Flash
            // 
            this.pbCheckCRC_HeadData_Flash.Location = new System.Drawing.Point(305, 157);
            this.pbCheckCRC_HeadData_Flash.Name = "pbCheckCRC_HeadData_Flash";
            this.pbCheckCRC_HeadData_Flash.Size = new System.Drawing.Size(174, 23);
            this.pbCheckCRC_HeadData_Flash.TabIndex = 30;
            this.pbCheckCRC_HeadData_Flash.Text = "19 Check CRC Head Flash";
            this.pbCheckCRC_HeadData_Flash.UseVisualStyleBackColor = true;
            this.pbCheckCRC_HeadData_Flash.Click += new System.EventHandler(this.pbCheckCRC_HeadData_Flash_Click);
            // 
            // pbCheckCRC_HeadData_EEPROM
            // 
            this.pbCheckCRC_HeadData_EEPROM.Location = new System.Drawing.Point(305, 134);
            this.pbCheckCRC_HeadData_EEPROM.Name = "pbCheckCRC_HeadData_EEPROM";
            this.pbCheckCRC_HeadData_EEPROM.Size = new System.Drawing.Size(174, 23);
            this.pbCheckCRC_HeadData_EEPROM.TabIndex = 29;
            this.pbCheckCRC_HeadData_EEPROM.Text = "18 Check CRC Head EEPROM";
            this.pbCheckCRC_HeadData_EEPROM.UseVisualStyleBackColor = true;
            this.pbCheckCRC_HeadData_EEPROM.Click += new System.EventHandler(this.pbCheckCRC_HeadData_EEPROM_Click);
            // 
            // pbFlashRead
            // 
            this.pbFlashRead.Location = new System.Drawing.Point(305, 111);
            this.pbFlashRead.Name = "pbFlashRead";
            this.pbFlashRead.Size = new System.Drawing.Size(174, 23);
            this.pbFlashRead.TabIndex = 28;
            this.pbFlashRead.Text = "17 Flash_Read (12)";
            this.pbFlashRead.UseVisualStyleBackColor = true;
            this.pbFlashRead.Click += new System.EventHandler(this.pbFlashRead_Click);
            // 
            // dfOutputHex
            // 
            this.dfOutputHex.Location = new System.Drawing.Point(81, 222);
            this.dfOutputHex.Name = "dfOutputHex";
            this.dfOutputHex.ReadOnly = true;
            this.dfOutputHex.Size = new System.Drawing.Size(62, 20);
            this.dfOutputHex.TabIndex = 35;
            // 
            // pbFlashWrite
            // 
            this.pbFlashWrite.Location = new System.Drawing.Point(305, 88);
            this.pbFlashWrite.Name = "pbFlashWrite";
            this.pbFlashWrite.Size = new System.Drawing.Size(174, 23);
            this.pbFlashWrite.TabIndex = 27;
            this.pbFlashWrite.Text = "16 Flash_Write (16bit) (123)";
            this.pbFlashWrite.UseVisualStyleBackColor = true;
            this.pbFlashWrite.Click += new System.EventHandler(this.pbFlashWrite_Click);
            // 
            // pbFlashErase
            // 
            this.pbFlashErase.Location = new System.Drawing.Point(305, 65);
            this.pbFlashErase.Name = "pbFlashErase";
            this.pbFlashErase.Size = new System.Drawing.Size(174, 23);
            this.pbFlashErase.TabIndex = 26;
            this.pbFlashErase.Text = "15 Flash_Erase F000 - F7FF";
            this.pbFlashErase.UseVisualStyleBackColor = true;
            this.pbFlashErase.Click += new System.EventHandler(this.pbFlashErase_Click);
            // 
            // rbControllerMemorySpManipulation
            // 
            this.rbControllerMemorySpManipulation.AutoSize = true;
            this.rbControllerMemorySpManipulation.Location = new System.Drawing.Point(6, 68);
            this.rbControllerMemorySpManipulation.Name = "rbControllerMemorySpManipulation";
            this.rbControllerMemorySpManipulation.Size = new System.Drawing.Size(106, 17);
            this.rbControllerMemorySpManipulation.TabIndex = 2;
            this.rbControllerMemorySpManipulation.Text = "5 Controller Flash";
            this.rbControllerMemorySpManipulation.UseVisualStyleBackColor = true;
            // 
            // pbChecksummeErstellen
            // 
            this.pbChecksummeErstellen.Location = new System.Drawing.Point(305, 42);
            this.pbChecksummeErstellen.Name = "pbChecksummeErstellen";
            this.pbChecksummeErstellen.Size = new System.Drawing.Size(174, 23);
            this.pbChecksummeErstellen.TabIndex = 25;
            this.pbChecksummeErstellen.Text = "14 Create_HeadData_CRC";
            this.pbChecksummeErstellen.UseVisualStyleBackColor = true;
            this.pbChecksummeErstellen.Click += new System.EventHandler(this.pbChecksummeErstellen_Click);
            // 
            // pbCalculateCRC
            // 
            this.pbCalculateCRC.Location = new System.Drawing.Point(149, 111);
            this.pbCalculateCRC.Name = "pbCalculateCRC";
            this.pbCalculateCRC.Size = new System.Drawing.Size(155, 23);
            this.pbCalculateCRC.TabIndex = 17;
            this.pbCalculateCRC.Text = "5 Calculate CRC (01245)";
            this.pbCalculateCRC.UseVisualStyleBackColor = true;
            this.pbCalculateCRC.Click += new System.EventHandler(this.pbCalculateCRC_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Rückgabe";
            // 
            // dfOutput
            // 
            this.dfOutput.Location = new System.Drawing.Point(81, 201);
            this.dfOutput.Name = "dfOutput";
            this.dfOutput.ReadOnly = true;
            this.dfOutput.Size = new System.Drawing.Size(62, 20);
            this.dfOutput.TabIndex = 12;
            // 
            // pbReadOperationData
            // 
            this.pbReadOperationData.Location = new System.Drawing.Point(149, 180);
            this.pbReadOperationData.Name = "pbReadOperationData";
            this.pbReadOperationData.Size = new System.Drawing.Size(155, 23);
            this.pbReadOperationData.TabIndex = 20;
            this.pbReadOperationData.Text = "8 Read Operation Data (12)";
            this.pbReadOperationData.UseVisualStyleBackColor = true;
            this.pbReadOperationData.Click += new System.EventHandler(this.pbReadOperationData_Click);
            // 
            // pbReadHeadData
            // 
            this.pbReadHeadData.Location = new System.Drawing.Point(149, 157);
            this.pbReadHeadData.Name = "pbReadHeadData";
            this.pbReadHeadData.Size = new System.Drawing.Size(155, 23);
            this.pbReadHeadData.TabIndex = 19;
            this.pbReadHeadData.Text = "7 Read Head Data (12)";
            this.pbReadHeadData.UseVisualStyleBackColor = true;
            this.pbReadHeadData.Click += new System.EventHandler(this.pbReadHeadData_Click);
            // 
            // pbReadAlcoData
            // 
            this.pbReadAlcoData.Location = new System.Drawing.Point(149, 134);
            this.pbReadAlcoData.Name = "pbReadAlcoData";
            this.pbReadAlcoData.Size = new System.Drawing.Size(155, 23);
            this.pbReadAlcoData.TabIndex = 18;
            this.pbReadAlcoData.Text = "6 Read Alco Data (12)";
            this.pbReadAlcoData.UseVisualStyleBackColor = true;
            this.pbReadAlcoData.Click += new System.EventHandler(this.pbReadAlcoData_Click);
            // 
            // pbWriteOperationData
            // 
            this.pbWriteOperationData.Location = new System.Drawing.Point(149, 88);
            this.pbWriteOperationData.Name = "pbWriteOperationData";
            this.pbWriteOperationData.Size = new System.Drawing.Size(155, 23);
            this.pbWriteOperationData.TabIndex = 16;
            this.pbWriteOperationData.Text = "4 Write Operation Data (123)";
            this.pbWriteOperationData.UseVisualStyleBackColor = true;
            this.pbWriteOperationData.Click += new System.EventHandler(this.pbWriteOperationData_Click);
            // 
            // pbWriteHeadData
            // 
            this.pbWriteHeadData.Location = new System.Drawing.Point(149, 65);
            this.pbWriteHeadData.Name = "pbWriteHeadData";
            this.pbWriteHeadData.Size = new System.Drawing.Size(155, 23);
            this.pbWriteHeadData.TabIndex = 15;
            this.pbWriteHeadData.Text = "3 Write Head Data (123)";
            this.pbWriteHeadData.UseVisualStyleBackColor = true;
            this.pbWriteHeadData.Click += new System.EventHandler(this.pbWriteHeadData_Click);
            // 
            // pbWriteAlcoData
            // 
            this.pbWriteAlcoData.Location = new System.Drawing.Point(149, 42);
            this.pbWriteAlcoData.Name = "pbWriteAlcoData";
            this.pbWriteAlcoData.Size = new System.Drawing.Size(155, 23);
            this.pbWriteAlcoData.TabIndex = 14;
            this.pbWriteAlcoData.Text = "2 Write Alco Data (0123)";
            this.pbWriteAlcoData.UseVisualStyleBackColor = true;
            this.pbWriteAlcoData.Click += new System.EventHandler(this.pbWriteAlcoData_Click);
            // 
            // pbKDkopieren
            // 
            this.pbKDkopieren.Location = new System.Drawing.Point(305, 19);
            this.pbKDkopieren.Name = "pbKDkopieren";
            this.pbKDkopieren.Size = new System.Drawing.Size(174, 23);
            this.pbKDkopieren.TabIndex = 24;
            this.pbKDkopieren.Text = "13 alte Kopfdaten kopieren";
            this.pbKDkopieren.UseVisualStyleBackColor = true;
            this.pbKDkopieren.Click += new System.EventHandler(this.pbKDkopieren_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "1 Page";
            // 
            // dfPageWrite
            // 
            this.dfPageWrite.Location = new System.Drawing.Point(81, 94);
            this.dfPageWrite.MaxLength = 10;
            this.dfPageWrite.Name = "dfPageWrite";
            this.dfPageWrite.Size = new System.Drawing.Size(62, 20);
            this.dfPageWrite.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "2 Position";
            // 
            // dfPosWrite
            // 
            this.dfPosWrite.Location = new System.Drawing.Point(81, 120);
            this.dfPosWrite.Name = "dfPosWrite";
            this.dfPosWrite.Size = new System.Drawing.Size(62, 20);
            this.dfPosWrite.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 178);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "4 Repeat/Len";
            // 
            // dfRepeatWrite
            // 
            this.dfRepeatWrite.Location = new System.Drawing.Point(81, 175);
            this.dfRepeatWrite.Name = "dfRepeatWrite";
            this.dfRepeatWrite.Size = new System.Drawing.Size(62, 20);
            this.dfRepeatWrite.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "3 Data";
            // 
            // dfDataWrite
            // 
            this.dfDataWrite.AcceptsReturn = true;
            this.dfDataWrite.Location = new System.Drawing.Point(81, 149);
            this.dfDataWrite.MaxLength = 10;
            this.dfDataWrite.Name = "dfDataWrite";
            this.dfDataWrite.Size = new System.Drawing.Size(62, 20);
            this.dfDataWrite.TabIndex = 8;
            // 
            // rbEEPROMhighSpManipul
            // 
            this.rbEEPROMhighSpManipul.AutoSize = true;
            this.rbEEPROMhighSpManipul.Location = new System.Drawing.Point(6, 45);
            this.rbEEPROMhighSpManipul.Name = "rbEEPROMhighSpManipul";
            this.rbEEPROMhighSpManipul.Size = new System.Drawing.Size(110, 17);
            this.rbEEPROMhighSpManipul.TabIndex = 1;
            this.rbEEPROMhighSpManipul.Text = "0 EEPROM HIGH";
            this.rbEEPROMhighSpManipul.UseVisualStyleBackColor = true;
            // 
            // rbEEPROMlowSpManipul
            // 
            this.rbEEPROMlowSpManipul.AutoSize = true;
            this.rbEEPROMlowSpManipul.Checked = true;
            this.rbEEPROMlowSpManipul.Location = new System.Drawing.Point(6, 22);
            this.rbEEPROMlowSpManipul.Name = "rbEEPROMlowSpManipul";
            this.rbEEPROMlowSpManipul.Size = new System.Drawing.Size(108, 17);
            this.rbEEPROMlowSpManipul.TabIndex = 0;
            this.rbEEPROMlowSpManipul.TabStop = true;
            this.rbEEPROMlowSpManipul.Text = "0 EEPROM LOW";
            this.rbEEPROMlowSpManipul.UseVisualStyleBackColor = true;
            // 
            // pbSpeicherManipulation
            // 
            this.pbSpeicherManipulation.Location = new System.Drawing.Point(149, 19);
            this.pbSpeicherManipulation.Name = "pbSpeicherManipulation";
            this.pbSpeicherManipulation.Size = new System.Drawing.Size(155, 23);
            this.pbSpeicherManipulation.TabIndex = 13;
            this.pbSpeicherManipulation.Text = "1 Speicher schreiben (01234)";
            this.pbSpeicherManipulation.UseVisualStyleBackColor = true;
            this.pbSpeicherManipulation.Click += new System.EventHandler(this.pbSpeicherManipulation_Click);
            // 
            // mlFindResult
            // 
            this.mlFindResult.Location = new System.Drawing.Point(426, 6);
            this.mlFindResult.Multiline = true;
            this.mlFindResult.Name = "mlFindResult";
            this.mlFindResult.Size = new System.Drawing.Size(271, 100);
            this.mlFindResult.TabIndex = 2;
            // 
            // grpSpeicherSeitenabfrage
            // 
            this.grpSpeicherSeitenabfrage.Controls.Add(this.pbSucheController);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.label4);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.dfSuchePattern2);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.label5);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.dfSuchePattern1);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.label3);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.dfSucheBis);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.label2);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.dfSucheVon);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.pbSuchen);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.rbControllerMemory);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.label1);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.dfPage);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.rbEEPROMhigh);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.rbEEPROMlow);
            this.grpSpeicherSeitenabfrage.Controls.Add(this.pbSpeicherabfrage);
            this.grpSpeicherSeitenabfrage.Location = new System.Drawing.Point(6, 6);
            this.grpSpeicherSeitenabfrage.Name = "grpSpeicherSeitenabfrage";
            this.grpSpeicherSeitenabfrage.Size = new System.Drawing.Size(414, 100);
            this.grpSpeicherSeitenabfrage.TabIndex = 0;
            this.grpSpeicherSeitenabfrage.TabStop = false;
            this.grpSpeicherSeitenabfrage.Text = "Speicher Seitenabfrage";
            // 
            // pbSucheController
            // 
            this.pbSucheController.Location = new System.Drawing.Point(329, 42);
            this.pbSucheController.Name = "pbSucheController";
            this.pbSucheController.Size = new System.Drawing.Size(79, 23);
            this.pbSucheController.TabIndex = 14;
            this.pbSucheController.Text = "Suche MC";
            this.pbSucheController.UseVisualStyleBackColor = true;
            this.pbSucheController.Click += new System.EventHandler(this.pbSucheController_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(225, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Zeichen2";
            // 
            // dfSuchePattern2
            // 
            this.dfSuchePattern2.Location = new System.Drawing.Point(283, 70);
            this.dfSuchePattern2.Name = "dfSuchePattern2";
            this.dfSuchePattern2.Size = new System.Drawing.Size(40, 20);
            this.dfSuchePattern2.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(225, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Zeichen1";
            // 
            // dfSuchePattern1
            // 
            this.dfSuchePattern1.Location = new System.Drawing.Point(283, 44);
            this.dfSuchePattern1.Name = "dfSuchePattern1";
            this.dfSuchePattern1.Size = new System.Drawing.Size(40, 20);
            this.dfSuchePattern1.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Page bis";
            // 
            // dfSucheBis
            // 
            this.dfSucheBis.Location = new System.Drawing.Point(179, 70);
            this.dfSucheBis.Name = "dfSucheBis";
            this.dfSucheBis.Size = new System.Drawing.Size(40, 20);
            this.dfSucheBis.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Page von";
            // 
            // dfSucheVon
            // 
            this.dfSucheVon.Location = new System.Drawing.Point(179, 46);
            this.dfSucheVon.Name = "dfSucheVon";
            this.dfSucheVon.Size = new System.Drawing.Size(40, 20);
            this.dfSucheVon.TabIndex = 7;
            // 
            // pbSuchen
            // 
            this.pbSuchen.Location = new System.Drawing.Point(329, 68);
            this.pbSuchen.Name = "pbSuchen";
            this.pbSuchen.Size = new System.Drawing.Size(79, 23);
            this.pbSuchen.TabIndex = 15;
            this.pbSuchen.Text = "Suche PC";
            this.pbSuchen.UseVisualStyleBackColor = true;
            this.pbSuchen.Click += new System.EventHandler(this.pbSuchen_Click);
            // 
            // rbControllerMemory
            // 
            this.rbControllerMemory.AutoSize = true;
            this.rbControllerMemory.Location = new System.Drawing.Point(6, 68);
            this.rbControllerMemory.Name = "rbControllerMemory";
            this.rbControllerMemory.Size = new System.Drawing.Size(109, 17);
            this.rbControllerMemory.TabIndex = 2;
            this.rbControllerMemory.Text = "Controller Memory";
            this.rbControllerMemory.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(177, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Page";
            // 
            // dfPage
            // 
            this.dfPage.Location = new System.Drawing.Point(215, 16);
            this.dfPage.MaxLength = 10;
            this.dfPage.Name = "dfPage";
            this.dfPage.Size = new System.Drawing.Size(62, 20);
            this.dfPage.TabIndex = 4;
            // 
            // rbEEPROMhigh
            // 
            this.rbEEPROMhigh.AutoSize = true;
            this.rbEEPROMhigh.Location = new System.Drawing.Point(6, 45);
            this.rbEEPROMhigh.Name = "rbEEPROMhigh";
            this.rbEEPROMhigh.Size = new System.Drawing.Size(101, 17);
            this.rbEEPROMhigh.TabIndex = 1;
            this.rbEEPROMhigh.Text = "EEPROM HIGH";
            this.rbEEPROMhigh.UseVisualStyleBackColor = true;
            // 
            // rbEEPROMlow
            // 
            this.rbEEPROMlow.AutoSize = true;
            this.rbEEPROMlow.Checked = true;
            this.rbEEPROMlow.Location = new System.Drawing.Point(6, 22);
            this.rbEEPROMlow.Name = "rbEEPROMlow";
            this.rbEEPROMlow.Size = new System.Drawing.Size(99, 17);
            this.rbEEPROMlow.TabIndex = 0;
            this.rbEEPROMlow.TabStop = true;
            this.rbEEPROMlow.Text = "EEPROM LOW";
            this.rbEEPROMlow.UseVisualStyleBackColor = true;
            // 
            // pbSpeicherabfrage
            // 
            this.pbSpeicherabfrage.Location = new System.Drawing.Point(288, 16);
            this.pbSpeicherabfrage.Name = "pbSpeicherabfrage";
            this.pbSpeicherabfrage.Size = new System.Drawing.Size(120, 23);
            this.pbSpeicherabfrage.TabIndex = 5;
            this.pbSpeicherabfrage.Text = "SpeicherPageAbfrage";
            this.pbSpeicherabfrage.UseVisualStyleBackColor = true;
            this.pbSpeicherabfrage.Click += new System.EventHandler(this.pbSpeicherabfrage_Click);
            // 
            // IniStatus
            // 
            this.IniStatus.BackColor = System.Drawing.Color.Red;
            this.IniStatus.FlatAppearance.BorderSize = 0;
            this.IniStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.IniStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.IniStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IniStatus.Location = new System.Drawing.Point(661, 38);
            this.IniStatus.Name = "IniStatus";
            this.IniStatus.Size = new System.Drawing.Size(10, 10);
            this.IniStatus.TabIndex = 73;
            this.IniStatus.UseVisualStyleBackColor = false;
            this.IniStatus.Visible = false;
            this.IniStatus.Click += new System.EventHandler(this.IniStatus_Click);
            // 
            // pbSerialPortProtokoll
            // 
            this.pbSerialPortProtokoll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSerialPortProtokoll.FlatAppearance.BorderSize = 0;
            this.pbSerialPortProtokoll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbSerialPortProtokoll.Location = new System.Drawing.Point(737, 520);
            this.pbSerialPortProtokoll.Name = "pbSerialPortProtokoll";
            this.pbSerialPortProtokoll.Size = new System.Drawing.Size(10, 16);
            this.pbSerialPortProtokoll.TabIndex = 18;
            this.pbSerialPortProtokoll.UseVisualStyleBackColor = true;
            this.pbSerialPortProtokoll.Click += new System.EventHandler(this.pbSerialPortProtokoll_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 539);
            this.Controls.Add(this.pbSerialPortProtokoll);
            this.Controls.Add(this.IniStatus);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pbStatistik);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pbGeraetAus);
            this.Controls.Add(this.pbGeraetMessmodus);
            this.Controls.Add(this.pbVerbind);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(755, 560);
            this.Name = "Form1";
            this.Text = "Gerät in Messmodus";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabDatenspeicher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDaten)).EndInit();
            this.tabGeraetetest.ResumeLayout(false);
            this.grpGeraeteAusgaben.ResumeLayout(false);
            this.grpGeraeteAusgaben.PerformLayout();
            this.grpFehler.ResumeLayout(false);
            this.grpFehler.PerformLayout();
            this.tabWerkseinstellungen.ResumeLayout(false);
            this.grpEditGeraet.ResumeLayout(false);
            this.grpEditGeraet.PerformLayout();
            this.grpEditDatenspeicher.ResumeLayout(false);
            this.grpEditDatenspeicher.PerformLayout();
            this.grpKalibrierung.ResumeLayout(false);
            this.grpKalibrierung.PerformLayout();
            this.grpEditAnzeige.ResumeLayout(false);
            this.grpEditAnzeige.PerformLayout();
            this.tabGeraetedaten.ResumeLayout(false);
            this.grpKenndaten.ResumeLayout(false);
            this.grpKenndaten.PerformLayout();
            this.grpDatenspeicher.ResumeLayout(false);
            this.grpDatenspeicher.PerformLayout();
            this.grpAnzeige.ResumeLayout(false);
            this.grpAnzeige.PerformLayout();
            this.grpGeraet.ResumeLayout(false);
            this.grpGeraet.PerformLayout();
            this.tabEvtetor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabDebugmodus.ResumeLayout(false);
            this.tabDebugmodus.PerformLayout();
            this.grpSpeicherManipulieren.ResumeLayout(false);
            this.grpSpeicherManipulieren.PerformLayout();
            this.grpSpeicherSeitenabfrage.ResumeLayout(false);
            this.grpSpeicherSeitenabfrage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
