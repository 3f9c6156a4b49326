/*
 * Runs Form1's device jobs end to end against the device process that Geraet starts on COM7. The
 * jobs are connecting, reading records in blocks of 20 or all at once, statistics, saving to .xls,
 * the ping, switching off, setting the clock, deleting measurements and saving the interface
 * trace. Each test writes a device file from Geraet.Kopf plus its own lines, and sets the registry
 * through Starten. It reaches a connected form through Verbinden or the connect button. Checks use
 * the grid's cell texts and colours, the form's text fields and the device log lines that
 * Protokolliert matches. The form is closed in finally before the Geraet is disposed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using O = Fennetro.Tests.Oberflaeche;

namespace Fennetro.Tests
{
    /// <summary>The device jobs against the stand-in stubs/geraet.py, through Form1 as Main creates it.</summary>
    public class GeraetTests
    {
        /// <summary>Starts Form1 with an empty registry on the stand-in's port.</summary>
        static Form1 Starten(params object[] werte)
        {
            // The registry is emptied and then CURRPORT is set to Geraet.Port, so Form1 opens the
            // device's port.
            O.RegistrierungLeeren();
            O.Setzen("CURRPORT", Geraet.Port);
            // werte holds name and value pairs set after CURRPORT, so a test can add any key or
            // override it. An odd count runs past the end of werte.
            for (int i = 0; i < werte.Length; i += 2) O.Setzen((string)werte[i], werte[i + 1]);
            return O.Starten(false, null);
        }

        /// <summary>Starts Form1, connects through the start question and waits for the ping.</summary>
        internal static Form1 Verbinden(params object[] werte)
        {
            Form1 form = Starten(werte);
            // Two questions come in order, whether to connect and then to switch the device on,
            // and each is answered OK.
            Assert.Equal("Do you want to connect to the device?", O.Antworten("OK"));
            Assert.Equal("Please switch on the device and confirm with OK.", O.Antworten("OK"));
            Verbunden(form);
            return form;
        }

        static void Verbunden(Form1 form)
        {
            // bPing starts true; the ping timer runs from the first header read on.
            System.Windows.Forms.Timer ping = O.Feld<System.Windows.Forms.Timer>(form, "timerPing");
            // All three must hold together before the connect counts as finished: the running ping
            // timer, bPing and the enabled switch-off button.
            O.Bis(() => ping.Enabled && O.Feld<bool>(form, "bPing") && O.Feld<Button>(form, "pbGeraetAus").Enabled, "connected");
        }

        static string T(Form1 form, string name)
        {
            return O.Text(form, name);
        }

        static bool Rot(Form1 form, string name)
        {
            Control c = O.Feld<Control>(form, name);
            // Either colour counts, so a field marked by a red background or by red text both give
            // true.
            return O.Ui(() => c.BackColor == Color.Red || c.ForeColor == Color.Red);
        }

        /// <summary>
        /// Formats a date as the current culture's short date, the form the grid and text fields
        /// show, so the expected texts follow the machine's culture.
        /// </summary>
        static string D(int y, int m, int d) { return new DateTime(y, m, d).ToShortDateString(); }

        /// <summary>
        /// Only the short time text is used. The date part is fixed and plays no part.
        /// </summary>
        static string Z(int h, int m) { return new DateTime(1900, 1, 1, h, m, 0).ToShortTimeString(); }

        /// <summary>Clicks a button whose job asks first, answers OK and waits until it is done.</summary>
        static string Bestaetigen(Form1 form, string knopf)
        {
            Control c = O.Feld<Control>(form, knopf);
            // The button's tab page is its parent, or its parent's parent when it sits inside
            // another container. The page is selected before the click.
            O.Ui(() => ((TabControl)O.Feld<Control>(form, "tabControl1")).SelectedTab = c.Parent as TabPage ?? c.Parent.Parent as TabPage);
            O.Klicken(form, knopf);
            // The question text is returned for the caller to check, after OK has been given.
            string frage = O.Antworten("OK");
            return frage;
        }

        static string[][] Zeilen(Form1 form)
        {
            DataGridView grid = O.Feld<DataGridView>(form, "gridDaten");
            // Null cell values become "", so empty columns compare equal to empty strings in the
            // expected arrays.
            return O.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value ?? "").ToArray()).ToArray());
        }

        static bool ZelleRot(Form1 form, int zeile, int spalte)
        {
            DataGridView grid = O.Feld<DataGridView>(form, "gridDaten");
            // Only the background colour of the cell's own style is checked.
            return O.Ui(() => grid.Rows[zeile].Cells[spalte].Style.BackColor == Color.Red);
        }

        /// <summary>Saves the grid and answers the file dialog: a file name and its own Save button, or null to close it.</summary>
        static void DateiDialog(Form1 form, string datei)
        {
            FileDialog dlg = O.Feld<FileDialog>(form, "saveFileDialogDaten");
            O.Klicken(form, "pbDatenSpeichern");
            // The save dialog is found by the type name of its form.
            Form f = O.Warten(x => x.GetType().Name == "DialogForm", "file dialog");
            // Null closes the dialog without saving. The test then calls this again to show that
            // saving still works afterwards.
            if (datei == null) { O.Schliessen(f); O.Geschlossen(f); return; }
            // The name box and the Save button are private fields of FileDialog, reached by
            // reflection. This depends on the Windows Forms library in use having fields of these
            // names.
            Func<string, object> feld = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
            ComboBox name = O.Ui(() => (ComboBox)feld("fileNameComboBox"));
            Button speichern = O.Ui(() => (Button)feld("openSaveButton"));
            O.Ui(() => name.Text = datei);
            // The click on Save is handed to O.Spaeter, and the dialog's closing is what the test
            // waits for.
            O.Spaeter(() => speichern.PerformClick());
            O.Geschlossen(f);
        }

        /// <summary>Reads all data with the button and its question.</summary>
        static void AlleLesen(Form1 form)
        {
            Assert.StartsWith("Do you want to read all records", Bestaetigen(form, "pbAlleDaten"));
            // The read-all button turning disabled marks the end of the read.
            O.Bis(() => !O.Feld<Button>(form, "pbAlleDaten").Enabled, "all data read");
        }

        [Fact]
        public void VerbindenMitKnopfZeigtGeraetedaten()
        {
            // A flow correction of 1500 and a seven-digit sampling lot are the two values expected
            // in red below.
            using (Geraet g = new Geraet("flow_correction = 1500\nsampling_lot = 1234567\n"))
            {
                Form1 form = Starten();
                try
                {
                    // Cancel at the start question leaves the form unconnected, so pbVerbind makes
                    // the connect. It asks one question, which is answered OK.
                    O.Antworten("Cancel");
                    O.Klicken(form, "pbVerbind");
                    O.Antworten("OK");
                    Verbunden(form);
                    // The connect button's connect logs code 67, and a start with a port and
                    // handle logs 75.
                    Assert.True(g.Protokolliert("67 connect/header"));
                    Assert.Equal("FenneTro 6020", T(form, "dfGeraetetyp"));
                    Assert.Equal("A 012345", T(form, "dfGeraetenummer"));
                    // Software 6 5 2 is shown as 6.52, followed by the software date in short
                    // form.
                    Assert.Equal("6.52 dated " + new DateTime(2023, 5, 10).ToShortDateString(), T(form, "dfSoftwareVersion"));
                    Assert.Equal(new DateTime(2026, 6, 30).ToShortDateString(), T(form, "dfNexKal"));
                    Assert.Equal(new DateTime(2025, 6, 30).ToShortDateString(), T(form, "dfLetzteKal"));
                    // Kopf has no clock line, so the device date shown is today's.
                    Assert.Equal(DateTime.Now.ToShortDateString(), T(form, "dfDatum"));
                    // There are no record lines, so the count is 0. zero_count gives 12, and both
                    // flow correction and blow volume read 1500.
                    Assert.Equal(new[] { "0", "12", "12:34", "65000", "1500", "S 000042", "1500" },
                        new[] { "dfAnzMesswerte", "dfAnzNull", "dfBetriebsstunden", "dfKalIntegral", "dfFlowkorrektur", "dfSensorNr", "dfEinblasvolumen" }.Select(n => T(form, n)).ToArray());
                    Assert.Equal("per mille (BAC)", T(form, "dfEinheit"));
                    // language 0 is shown as Deutsch and unit 0 as per mille (BAC).
                    Assert.Equal("Deutsch", T(form, "dfSprache"));
                    Assert.Equal("1234567", T(form, "dfProbenahme"));
                    Assert.Equal("12345678", T(form, "dfPCBLOT"));
                    // The three leds values fill the first three fields, and the eight errors
                    // values fill the rest in order.
                    Assert.Equal(new[] { "1", "2", "3", "0", "0", "1", "0", "0", "0", "2", "0" },
                        new[] { "dfLEDRot", "dfLEDGruen", "dfLEDGelb", "dfSignal", "dfProbe", "dfTemperatur", "dfSpeicher", "dfRTC", "dfSensor", "dfEinblasfehler", "dfKalfehler" }.Select(n => T(form, n)).ToArray());
                    // checkGeraetedaten: flow correction above 1400, a sampling LOT of 7 digits.
                    Assert.True(Rot(form, "dfFlowkorrektur"));
                    Assert.True(Rot(form, "dfProbenahme"));
                    // Only the two fields above are red. The other checked fields keep their
                    // normal colours.
                    Assert.False(Rot(form, "dfGeraetenummer") || Rot(form, "dfSensorNr") || Rot(form, "dfKalIntegral") || Rot(form, "dfPCBLOT") || Rot(form, "dfDatum"));
                    // Once connected, the connect button is disabled.
                    Assert.False(O.Feld<Button>(form, "pbVerbind").Enabled);
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }
        /// <summary>
        /// These lines are appended after Kopf, and their keys repeat Kopf's. The device number and
        /// layout the tests then see are these, so the later value of a key wins.
        /// </summary>
        const string Uk = @"
type = 24
number = U 000777
language = 1
unit = 2
display_result = 1
download_constraint = 0
derate_factor = 100
layout = 23
";

        [Fact]
        public void LesenIn20erBloeckenUndAnzeigeLoeschen()
        {
            // 40 records: passive tests, 36 values, a value 777 ("error") and an impossible date;
            // layout 16 adds nine columns, which need the horizontal scroll bar.
            StringBuilder text = new StringBuilder("record = 0xE8 3  1 2 24 8 1\nrecord = 0xD0 7  1 2 24 8 2\n");
            // Records 3 to 38 carry the values 3 to 38 hundredths, each a minute later than the
            // one before.
            for (int k = 3; k <= 38; k++) text.Append("record = " + k + " 0  1 2 24 8 " + k + "\n");
            // Record 39 is the one shown with the value "error", and record 40 is the one with the
            // impossible date.
            text.Append("record = 9 3  1 2 24 8 30\nrecord = 35 0  31 4 24 9 0\n");
            // Each line gets nine more fields of 1 for the nine extra columns of layout 16.
            using (Geraet g = new Geraet("unit = 1\nlayout = 16\n" + text.Replace("\n", "  1 1 1 1 1 1 1 1 1\n")))
            {
                // The factor 2.1 and ROUNDING 2, which rounds down, apply to the mg/L values of
                // unit 1.
                Form1 form = Verbinden("CONVERSION FACTOR", "2.1", "ROUNDING", "2");
                try
                {
                    Assert.Equal("40", T(form, "dfAnzMesswerte"));
                    // The first read asks for 20 records and fills the grid with the newest 20,
                    // numbered 40 down to 21.
                    Assert.StartsWith("Do you want to read the next 20 records", Bestaetigen(form, "pbDatenspeicherLesen"));
                    string[][] z = Zeilen(form);
                    Assert.Equal(20, z.Length);
                    // Newest first, numbered down from the count; 0.35 mg/L / 2.1 rounded down is 0.16.
                    Assert.Equal(new[] { "40", "error", Z(9, 0), "0.16", "mg/L (BrAC)" }, z[0].Take(5));
                    Assert.Equal(new[] { "39", D(2024, 2, 1), Z(8, 30), "error" }, z[1].Take(4));
                    // Red marks the error date in row 0, column 1, and the error value in row 1,
                    // column 3. An ordinary value, as in row 2, stays uncoloured.
                    Assert.True(ZelleRot(form, 0, 1) && ZelleRot(form, 1, 3) && !ZelleRot(form, 2, 3));
                    Assert.Equal("21", z[19][0]);
                    // After a partial read, the button offers the next block and read-all is
                    // disabled.
                    Assert.Equal("Read next 20 records", T(form, "pbDatenspeicherLesen"));
                    Assert.True(O.Feld<Button>(form, "pbDatenspeicherLesen").Enabled);
                    Assert.False(O.Feld<Button>(form, "pbAlleDaten").Enabled);

                    Bestaetigen(form, "pbDatenspeicherLesen");
                    z = Zeilen(form);
                    Assert.Equal(40, z.Length);
                    // Record 3's value of 3 hundredths, divided by 2.1, is 0.014.., which rounds
                    // down to 0.01.
                    Assert.Equal(new[] { "3", "0.01" }, new[] { z[37][0], z[37][3] });
                    Assert.Equal(new[] { "2", "Passive: alcohol", "1", "Passive: no alcohol" }, new[] { z[38][0], z[38][3], z[39][0], z[39][3] });
                    // Every record has been requested, so no further block can be read.
                    Assert.False(O.Feld<Button>(form, "pbDatenspeicherLesen").Enabled);
                    // The device logs each block request by its start index, so the two reads
                    // asked from 0 and from 20.
                    Assert.True(g.Protokolliert("block from 0: 20 records") && g.Protokolliert("block from 20: 20 records"));

                    // Cleared while scrolled to the last column, the grid comes back to its first.
                    DataGridView grid = O.Feld<DataGridView>(form, "gridDaten");
                    // Moving to the last column scrolls the grid, so the offset is above zero
                    // before clearing.
                    O.Ui(() => grid.CurrentCell = grid[grid.Columns.Count - 1, 0]);
                    Assert.True(O.Ui(() => grid.HorizontalScrollingOffset) > 0);
                    O.Klicken(form, "pbAnzeigeLoeschen");
                    O.Bis(() => Zeilen(form).Length == 0, "display cleared");
                    // Clearing drops the nine extra columns of layout 16, leaving the five basic
                    // ones.
                    Assert.Equal(5, O.Ui(() => grid.Columns.Count));
                    Assert.Equal(0, O.Ui(() => grid.HorizontalScrollingOffset));
                    // The button text goes back to the first-read wording, and read-all is enabled
                    // again.
                    Assert.Equal("Read 20 records", T(form, "pbDatenspeicherLesen"));
                    Assert.True(O.Feld<Button>(form, "pbAlleDaten").Enabled);
                    Assert.False(O.Feld<Button>(form, "pbStatistik").Enabled || O.Feld<Button>(form, "pbDatenSpeichern").Enabled);
                    // The block count field is reset to 0 as well.
                    Assert.Equal(0, O.Feld<int>(form, "count20Daten"));
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void AlleDatenLesenUkLayout()
        {
            // Five records of layout 23 with mode, result, reason, age, gender, ethnicity, officer
            // and location fields. The fourth has 254s for its location, and officer and location
            // are given partly in lower case.
            using (Geraet g = new Geraet(Uk + @"
record = 0 0    10 4 24   8 15   1 1 2 35 1 12   ""PC123"" ""LON01""
record = 27 0   10 4 24   9 40   1 2 1 42 2 1    ""pc456"" ""man02""
record = 0 0    12 4 24   14 0   3 1 0 254 0 0   ""PC123"" ""LON01""
record = 0 0    12 4 24   16 30  1 30 4 51 3 16  ""PC789"" 254 254 254 254 254
record = 0xE8 3 13 4 24   7 5    9 3 3 28 2 99   ""PC123"" ""LON01""
"))
            {
                Form1 form = Verbinden();
                try
                {
                    Assert.Equal("FenneTro UK", T(form, "dfGeraetetyp"));
                    // All five records come in one block, which the device logs as from 0: 5
                    // records.
                    AlleLesen(form);
                    string[][] z = Zeilen(form);
                    Assert.Equal(new[] { "No.", "Date", "Time", "Value", "Unit", "Mode", "Result", "Reason", "Age", "Gender", "Ethnicity", "Officer", "Location" },
                        O.Ui(() => O.Feld<DataGridView>(form, "gridDaten").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray()));
                    string u = "micro g/100mL (BrAC UK)";
                    // Unknown mode 9 and ethnicity 99 are "error"; passive tests have no unit.
                    Assert.Equal(new[] { "5", D(2024, 4, 13), Z(7, 5), "Passive: no alcohol", "", "error", "Warn", "SUS", "28", "Female", "error", "PC123", "LON01" }, z[0]);
                    // FTP blanks the value; a location of 254s is "error", upper-cased like any location.
                    Assert.Equal(new[] { "4", D(2024, 4, 12), Z(16, 30), "", u, "Road", "FTP", "OTH", "51", "Unknown", "O9", "PC789", "ERROR" }, z[1]);
                    // Record 3 is a Test with the result Zero, and its reason and age are blank.
                    Assert.Equal(new[] { "3", "0", u, "Test", "Zero", "", "" }, new[] { z[2][0], z[2][3], z[2][4], z[2][5], z[2][6], z[2][7], z[2][8] });
                    // 0.27 / 0.02 = 13.5, rounded down by the registry's ROUNDING 2; officer in upper case.
                    Assert.Equal(new[] { "2", "13", "Pass", "RTC", "42", "A1", "PC456", "MAN02" }, new[] { z[3][0], z[3][3], z[3][6], z[3][7], z[3][8], z[3][10], z[3][11], z[3][12] });
                    Assert.Equal(new[] { "1", "0", "MOV", "Male", "W1" }, new[] { z[4][0], z[4][3], z[4][7], z[4][9], z[4][10] });
                    // The cells for mode 9 and ethnicity 99 in row 0 are red, while the officer
                    // cell in row 1 is not.
                    Assert.True(ZelleRot(form, 0, 5) && ZelleRot(form, 0, 10) && !ZelleRot(form, 1, 11));
                    Assert.True(g.Protokolliert("block from 0: 5 records"));
                    // Nothing is left to read, so both read buttons are disabled.
                    Assert.False(O.Feld<Button>(form, "pbAlleDaten").Enabled || O.Feld<Button>(form, "pbDatenspeicherLesen").Enabled);
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void StatistikUeberDieGelesenenWerte()
        {
            // Limits of 20, 50 and 80 hundredths apply, as set below. The values 10 and 0 are
            // under 20, 35 is under 50, 60 is under 80 and 90 is in the last range. Then come one
            // passive no-alcohol record, two passive alcohol records and one record shown as
            // "error".
            using (new Geraet("record = 10 0 1 2 24 8 0\nrecord = 0 0 1 2 24 8 1\nrecord = 35 0 1 2 24 8 2\nrecord = 60 0 1 2 24 8 3\n"
                + "record = 90 0 1 2 24 8 4\nrecord = 0xE8 3 1 2 24 8 5\nrecord = 0xD0 7 1 2 24 8 6\nrecord = 0xD0 7 1 2 24 8 7\nrecord = 9 3 1 2 24 8 8\n"))
            {
                // Limits are given in hundredths: 20, 50 and 80 become 0.20, 0.50 and 0.80 in the
                // labels.
                Form1 form = Verbinden("GW1", 20, "GW2", 50, "GW3", 80);
                try
                {
                    AlleLesen(form);
                    O.Klicken(form, "pbStatistik");
                    Form dlg = O.Warten(f => f is dlgStatistik, "statistics");
                    // 777 ("error") is counted in no range.
                    Assert.Equal(new[] { "2", "1", "1", "1", "1", "2" },
                        new[] { "dfBereich1", "dfBereich2", "dfBereich3", "dfBereich4", "dfKeinAlkohol", "dfAlkohol" }.Select(n => O.Text(dlg, n)).ToArray());
                    Assert.Equal("0.20 - < 0.50 per mille (BAC)", O.Text(dlg, "lbBereich2"));
                    // The last range has no "<", because its upper bound of 5.50 is included.
                    Assert.Equal("0.80 - 5.50 per mille (BAC)", O.Text(dlg, "lbBereich4"));
                    O.Schliessen(dlg);
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void DatenAlsXlsSpeichern()
        {
            // A fresh name in the temp folder makes the save write a new file, which is deleted in
            // finally.
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            using (new Geraet("record = 35 0 14 3 24 10 15\nrecord = 0xE8 3 30 2 24 22 40\n"))
            {
                Form1 form = Verbinden();
                try
                {
                    AlleLesen(form);
                    DateiDialog(form, null);
                    DateiDialog(form, datei);
                    // Five empty formula cells fill the default layout's extra columns, Column 1
                    // to Column 5. Each cell ends with a tab.
                    string leer = string.Concat(Enumerable.Repeat("=\"\"\t", 5));
                    // The file is UTF-16 with a byte order mark. Every data cell is written as
                    // ="...", and each line ends with a tab before CRLF. The older record's
                    // impossible day is shown as "error".
                    Assert.Equal("\uFEFFNo.\tDate\tTime\tValue\tUnit\tColumn 1\tColumn 2\tColumn 3\tColumn 4\tColumn 5\t\r\n"
                        + "=\"2\"\t=\"error\"\t=\"" + Z(22, 40) + "\"\t=\"Passive: no alcohol\"\t=\"per mille (BAC)\"\t" + leer + "\r\n"
                        + "=\"1\"\t=\"" + D(2024, 3, 14) + "\"\t=\"" + Z(10, 15) + "\"\t=\"0.35\"\t=\"per mille (BAC)\"\t" + leer + "\r\n",
                        Encoding.Unicode.GetString(File.ReadAllBytes(datei)));
                }
                finally
                {
                    O.Schliessen(form);
                    File.Delete(datei);
                }
            }
        }

        [Fact]
        public void DatenAlsXlsSpeichernUk()
        {
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            using (new Geraet(Uk + @"
record = 27 0   10 4 24   9 40   1 2 1 42 2 1    ""pc456"" ""man02""
record = 0 0    13 4 24   16 30  3 1 0 254 0 0   ""PC789"" 254 254 254 254 254
"))
            {
                // POLICE FORCE from the registry fills the last column of every exported row.
                Form1 form = Verbinden("POLICE FORCE", "Kent");
                try
                {
                    AlleLesen(form);
                    DateiDialog(form, datei);
                    string[] zeilen = Encoding.Unicode.GetString(File.ReadAllBytes(datei)).Split(new[] { "\r\n" }, StringSplitOptions.None);
                    // Devices of this layout export another form: quoted cells, a day name, the
                    // time as four digits with no colon, and the device's model and serial number
                    // on each row.
                    Assert.Equal("\uFEFF\"Mode\"\t\"Date\"\t\"Day\"\t\"Time\"\t\"Officer\"\t\"Reason for test\"\t\"Test result\"\t\"BrAC reading\"\t\"Gender\"\t\"Age\"\t\"Ethnicity Code\"\t\"Location\"\t\"Device Make/Model\"\t\"Device Serial Number\"\t\"Sequential test number\"\t\"Police Force\"", zeilen[0]);
                    // The location "ERROR" stays, Age is blank in Test mode.
                    Assert.Equal("\"Test\"\t\"13/04/24\"\t\"Sat\"\t\"1630\"\t\"PC789\"\t\"\"\t\"Zero\"\t\"0\"\t\"\"\t\"\"\t\"\"\t\"ERROR\"\t\"FenneTro 6020\"\t\"U 000777\"\t\"2\"\t\"Kent\"", zeilen[1]);
                    // 27 hundredths give 13, as in the grid, and officer and location are written
                    // in upper case.
                    Assert.Equal("\"Road\"\t\"10/04/24\"\t\"Wed\"\t\"0940\"\t\"PC456\"\t\"RTC\"\t\"Pass\"\t\"13\"\t\"Female\"\t\"42\"\t\"A1\"\t\"MAN02\"\t\"FenneTro 6020\"\t\"U 000777\"\t\"1\"\t\"Kent\"", zeilen[2]);
                    // Splitting after the last CRLF leaves one empty string, so exactly two data
                    // rows were written.
                    Assert.Equal(new[] { "" }, zeilen.Skip(3));
                }
                finally
                {
                    O.Schliessen(form);
                    File.Delete(datei);
                }
            }
        }

        [Fact]
        public void PingHaeltVerbindungBisGeraetSchweigt()
        {
            // Geraet is not in a using block, because the test disposes it partway through to cut
            // off the device. Disposing it again in finally is harmless: Kill is skipped once the
            // process has exited, and File.Delete ignores missing files.
            Geraet g = new Geraet("");
            Form1 form = Verbinden();
            try
            {
                // A 072 in the reply column of the trace shows that a ping was answered.
                O.Bis(() => O.Feld<StringBuilder>(form, "mitschnitt").ToString().Contains("|     | 072"), "ping echoed");
                Assert.True(O.Feld<Button>(form, "pbGeraetAus").Enabled);
                g.Dispose();
                // With the device gone, the second ping goes unanswered and the form reports the
                // loss.
                Assert.Equal("The connection to the device has been lost.", O.Antworten("OK"));
                Assert.Contains("zweiter Ping", O.Feld<StringBuilder>(form, "mitschnitt").ToString());
                Assert.True(O.Feld<Button>(form, "pbVerbind").Enabled);
                // After the loss, the tabs are disabled and the serial port is closed.
                Assert.False(O.Feld<TabControl>(form, "tabControl1").Enabled || O.Feld<System.IO.Ports.SerialPort>(form, "serialPortAlco").IsOpen);
            }
            finally
            {
                O.Schliessen(form);
                g.Dispose();
            }
        }

        [Fact]
        public void AusschaltenMitFrageUndMessmodusUeberMenue()
        {
            using (Geraet g = new Geraet(""))
            {
                Form1 form = Verbinden();
                try
                {
                    O.Klicken(form, "pbGeraetAus");
                    // Cancel leaves the device on, so the switch-off button stays enabled.
                    Assert.Equal("Do you want to switch off the device?", O.Antworten("Cancel"));
                    Assert.True(O.Feld<Button>(form, "pbGeraetAus").Enabled);
                    Bestaetigen(form, "pbGeraetAus");
                    // Switching off logs code 74, while the disconnect menu item below logs 90.
                    Assert.True(g.Protokolliert("74: leaving PC mode"));
                    Assert.True(O.Feld<Button>(form, "pbVerbind").Enabled);
                    // The device fields are cleared after switching off.
                    Assert.Equal("", T(form, "dfGeraetetyp"));

                    // The menu connect skips the question whether to connect and only asks for the
                    // device to be switched on.
                    O.Klicken(form, "menitemGeraetVerbinden");
                    Assert.Equal("Please switch on the device and confirm with OK.", O.Antworten("OK"));
                    Verbunden(form);
                    Assert.Equal("FenneTro 6020", T(form, "dfGeraetetyp"));
                    O.Klicken(form, "menitemGeraetTrennen");
                    // The connect button turning enabled marks the device's return to measuring
                    // mode.
                    O.Bis(() => O.Feld<Button>(form, "pbVerbind").Enabled, "measuring mode");
                    Assert.True(g.Protokolliert("90: leaving PC mode"));
                    Assert.False(O.Feld<System.IO.Ports.SerialPort>(form, "serialPortAlco").IsOpen);
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void GeraeteuhrAufPcZeitStellen()
        {
            // The clock is set three days and two hours behind, so both date and time differ from
            // the PC's and are shown red.
            DateTime falsch = DateTime.Now.AddDays(-3).AddHours(-2);
            using (Geraet g = new Geraet("clock = " + falsch.ToString("dd.MM.yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "\n"))
            {
                Form1 form = Verbinden();
                try
                {
                    Assert.Equal(falsch.ToShortDateString(), T(form, "dfDatum"));
                    Assert.True(Rot(form, "dfDatum") && Rot(form, "dfUhrzeit"));
                    O.Klicken(form, "pbDateEinstellungen1");
                    // Cancel keeps the wrong clock, which stays red.
                    Assert.StartsWith("Do you want to set the date and time of the device", O.Antworten("Cancel"));
                    Assert.True(Rot(form, "dfDatum"));
                    Bestaetigen(form, "pbDateEinstellungen1");
                    Assert.True(g.Protokolliert("116 clock set to"));
                    Assert.Equal(DateTime.Now.ToShortDateString(), T(form, "dfDatum"));
                    Assert.False(Rot(form, "dfDatum") || Rot(form, "dfUhrzeit"));
                    // bPing is true after the job, as it is after connecting.
                    Assert.True(O.Feld<bool>(form, "bPing"));
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void MessungenLoeschenUndAnzeigeErgebnisUmschalten()
        {
            // Two records, so the delete shows up as the count going from 2 to 0.
            using (Geraet g = new Geraet(Uk + "record = 0 0 10 4 24 8 15 1 1 2 35 1 12 \"PC123\" \"LON01\"\nrecord = 27 0 10 4 24 9 40 1 2 1 42 2 1 \"PC123\" \"LON01\"\n"))
            {
                Form1 form = Verbinden();
                try
                {
                    Assert.Equal("on", T(form, "dfDisplayResult"));
                    Assert.Equal("100", T(form, "dfDerateFactor"));
                    O.Klicken(form, "pbDisplayResultChange");
                    // Each click toggles the device's display_result, and the device logs code 114
                    // with the new value 0.
                    O.Bis(() => T(form, "dfDisplayResult") == "off", "display result off");
                    Assert.True(g.Protokolliert("114 0 -> display_result = 0"));
                    O.Klicken(form, "pbDisplayResultChange");
                    O.Bis(() => T(form, "dfDisplayResult") == "on", "display result on");

                    O.Klicken(form, "pbMessungenLoeschen1");
                    Assert.Equal("Do you want to delete all measurement data stored in the device?", O.Antworten("Cancel"));
                    Assert.Equal("2", T(form, "dfAnzMesswerte"));
                    // After OK, the device logs code 68 and the shown count drops to 0.
                    Bestaetigen(form, "pbMessungenLoeschen1");
                    Assert.True(g.Protokolliert("68 measurements deleted"));
                    Assert.Equal("0", T(form, "dfAnzMesswerte"));
                    Assert.True(O.Feld<bool>(form, "bPing"));
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void SchnittstellenprotokollSpeichern()
        {
            // The program data folder without its log folder.
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "EvteTor", "Fennetro", "Data Manager", "log");
            // Creating the folder and then deleting it makes sure the log folder is absent, so the
            // test shows that the program creates it.
            Directory.CreateDirectory(log);
            Directory.Delete(log, true);
            using (new Geraet(""))
            {
                Form1 form = Verbinden();
                try
                {
                    O.Klicken(form, "pbSerialPortProtokoll");
                    O.Bis(() => Directory.Exists(log) && Directory.GetFiles(log, "protokoll*.txt").Length > 0, "trace saved");
                    // Single expects exactly one trace file, since the folder started out absent.
                    string datei = Directory.GetFiles(log, "protokoll*.txt").Single();
                    string text = File.ReadAllText(datei);
                    File.Delete(datei);
                    // The connect request, "Alc" echoed back, and 114 sent but unanswered by this device.
                    Assert.Contains(" - Lesen sonstiger Geraetedaten", text);
                    Assert.Contains(" | 067 |", text);
                    Assert.Contains(" |     | 065", text);
                    Assert.Contains(" | 065 |", text);
                    Assert.Contains(" | 114 |", text);
                    Assert.DoesNotContain(" |     | 114", text);
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }
    }
}
