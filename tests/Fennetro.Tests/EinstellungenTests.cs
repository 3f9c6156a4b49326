/*
 * Checks that the settings dialogs reached from Form1's menu store their values in the registry,
 * and that Cancel or a bad value leaves the stored values as they were. The COM port and limit
 * tests start with an empty registry, LANGUAGE set to 2 and no device, and dismiss the start
 * question with Cancel. The data display test connects to a Geraet instead, so a new factor and
 * rounding can be seen in the values read next. The last test ends the program through its menu
 * rather than closing the form in finally.
 */
using System.Windows.Forms;
using Xunit;

namespace Fennetro.Tests
{
    public class EinstellungenTests
    {
        /// <summary>
        /// Cancel answers the start question, so Form1 runs without connecting. The COM port and
        /// limit dialogs need no device.
        /// </summary>
        private static Form1 StartenOhneGeraet()
        {
            Oberflaeche.RegistrierungLeeren();
            Oberflaeche.Setzen("LANGUAGE", 2);
            Form1 form = Oberflaeche.Starten(false, null);
            Oberflaeche.Antworten("Cancel");
            return form;
        }

        [Fact]
        public void ComPortWirdGespeichertUndKeineZahlNicht()
        {
            Form1 form = StartenOhneGeraet();
            try
            {
                Oberflaeche.Klicken(form, "menitemCOMPort");
                Form dlg = Oberflaeche.Warten(f => f is dlgComPort, "dlgComPort");
                // The leading spaces are typed on purpose: the registry still gets the number 7
                // and the port becomes COM7.
                Oberflaeche.Ui(() => ((dlgComPort)dlg).cbComPort.Text = "  7");
                Oberflaeche.Klicken(dlg, "pbOK");
                Assert.Equal("The COM port has been changed and saved.", Oberflaeche.Antworten("OK"));
                Assert.Equal(7, Oberflaeche.Registrierung("CURRPORT"));
                Assert.Equal("COM7", Oberflaeche.Ui(() => Oberflaeche.Feld<System.IO.Ports.SerialPort>(form, "serialPortAlco").PortName));

                // A port text that is not a number is not stored.
                Oberflaeche.Klicken(form, "menitemCOMPort");
                // The Visible check skips a dialog of the same type that was closed earlier.
                dlg = Oberflaeche.Warten(f => f is dlgComPort && f.Visible, "dlgComPort");
                // When reopened, the box shows the stored port as three spaces and 7, not the text
                // typed before.
                Assert.Equal("   7", Oberflaeche.Ui(() => ((dlgComPort)dlg).cbComPort.Text));
                // A text that is not a number closes the dialog, and CURRPORT keeps 7.
                Oberflaeche.Ui(() => ((dlgComPort)dlg).cbComPort.Text = "x");
                Oberflaeche.Klicken(dlg, "pbOK");
                Oberflaeche.Geschlossen(dlg);
                Assert.Equal(7, Oberflaeche.Registrierung("CURRPORT"));
            }
            finally
            {
                Oberflaeche.Schliessen(form);
            }
        }

        [Fact]
        public void GrenzwerteWerdenGespeichert()
        {
            Form1 form = StartenOhneGeraet();
            try
            {
                Oberflaeche.Klicken(form, "menitemStatistik");
                Form dlg = Oberflaeche.Warten(f => f is dlgGrenzwerte, "dlgGrenzwerte");
                Oberflaeche.Ui(() =>
                {
                    // The dialog takes per mille with decimals, and the registry gets hundredths.
                    // So 0.2, 0.5 and 1.1 are stored as 20, 50 and 110, the same raw units
                    // dlgStatistik takes in Grenz1 to Grenz3.
                    Oberflaeche.Feld<NumericUpDown>(dlg, "nudGrenz1").Value = 0.2m;
                    Oberflaeche.Feld<NumericUpDown>(dlg, "nudGrenz2").Value = 0.5m;
                    Oberflaeche.Feld<NumericUpDown>(dlg, "nudGrenz3").Value = 1.1m;
                });
                Oberflaeche.Klicken(dlg, "pbOK");
                Oberflaeche.Geschlossen(dlg);
                Assert.Equal(new object[] { 20, 50, 110 }, new[] { Oberflaeche.Registrierung("GW1"), Oberflaeche.Registrierung("GW2"), Oberflaeche.Registrierung("GW3") });

                // Cancel keeps the stored limits.
                Oberflaeche.Klicken(form, "menitemStatistik");
                dlg = Oberflaeche.Warten(f => f is dlgGrenzwerte && f.Visible, "dlgGrenzwerte");
                // The dialog loads its fields from the stored limits, so 0.5 is shown again.
                Assert.Equal(0.5m, Oberflaeche.Ui(() => Oberflaeche.Feld<NumericUpDown>(dlg, "nudGrenz2").Value));
                Oberflaeche.Ui(() => Oberflaeche.Feld<NumericUpDown>(dlg, "nudGrenz2").Value = 0.3m);
                // The changed 0.3 is dropped by Abbrechen, and GW2 keeps 50.
                Oberflaeche.Klicken(dlg, "pbAbbrechen");
                Oberflaeche.Geschlossen(dlg);
                Assert.Equal(50, Oberflaeche.Registrierung("GW2"));
            }
            finally
            {
                Oberflaeche.Schliessen(form);
            }
        }

        /// <summary>Sets the data display dialog's factor and rounding button, and closes it with OK.</summary>
        private static void Datenanzeige(Form1 form, string faktor, string runden)
        {
            Oberflaeche.Klicken(form, "menitemDatenanzeige");
            // The Visible check keeps a second call from matching the dialog that the previous
            // call already closed.
            Form dlg = Oberflaeche.Warten(f => f is dlgDatenanzeige && f.Visible, "dlgDatenanzeige");
            Oberflaeche.Ui(() =>
            {
                Oberflaeche.Feld<TextBox>(dlg, "dfUmrechnungsfaktor").Text = faktor;
                Oberflaeche.Feld<RadioButton>(dlg, runden).Checked = true;
            });
            Oberflaeche.Klicken(dlg, "pbOK");
            Oberflaeche.Geschlossen(dlg);
        }

        [Fact]
        public void DatenanzeigeWirdGespeichertUndFalscherFaktorZurueckgesetzt()
        {
            // mg/L: 0.58 and 2.20 per mille divided by the factor 2.0 are exactly 0.29 and 1.10.
            using (new Geraet("unit = 1\nrecord = 58 0 14 3 24 9 5\nrecord = 220 0 15 3 24 10 0\n"))
            {
                Form1 form = GeraetTests.Verbinden();
                try
                {
                    Oberflaeche.Klicken(form, "menitemDatenanzeige");
                    Form dlg = Oberflaeche.Warten(f => f is dlgDatenanzeige, "dlgDatenanzeige");
                    // With an empty registry, column 1 has its default heading.
                    Assert.Equal("Column 1", Oberflaeche.Text(dlg, "dfColumn1"));
                    Oberflaeche.Ui(() =>
                    {
                        Oberflaeche.Feld<TextBox>(dlg, "dfColumn1").Text = "Kennzeichen";
                        Oberflaeche.Feld<TextBox>(dlg, "dfPolizeistation").Text = "Revier 3";
                        // The factor 9 is not kept: CONVERSION FACTOR ends up as 2.1, as asserted
                        // below, while the other fields are saved.
                        Oberflaeche.Feld<TextBox>(dlg, "dfUmrechnungsfaktor").Text = "9";
                        Oberflaeche.Feld<RadioButton>(dlg, "rbAufRunden").Checked = true;
                    });
                    Oberflaeche.Klicken(dlg, "pbOK");
                    Oberflaeche.Geschlossen(dlg);
                    Assert.Equal("Kennzeichen", Oberflaeche.Registrierung("COLHD1"));
                    // Only column 1 was edited, yet COLHD2 is written too, with its default
                    // heading.
                    Assert.Equal("Column 2", Oberflaeche.Registrierung("COLHD2"));
                    Assert.Equal("Revier 3", Oberflaeche.Registrierung("POLICE FORCE"));
                    Assert.Equal("2.1", Oberflaeche.Registrierung("CONVERSION FACTOR"));
                    // Rounding up is stored as the string 3. The other tests pass 2 for rounding
                    // down.
                    Assert.Equal("3", Oberflaeche.Registrierung("ROUNDING"));

                    // The factor chosen is the one the next read uses, and exact values stay
                    // exact when rounding down and up.
                    Datenanzeige(form, "2.0", "rbAbRunden");
                    // With the factor 2.0, the records 58 and 220 give 0.29 and 1.10 exactly, so
                    // rounding down changes nothing. 1.10 comes first because the newest record is
                    // listed first.
                    Assert.Equal(new[] { "1.10", "0.29" }, DruckenTests.AlleDatenLesen(form));
                    Datenanzeige(form, "2.0", "rbAufRunden");
                    // Clearing the display enables read-all again for the second read with
                    // rounding up.
                    Oberflaeche.Klicken(form, "pbAnzeigeLoeschen");
                    Assert.Equal(new[] { "1.10", "0.29" }, DruckenTests.AlleDatenLesen(form));
                }
                finally
                {
                    Oberflaeche.Schliessen(form);
                }
            }
        }

        [Fact]
        public void AboutZeigtVersionUndBeendenSchaltetGeraetInMessmodus()
        {
            using (Geraet g = new Geraet(""))
            {
                Form1 form = GeraetTests.Verbinden();
                // The About message is answered with OK, and the returned text holds the version
                // line.
                Oberflaeche.Klicken(form, "menitemAbout");
                Assert.Contains("Version 1.0", Oberflaeche.Antworten("OK"));
                // Ending through the menu disposes the form, so this test needs no finally to
                // close it.
                Oberflaeche.Klicken(form, "menitemBeenden");
                Oberflaeche.Bis(() => form.IsDisposed, "program ended");
                // Ending the program logs code 90, the same code as the disconnect menu item in
                // GeraetTests.
                Assert.True(g.Protokolliert("90: leaving PC mode"));
            }
        }
    }
}
