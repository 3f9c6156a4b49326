/*
 * Sets up the main window of a desktop tool that talks to an external device over a serial port,
 * and handles the first connect and disconnect. The constructor hides three tab pages and creates
 * the program-data and log folders. It then loads the language file into Sprachbezeichner, calls
 * readRegistry, fills the unit and interval combo boxes and finally applies translations, so each
 * step can use what the earlier ones filled. Translation uses control, menu and grid-column names
 * as keys and picks a column by LANGUAGE. On show the form either asks before connecting, or, when
 * started with a parameter, posts a message to another window and connects at once. Closing the
 * form sends one last command before the port is closed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Reflection;
using Fennetro;
using System.Runtime.InteropServices;

namespace Fennetro
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 PostMessage queues the message for the target window and returns without waiting
        /// for it to be handled.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        private const int GTyp6020 = 8;
        private const int GTypUK = 24;
        private const int GTypESP = 40;
        private const int GTypWoto = 56;
        private const int GTyp6040 = 10;
        private const int KDSpracheDeutsch = 0;
        private const int KDSpracheEnglish = 1;
        private const int KDSpracheFrench = 2;
        private const int KDSpracheSpanish = 3;
        private const int KDSpracheDutch = 4;
        private const int KDSprachePortuguese = 5;
        private const int KDSpracheRussian = 6;
        private const int KDSprachePolish = 7;
        private const int KDSpracheItalian = 8;
        private const int KDSpracheTurkish = 9;
        private const int KDSpracheLithuanian = 10;
        private const int KDSpracheFinnish = 11;
        private const int KDSpracheSwedish = 12;
        private const int KDSpracheLatvia = 13;
        private const int KDSpracheBulgarian = 14;
        private const int KDSpracheGreek = 15;
        private const int KDSpracheEstonien = 16;
        private const int KDSpracheBosnian = 17;
        private const int KDSpracheCzech = 18;
        private const int KDSpracheSlovak = 19;
        private const int KDSpracheSlovenian = 20;
        private const int KDSpracheSerbisch = 21;
        private const int KDSpracheVietnam = 22;
        private const int KDSpracheGriechisch = 23;
        private const int KDSpracheChinese = 50;
        private const int KDSpracheArabian = 51;
        private const int KDSprachePersian = 52;
        /// <summary>
        /// These values are 1-based column numbers into the language file: getUebersetzung reads
        /// column LANGUAGE - 1, so SpracheDeutsch (1) selects column 0 and SpracheEnglisch (2)
        /// selects column 1.
        /// </summary>
        private const int SpracheDeutsch = 1;
        private const int SpracheEnglisch = 2;
        private const int SpracheTschechisch = 3;
        private const int SprachePortugisisch = 4;
        private const int SpracheSlowakisch = 5;
        private const int SpracheSpanisch = 6;
        private const int SpracheFranzoesisch = 7;
        private const int SpracheSerbisch = 8;
        private const int SpracheBosnisch = 9;
        private const int SprachePolnisch = 10;
        private const byte KommandoDebug = 0x99;

        /// <summary>
        /// Window handle stored as an int. Form1_Shown posts to it only when the form was started
        /// with bParameter set.
        /// </summary>
        public int WNDHANDLE;
        /// <summary>
        /// Translation column selector in the Sprache numbering. It is compared as decimal text
        /// with the Tag of each language menu item.
        /// </summary>
        private int LANGUAGE;
        public string CURRPORT;
        /// <summary>
        /// Folder of the executable, taken from the first command-line argument. language.lng is
        /// read from here.
        /// </summary>
        private string workingpath = Path.GetDirectoryName(System.Environment.GetCommandLineArgs()[0]);
        /// <summary>
        /// Replaced in the constructor by a path that also includes the software name.
        /// </summary>
        public string programdatapath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\EvteTor\\Fennetro";
        private string registrypfad = "Software\\AlcoService";
        private string software = "";

        private int GW1, GW2, GW3;
        private string COLHD1, COLHD2, COLHD3, COLHD4, COLHD5;
        private string POLICEFORCE, CONVERSIONFACTOR;
        private static string ROUNDING;
        private string PATHINIT;

        public bool bParameter = false;
        private int AnzMessungen = 0;
        private int nDisplayResult = -1;

        /// <summary>
        /// Maps a key such as a control name to the rest of its language-file line, which holds the
        /// translations separated by ';'.
        /// </summary>
        public Hashtable Sprachbezeichner = new Hashtable();
        private ArrayList Einheiten = new ArrayList();
        /// <summary>
        /// Parallel to Einheiten: entry i belongs to the unit text at index i and to combo box item
        /// i. Only indices 0 to 8 are filled, so index 9 stays 0.
        /// </summary>
        private double[] Umrechnung = new double[10];
        private string sEinheit = "";
        private int iEinheit = 0;
        private double umrechnung = 1;
        private int geraetetyp;
        private int count20Daten = 0;
        public bool bKommunikationOK = true;
        public bool bPing = true;
        private bool bSend = false;
        private int nTimeOut = 1000;
        private bool bKalibierungEnde = true;
        private bool bFehlertestEnde = true;
        private bool bKalibrierintervallLesen = false;
        private bool bKalibrierkonzentrationLesen = false;
        private int nSoftwareversion = 0;
        private ToolTip toolTips = new ToolTip();

        private DateTime KDDatumUhrzeit = new DateTime();
        private TimeSpan KDDatumUhrzeitAbweichung = new TimeSpan(0);
        /// <summary>
        /// The initial capacity only reserves room for one million characters; the builder still
        /// grows beyond that.
        /// </summary>
        private StringBuilder mitschnitt = new StringBuilder(1000000);

        private ArrayList StatistikWerte = new ArrayList();

        private ArrayList Report_Kopfdaten = new ArrayList();
        private int timerConnectCount = 0;
        private IContainer components = null;

        private SerialPort serialPortAlco;
        private System.Windows.Forms.Timer timerPing;
        private Button pbVerbind;
        private System.Windows.Forms.Timer timerConnect;
        private Button pbGeraetMessmodus;
        private Button pbGeraetAus;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menDatei;
        private ToolStripMenuItem menitemBeenden;
        private ToolStripMenuItem menGeraet;
        private ToolStripMenuItem menitemGeraetVerbinden;
        private ToolStripMenuItem menitemGeraetTrennen;
        private ToolStripMenuItem menitemGeraetAusschalten;
        private ToolStripMenuItem menEinstellungen;
        private ToolStripMenuItem menitemCOMPort;
        private ToolStripMenuItem menitemSprache;
        private ToolStripMenuItem menitemDeutsch;
        private ToolStripMenuItem menitemEnglisch;
        private ToolStripMenuItem menitemTschechisch;
        private ToolStripMenuItem menitemPortugiesisch;
        private ToolStripMenuItem menitemSlowakisch;
        private ToolStripMenuItem menitemStatistik;
        private ToolStripMenuItem menitemDatenanzeige;
        private ToolStripMenuItem menitemAblageInitdateien;
        private ToolStripMenuItem menitemSpanisch;
        private ToolStripMenuItem menitemFranzoesisch;
        private ToolStripMenuItem menitemSerbisch;
        private ToolStripMenuItem menitemBosnisch;
        private ToolStripMenuItem menitemPolnisch;
        private ToolStripMenuItem menitemAblageInitBlank;
        private ToolStripMenuItem menitemAblageInitAndere;
        private ToolStripMenuItem menHilfe;
        private ToolStripMenuItem menitemAbout;
        private ToolStripMenuItem menitemHilfe;
        private ImageList imageListButtonicons;
        private Button pbStatistik;
        private System.Windows.Forms.Timer timerUhrzeit;
        private FolderBrowserDialog folderBrowserDialogPathInit;
        private SaveFileDialog saveFileDialogDaten;
        private System.Windows.Forms.Timer timerKalibrierung;
        private System.Windows.Forms.Timer timerFehlertest;
        private ToolStripStatusLabel lbStatus1;
        private ToolStripStatusLabel lbStatus2;
        private ToolStripStatusLabel lbStatus3;
        public StatusStrip statusStrip1;
        private TabPage tabDatenspeicher;
        private ProgressBar progressBarDaten;
        private DataGridView gridDaten;
        private Button pbDruckenAlle;
        private Button pbDrucken;
        private Button pbDatenspeicherLesen;
        private Button pbAlleDaten;
        private Button pbAnzeigeLoeschen;
        private Button pbDatenSpeichern;
        private TabPage tabGeraetetest;
        private GroupBox grpGeraeteAusgaben;
        private TextBox dfGeraeteAusgaben;
        private Button pbEvtetor;
        private Button pbDevicePrint;
        private Button pbStartSelbsttest;
        private GroupBox grpFehler;
        private Button pbFehlerLoeschen;
        private TextBox dfKalfehler;
        private Label lbKalFehler;
        private TextBox dfEinblasfehler;
        private Label lbEinblasfehler;
        private TextBox dfSensor;
        private Label lbSensor;
        private TextBox dfRTC;
        private Label lbRTC;
        private TextBox dfTemperatur;
        private TextBox dfSpeicher;
        private Label lbTemperatur;
        private Label lbSpeicher;
        private TextBox dfProbe;
        private Label lbProbe;
        private TextBox dfSignal;
        private Label lbSignal;
        private TextBox dfLEDGelb;
        private Label lbLEDGelb;
        private TextBox dfLEDRot;
        private TextBox dfLEDGruen;
        private Label lbLEDRot;
        private Label lbLEDGruen;
        private TabPage tabWerkseinstellungen;
        private Button pbIniRelease;
        private Button pbFehlertest;
        private GroupBox grpEditGeraet;
        private Button pbInitialisieren;
        private TextBox dfEdEinblas;
        private Label lbEdEinblas;
        private TextBox dfEdPCBLOT;
        private Label lbEdPCBLOT;
        private TextBox dfEdProbenahme;
        private Label lbEdProbenahme;
        private TextBox dfEdGeraeteNummer;
        private TextBox dfSensorNummer;
        private Label lbEdGeraeteNummer;
        private Label lbSensorNummer;
        private GroupBox grpEditDatenspeicher;
        private TextBox dfMessungenNull;
        private TextBox dfAnzahlMessungen;
        private Button pbBetriebsstundenLoeschen;
        private Button pbMessungenLoeschen;
        private TextBox dfBetriebsstundenzaehler;
        private Label lbBetriebsstundenzaehler;
        private Label lbAnzahlMessungen;
        private Label lbMessungenNull;
        private GroupBox grpKalibrierung;
        private ComboBox cbKalIntervall;
        private TextBox dfEdFlowkorrektur;
        private ComboBox cbKalKonzentration;
        private TextBox dfLetzteKal;
        private Label lbKalKonzentration;
        private Label lbKalIntervall;
        private Button pbKalStarten;
        private Label lbEdFlowkorrektur;
        private TextBox dfEdKalIntegral;
        private Label lbEdKalIntegral;
        private TextBox dfNaechsteKal;
        private Label lbNaechsteKal;
        private Label lbKalStarten;
        private Label lbLetzteKal;
        private GroupBox grpEditAnzeige;
        private ComboBox cbEditSprache;
        private ComboBox cbEditEinheit;
        private Button pbDateEinstellungen;
        private Label lbEditTastenton;
        private TextBox dfEditUhrzeit;
        private Label lbEditUhrzeit;
        private TextBox dfEditDatum;
        private Label lbEditDatum;
        private Label lbEditEinheit;
        private Label lbEditSprache;
        private TabPage tabGeraetedaten;
        private GroupBox grpKenndaten;
        private TextBox dfEinblasvolumen;
        private Label lbEinblasvolumen;
        private TextBox dfSensorNr;
        private Label lbSensorNr;
        private TextBox dfFlowkorrektur;
        private Label lbFlowkorrektur;
        private TextBox dfNexKal;
        private TextBox dfKalIntegral;
        private Label lbNexKal;
        private Label lbKalIntegral;
        private GroupBox grpDatenspeicher;
        private Button pbMessungenLoeschen1;
        private TextBox dfBetriebsstunden;
        private Label lbBetriebsstunden;
        private TextBox dfAnzMesswerte;
        private TextBox dfAnzNull;
        private Label lbAnzMesswerte;
        private Label lbAnzNull;
        private GroupBox grpAnzeige;
        private Button pbDateEinstellungen1;
        private TextBox dfZumstellung;
        private Label lbZumstellung;
        private TextBox dfUhrzeit;
        private Label lbUhrzeit;
        private TextBox dfDatum;
        private Label lbDatum;
        private TextBox dfEinheit;
        private TextBox dfSprache;
        private Label lbEinheit;
        private Label lbSprache;
        private GroupBox grpGeraet;
        private TextBox dfPCBLOT;
        private Label lbPCBLOT;
        private TextBox dfProbenahme;
        private Label lbProbenahme;
        private TextBox dfSoftwareVersion;
        private Label lbSoftwareVersion;
        private TextBox dfGeraetetyp;
        private TextBox dfGeraetenummer;
        private Label lbTyp;
        private Label lbGeraetenummer;
        private TabPage tabEvtetor;
        private PictureBox pictureBox1;
        private TabControl tabControl1;
        private Button IniStatus;
        private DataGridViewTextBoxColumn colNr;
        private DataGridViewTextBoxColumn colDatum;
        private DataGridViewTextBoxColumn colUhrzeit;
        private DataGridViewTextBoxColumn colWert;
        private DataGridViewTextBoxColumn EINHEIT;
        private Button pbSerialPortProtokoll;
        private TabPage tabDebugmodus;
        private Button pbSpeicherabfrage;
        private GroupBox grpSpeicherSeitenabfrage;
        private TextBox dfPage;
        private RadioButton rbEEPROMhigh;
        private RadioButton rbEEPROMlow;
        private Label label1;
        private RadioButton rbControllerMemory;
        private Button pbSuchen;
        private TextBox mlFindResult;
        private Label label2;
        private TextBox dfSucheVon;
        private Label label4;
        private TextBox dfSuchePattern2;
        private Label label5;
        private TextBox dfSuchePattern1;
        private Label label3;
        private TextBox dfSucheBis;
        private Button pbSucheController;
        private GroupBox grpSpeicherManipulieren;
        private Label label8;
        private TextBox dfPosWrite;
        private Label label9;
        private TextBox dfRepeatWrite;
        private Label label10;
        private TextBox dfDataWrite;
        private RadioButton rbEEPROMhighSpManipul;
        private RadioButton rbEEPROMlowSpManipul;
        private Button pbSpeicherManipulation;
        private Label label6;
        private TextBox dfPageWrite;
        private Button pbKDkopieren;
        private Button pbWriteOperationData;
        private Button pbWriteHeadData;
        private Button pbWriteAlcoData;
        private Button pbReadOperationData;
        private Button pbReadHeadData;
        private Button pbReadAlcoData;
        private Label label7;
        private TextBox dfOutput;
        private Button pbChecksummeErstellen;
        private Button pbCalculateCRC;
        private RadioButton rbControllerMemorySpManipulation;
        private Button pbFlashErase;
        private Button pbFlashWrite;
        private TextBox dfOutputHex;
        private Button pbFlashRead;
        private Button pbCheckCRC_HeadData_EEPROM;
        private Button pbCheckCRC_HeadData_Flash;
        private Button pbCopyHeadDataEEPROM_Flash;
        private Button pbClear;
        private Button pbCopyHeadDataFlash_EEPROM;
        private Button pbSyncHeadData;
        private Button pbRecover_Memory_Pointer;
        private Button pbReadMessdatensatz;
        private Button pbOpenErrorLog;
        private Button pbCreateErrorLogEntry;
        private Button pbRefreshKopfdaten;
        private TextBox mlResult;
        private Button pbSetNextKalDate;
        private Button pbTestSerialEchoError;
        private Button pbTestSerialTimeoutError;
        private CheckBox cbTastenton;
        private Button pbEinstellungenSpeichern;
        private CheckBox cbUseSystemTime;
        private TextBox dfDisplayResult;
        private Label lbDisplayResult;
        private Button pbDisplayResultChange;
        private Button pbUK_GrenzwerteAuslesen;
        private CheckBox cbDataDownloadConstraint;
        private TextBox dfDerateFactor;
        private Label lbDerateFactor;
        private Button pbNL_GrenzwerteAuslesen;
        private Button pbReportEditor;

        #region constructor
        /// <summary>
        /// The COM port argument is used only when _bParameter is true; otherwise CURRPORT is not
        /// set here.
        /// </summary>
        public Form1(bool _bParameter, string ComPort)
        {
            bParameter = _bParameter;
            if (bParameter) CURRPORT = ComPort;

            InitializeComponent();

            software = "Data Manager";

            // A page removed from TabPages also leaves the control tree, so sprachbezeichnung
            // later skips these three pages and their children.
            tabControl1.TabPages.Remove(tabWerkseinstellungen);
            tabControl1.TabPages.Remove(tabGeraetetest);
            tabControl1.TabPages.Remove(tabDebugmodus);
            menitemAblageInitdateien.Visible = false;

            // This overwrites the field initializer and appends the software name. The result
            // looks like "...\EvteTor\Fennetro\Data Manager".
            programdatapath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\EvteTor\\Fennetro\\" + software;              
            // Verzeichnis anlegen, falls es noch nicht existiert
            if (!Directory.Exists(programdatapath))
            {
                // Directory.CreateDirectory does nothing if the folder already exists, so the log
                // subfolder call below is safe to repeat on every start.
                Directory.CreateDirectory(programdatapath);
            }
            // unterverzeichnis für log's anlegen
            Directory.CreateDirectory(Path.Combine(programdatapath, "log"));
            // The order matters: InitializeNachRegistry translates through Sprachbezeichner and
            // uses LANGUAGE, CURRPORT and PATHINIT, so it must run after the language file is
            // loaded and readRegistry has been called.
            Sprachdateieinlesen();
            readRegistry();
            InitializeEinheit_Kalintervall();
            InitializeNachRegistry();
        }
        #endregion

        /// <summary>
        /// If the file is missing or unreadable, the exception is logged and Sprachbezeichner stays
        /// empty or partly filled. getUebersetzung then returns each key unchanged.
        /// </summary>
        private void Sprachdateieinlesen()
        {
            try
            {
                // Encoding.Unicode reads UTF-16 little-endian unless a byte order mark at the
                // start of the file names another encoding.
                using (StreamReader sreader = new StreamReader(Path.Combine(workingpath, "language.lng"), System.Text.Encoding.Unicode))
                if (sreader != null)
                {
                    string[] parts;
                    string line = sreader.ReadLine();
                    // Reading stops at end of file or at the first empty line, so any lines after
                    // a blank line are ignored.
                    while (line != null && line.CompareTo("") != 0)
                    {
                        // Every double quote is removed before splitting, so translations cannot
                        // contain a literal quote character.
                        line = line.Replace("\"", "");
                        parts = line.Split(new char[] { ';' });
                        if (!Sprachbezeichner.ContainsKey(parts[0]))
                        {
                            // For "key1";"Hallo";"Hello" the quotes are stripped, the key is key1
                            // and the stored value is Hallo;Hello. If a key appears again, the
                            // first line wins.
                            Sprachbezeichner.Add(parts[0], line.Remove(0, parts[0].Length + 1));
                        }
                        // Keys starting with report_ are collected in file order, and this happens
                        // even for duplicate keys that were not added to the table.
                        if (parts[0].StartsWith("report_")) Report_Kopfdaten.Add(parts[0]);

                        line = sreader.ReadLine();
                    }
                }
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Einlesen der Sprachdatei", e, false);
            }
        }
        /// <summary>
        /// Translates the whole form, then applies CURRPORT as the serial port name and shows
        /// PATHINIT as a menu text. It finishes by checking the current language item and setting
        /// the button tooltips.
        /// </summary>
        private void InitializeNachRegistry()
        {
            sprachbezeichnung(this);
            serialPortAlco.PortName = CURRPORT;
            menitemAblageInitBlank.Text = PATHINIT;
            setSpracheChecked();
            setTooltips();            
        }

        private void setSpracheChecked()
        {
            try
            {
                foreach (ToolStripMenuItem tsmSprache in menitemSprache.DropDownItems)
                {
                    // Exactly the item whose Tag string equals LANGUAGE is checked and all others
                    // are cleared. A Tag that is not a string makes the cast throw, which is
                    // logged, and the remaining items are left as they were.
                    tsmSprache.Checked = ((string)tsmSprache.Tag == LANGUAGE.ToString()) ? true : false;
                }
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Markieren der ausgewaehlten Sprache", e, false);
            }
        }
        /// <summary>
        /// Called once from the constructor. It appends to Einheiten without clearing it, so
        /// calling it a second time would add every unit twice.
        /// </summary>
        private void InitializeEinheit_Kalintervall()
        {
            try
            {
            #region ComboBoxen füllen
                Einheiten.Add("per mille (BAC)");
                Umrechnung[0] = 1;
                Einheiten.Add("mg/L (BrAC)");
                Umrechnung[1] = 0;
                Einheiten.Add("micro g/100mL (BrAC UK)");
                Umrechnung[2] = 0.02;
                Einheiten.Add("mg/100mL (BAC)");
                Umrechnung[3] = 0.01;
                Einheiten.Add("micro g/100mL (BrAC)");
                Umrechnung[4] = 0;
                Einheiten.Add("g/100mL (BAC)");
                Umrechnung[5] = 10;
                Einheiten.Add("g/210 l (BrAC)");
                Umrechnung[6] = 10;
                Einheiten.Add("per cent (BAC)");
                Umrechnung[7] = 10;
                Einheiten.Add("g/l (BAC)");
                Umrechnung[8] = 1;

                // Combo box item index equals the Einheiten index, which is also the Umrechnung
                // index.
                cbEditEinheit.Items.Clear();
                foreach (string einheit in Einheiten)
                {
                    cbEditEinheit.Items.Add(einheit);
                }

                // The interval box gets the values 1 to 24 as text, so item index i holds the text
                // of i + 1.
                int[] kalintervall = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24 };
                cbKalIntervall.Items.Clear();
                foreach (int monat in kalintervall)
                {
                    cbKalIntervall.Items.Add(monat.ToString());
                }
            #endregion
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Initialisieren der Einheiten", e, false);
            }
        }

        /// <summary>
        /// The title becomes the translation of the form name plus " / " and the software name. If
        /// Form1 has no key in the file, the title is "Form1 / Data Manager".
        /// </summary>
        private void sprachbezeichnung(Form form)
        {
            try
            {
                // labelbezeichnung walks each top-level control and all of its descendants.
                foreach (Control c in form.Controls)
                {
                    labelbezeichnung(c);
                }
                if (form.MainMenuStrip != null)
                {
                    foreach (ToolStripMenuItem tsMenuItem in form.MainMenuStrip.Items)
                    {
                        menubezeichnung(tsMenuItem);
                    }
                }
                form.Text = getUebersetzung(form.Name);
                form.Text = form.Text + " / " + software;
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Uebersetzen der Oberfläche", e, false);
            }
        }
        /// <summary>
        /// Recursive translation: the control's text is replaced only when its Name is a key, then
        /// every child is visited. Controls without a key keep their designer text.
        /// </summary>
        private void labelbezeichnung(Control cParent)
        {
            if (Sprachbezeichner.Contains(cParent.Name))
            {
                cParent.Text = getUebersetzung(cParent.Name);
            }
            foreach (Control cChild in cParent.Controls)
            {
                labelbezeichnung(cChild);
            }
            {
                // Grid column headers are not child controls, so gridDaten needs its own pass,
                // translating each header by the column's Name.
                if (cParent == gridDaten)
                {
                    try
                    {
                        DataGridView dv = (DataGridView)cParent;
                        foreach (DataGridViewTextBoxColumn spalte in dv.Columns)
                        {
                            if (Sprachbezeichner.Contains(spalte.Name))
                            {
                                spalte.HeaderText = getUebersetzung(spalte.Name);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        errorlog("Fehler beim Uebersetzen der Datagrid-Ueberschriften", e, false);
                    }
                }
            }
        }
        /// <summary>
        /// Walks the menu tree depth-first, setting the Text of each item whose Name is a key.
        /// </summary>
        private void menubezeichnung(ToolStripMenuItem tsmenuitem)
        {
            if (Sprachbezeichner.Contains(tsmenuitem.Name))
            {
                tsmenuitem.Text = getUebersetzung(tsmenuitem.Name);
            }
            foreach (ToolStripMenuItem msitem in tsmenuitem.DropDownItems)
            {
                menubezeichnung(msitem);
            }
        }
        /// <summary>
        /// Example with stored value Hallo;Hello: LANGUAGE 1 gives Hallo and LANGUAGE 2 gives
        /// Hello. SpracheBosnisch (9) always uses column 1, the English column. An empty or
        /// single-space entry also falls back to column 1. An index past the last column throws,
        /// which is logged, and the key is returned instead.
        /// </summary>
        private string getUebersetzung(string wort)
        {
            string wortfinal="";
            try
            {
                if (Sprachbezeichner.Contains(wort))
                {
                    if (LANGUAGE == SpracheBosnisch)
                        wortfinal = Sprachbezeichner[wort].ToString().Split(new char[] { ';' })[1];
                    else
                    {
                        wortfinal = Sprachbezeichner[wort].ToString().Split(new char[] {';'})[LANGUAGE -1];
                        // falls keine Uebersetzung vorhanden - englisch verwenden
                        if (wortfinal=="" || wortfinal==" ") wortfinal = Sprachbezeichner[wort].ToString().Split(new char[] { ';' })[1];
                    }
                    return wortfinal;
                }
                else
                {
                    // Unknown keys are returned as they are, so a missing entry shows the key text
                    // in the interface.
                    return (wort);
                }
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Uebersetzen von '" + wort + "'", e, false);
                return (wort);
            }
        }

        private void setStatus(string label1, string label2, string label3)
        {
            try
            {
                // The first two arguments are translation keys; the third is shown as given.
                lbStatus1.Text = getUebersetzung(label1);
                lbStatus2.Text = getUebersetzung(label2);
                lbStatus3.Text = label3;        // wird nicht uebersetzt !
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Setzen des Status", e, false);
            }
            // Refresh repaints the status strip right away, even while the UI thread stays busy
            // afterwards, for example during the sleeps in verbinden. It runs outside the try, so
            // it also happens after a failed translation.
            statusStrip1.Refresh();
        }

        private void iniTest()
        {
     
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            setStatus("statusAngeschlossenesGeraet", "statusKeinGeraet", "");
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Without a start parameter the user confirms first; Cancel leaves the port closed.
            if (!bParameter)
            {
                if (MessageBox.Show(getUebersetzung("msgboxVerbindung"), software, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    verbinden();
                }
            }
            else
            {
                // With a start parameter, message 0x4004 is posted to the window in WNDHANDLE
                // before verbinden2 runs.
                PostMessage((IntPtr)WNDHANDLE, 0x4004, IntPtr.Zero, IntPtr.Zero);
                verbinden2();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (serialPortAlco.IsOpen)
            {
                // bPing is cleared before the final command is sent.
                bPing = false;

                mitschneidenBefehl("Geraet in Messmodus");
                // The command is recorded by name and then sent while the port is still open,
                // since nothing can be sent after Close.
                sendAndWait(0x5A, 0x64);
                serialPortAlco.Close();
            }
        }


        private void menitemAbout_Click(object sender, EventArgs e)
        {
            Assembly ainfo = Assembly.GetAssembly(this.GetType());
            string sinfo = "EvteTor Cynonex GmbH\r\n" + this.Text + "\r\nVersion " + ainfo.GetName().Version.Major + "." + ainfo.GetName().Version.Minor;

            MessageBox.Show(sinfo, "about PC Software", MessageBoxButtons.OK);
        }

        private void IniStatus_Click(object sender, EventArgs e)
        {
            iniTest();            
        }

        /// <summary>
        /// Each toolbar button reuses the translation of its matching menu item, so button and menu
        /// show the same wording.
        /// </summary>
        private void setTooltips()
        {
            toolTips.SetToolTip(pbVerbind, getUebersetzung("menitemGeraetVerbinden"));
            toolTips.SetToolTip(pbGeraetMessmodus, getUebersetzung("menitemGeraetTrennen"));
            toolTips.SetToolTip(pbGeraetAus, getUebersetzung("menitemGeraetAusschalten"));
            toolTips.SetToolTip(pbStatistik, getUebersetzung("menitemStatistik"));
        }

        private void pbVerbind_Click(object sender, EventArgs e)
        {
            verbinden();            
        }
        /// <summary>
        /// Toggles the connection. A closed port is opened after a prompt, and an open port is
        /// closed. In both cases the device data tab is selected afterwards.
        /// </summary>
        private void verbinden()
        {
            try
            {
                bKommunikationOK = true;
                if (!serialPortAlco.IsOpen)
                {
                    if (MessageBox.Show(getUebersetzung("msgboxEinschalten"), software, MessageBoxButtons.OK) == DialogResult.OK)
                    {

                        FelderLöschen();
                        anzeigeLoeschen();
                        // timerConnectCount is reset to 0 before the timer starts, so every
                        // connect attempt counts from zero.
                        timerConnectCount = 0;
                        // If Open throws, for example because the port is busy or missing, the
                        // timer is never started, the COM port menu stays enabled, and the error
                        // is logged and shown.
                        serialPortAlco.Open();
                        timerConnect.Start();
                        // The COM port menu stays disabled while the port is open, so the port
                        // name cannot be changed underneath an open connection.
                        menitemCOMPort.Enabled = false;
                    }
                }
                else
                {
                    // The timer is stopped before Close so it does not tick against a port that is
                    // closing. Together the two sleeps block the UI thread for about one second.
                    timerConnect.Stop();
                    Thread.Sleep(500);
                    serialPortAlco.Close();
                    Thread.Sleep(500);
                    menitemCOMPort.Enabled = true;
                }
                tabControl1.SelectedTab = tabGeraetedaten;
            }
            catch (Exception e)
            {
                errorlog("Fehler beim Verbinden mit Geraet", e, true);
                MessageBox.Show(e.Message);
            }
        }
    }
}
