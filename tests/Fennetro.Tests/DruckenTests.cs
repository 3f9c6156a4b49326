/*
 * Drives Form1 through its print buttons and through a start with a port and a window handle, and
 * checks what the report viewer program received. AlleDatenLesen reads the device's records into
 * the grid and returns the shown values. Drucken then finds the new .txt file that the viewer
 * writes in the temp folder, and reads the .dat data source of the same name beside it. Each test
 * keeps its Geraet open for the whole body and closes the form in finally, before the Geraet is
 * disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using O = Fennetro.Tests.Oberflaeche;

namespace Fennetro.Tests
{
    /// <summary>Printing through the report viewer stand-in, and the start from a start center.</summary>
    public class DruckenTests
    {
        /// <summary>
        /// Switches to the data storage tab, clicks read-all and accepts its question with OK. The
        /// print button turning enabled is taken as the end of the read. The result is cell 3 of
        /// each row, the value column, in grid order, which is newest first in these tests.
        /// </summary>
        internal static string[] AlleDatenLesen(Form1 form)
        {
            DataGridView grid = O.Feld<DataGridView>(form, "gridDaten");
            O.Ui(() => O.Feld<TabControl>(form, "tabControl1").SelectedTab = O.Feld<TabPage>(form, "tabDatenspeicher"));
            O.Klicken(form, "pbAlleDaten");
            O.Antworten("OK");
            O.Bis(() => O.Feld<Button>(form, "pbDrucken").Enabled, "data read");
            return O.Ui(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value).ToArray());
        }

        /// <summary>Clicks a print button and returns what the report viewer was handed, and the data source.</summary>
        private static string[] Drucken(Form1 form, string knopf, out string[] quelle)
        {
            // The .txt files already in the temp folder are noted first, so Except after the click
            // leaves only the file the viewer wrote and not leftovers from earlier runs.
            string[] vorher = Directory.GetFiles(Path.GetTempPath(), "*.txt");
            O.Klicken(form, knopf);
            string datei = null;
            O.Bis(() => (datei = Directory.GetFiles(Path.GetTempPath(), "*.txt").Except(vorher).FirstOrDefault()) != null, "report viewer output");
            // The file can exist as soon as the viewer opens it for writing, so a short pause lets
            // it finish before the lines are read.
            System.Threading.Thread.Sleep(500);
            // The viewer names its output after the data source with the extension changed to
            // .txt, so changing it back to .dat gives the source the program handed over.
            quelle = File.ReadAllLines(Path.ChangeExtension(datei, ".dat"));
            return File.ReadAllLines(datei);
        }

        [Fact]
        public void DruckenUebergibtSaetzeMitSpaltenUndRundungDerDatenanzeige()
        {
            // Unit 1 makes the device report mg/L, and the record values 35 and 120 are the 0.35
            // and 1.20 per mille named below.
            using (new Geraet("unit = 1\nrecord = 35 0 14 3 24 9 5\nrecord = 120 0 15 3 24 10 0\n"))
            {
                // Registry values for the connect: a heading for column 1 and ROUNDING 3, which
                // the first read shows as rounding up.
                Form1 form = GeraetTests.Verbinden("COLHD1", "Kennzeichen", "ROUNDING", "3");
                try
                {
                    // mg/L with the factor 2.1: 1.20 and 0.35 per mille are 0.571.. and 0.166.., rounded up.
                    Assert.Equal(new[] { "0.58", "0.17" }, AlleDatenLesen(form));
                    Assert.Equal("Kennzeichen", O.Ui(() => O.Feld<DataGridView>(form, "gridDaten").Columns["col1"].HeaderText));

                    string[] quelle;
                    // The first output line names the .lst report and the second holds the column
                    // headings, so the records start at index 2.
                    string[] alle = Drucken(form, "pbDruckenAlle", out quelle);
                    // The device's calibration concentration (1.0 per mille) and interval (12).
                    Assert.Contains("Value_Werkseinstellungen__Kalibrierkonzentration:0.48 mg/L (BrAC)", quelle);
                    Assert.Contains("Value_Werkseinstellungen__Kalibrierintervall:12", quelle);
                    Assert.Equal("Report: report_default_all.lst", alle[0]);
                    Assert.StartsWith("No.\tDate\tTime\tValue\tUnit\tKennzeichen\tColumn 2", alle[1]);
                    Assert.Equal(new[] { "2\t" + new DateTime(2024, 3, 15).ToShortDateString() + "\t10:00\t0.58\tmg/L (BrAC)", "1\t" + new DateTime(2024, 3, 14).ToShortDateString() + "\t09:05\t0.17\tmg/L (BrAC)" }, alle.Skip(2).ToArray());

                    // Selecting row 1, the older record, makes pbDrucken print only that row
                    // through the one-record report.
                    O.Ui(() => O.Feld<DataGridView>(form, "gridDaten").CurrentCell = O.Feld<DataGridView>(form, "gridDaten")[0, 1]);
                    string[] einer = Drucken(form, "pbDrucken", out quelle);
                    Assert.Equal("Report: report_default_one.lst", einer[0]);
                    Assert.Equal(new[] { "1\t" + new DateTime(2024, 3, 14).ToShortDateString() + "\t09:05\t0.17\tmg/L (BrAC)" }, einer.Skip(2).ToArray());

                    // Rounding down, chosen in the data display dialog, changes the values read next.
                    O.Klicken(form, "menitemDatenanzeige");
                    Form dlg = O.Warten(f => f is dlgDatenanzeige, "dlgDatenanzeige");
                    O.Ui(() => O.Feld<RadioButton>(dlg, "rbAbRunden").Checked = true);
                    O.Klicken(dlg, "pbOK");
                    O.Geschlossen(dlg);
                    // Clearing the display enables read-all again, and the same records then come
                    // back rounded down.
                    O.Klicken(form, "pbAnzeigeLoeschen");
                    Assert.Equal(new[] { "0.57", "0.16" }, AlleDatenLesen(form));
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }

        [Fact]
        public void StartcenterStartMeldetSichUndVerbindetSofort()
        {
            using (Geraet g = new Geraet(""))
            {
                // The registry is emptied so the CURRPORT check at the end shows that the port
                // given at start is not stored.
                O.RegistrierungLeeren();
                // As Main does for "Fennetro.exe COM7 4711".
                Form1 form = O.Ui(() => new Form1(true, "COM" + Geraet.Port));
                O.Ui(() => form.WNDHANDLE = 4711);
                O.Spaeter(() => form.Show());
                try
                {
                    O.Bis(() => O.Text(form, "dfGeraetenummer") == "A 012345", "connected without a question");
                    // This start logs code 75 for the connect, where the connect button in
                    // GeraetTests logs 67.
                    Assert.True(g.Protokolliert("75 connect/header"));
                    Assert.Null(O.Registrierung("CURRPORT"));
                }
                finally
                {
                    O.Schliessen(form);
                }
            }
        }
    }
}
