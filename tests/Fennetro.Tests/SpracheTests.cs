/*
 * Both tests clear the program's registry key, store LANGUAGE 1, start Form1 and answer its
 * startup connect question with Cancel before doing anything else. They then switch languages
 * through the menu using the Oberflaeche helpers and check window texts, menu check marks, the
 * stored LANGUAGE value and what the help command writes to the error log. Clicks are only posted
 * to the UI thread, so every check that follows a click polls with Bis, Warten or Antworten. Each
 * test closes its form in finally.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Fennetro.Tests
{
    public class SpracheTests
    {
        [Fact]
        public void SprachwahlUebersetztFensterUndMeldungen()
        {
            Oberflaeche.RegistrierungLeeren();
            Oberflaeche.Setzen("LANGUAGE", 1);
            Form1 form = Oberflaeche.Starten(false, null);
            try
            {
                // Antworten waits for the message box, presses Cancel and returns its text, so a
                // German question proves that LANGUAGE 1 selects German.
                Assert.Equal("Soll eine Verbindung zum Gerät hergestellt werden?", Oberflaeche.Antworten("Cancel"));
                Assert.Equal("Gerätedaten", Oberflaeche.Text(form, "tabGeraetedaten"));
                Assert.True(Oberflaeche.Feld<ToolStripMenuItem>(form, "menitemDeutsch").Checked);

                Oberflaeche.Klicken(form, "menitemEnglisch");
                // Klicken only posts the click, so the test polls until the tab text changes
                // instead of asserting at once.
                Oberflaeche.Bis(() => Oberflaeche.Text(form, "tabGeraetedaten") == "Device data", "English window");
                Assert.Equal("Data management / Data Manager", Oberflaeche.Ui(() => form.Text));
                Assert.Equal(2, Oberflaeche.Registrierung("LANGUAGE"));
                Assert.True(Oberflaeche.Feld<ToolStripMenuItem>(form, "menitemEnglisch").Checked);
                Assert.False(Oberflaeche.Feld<ToolStripMenuItem>(form, "menitemDeutsch").Checked);

                // Czech has no texts of its own: window and messages fall back to English.
                Oberflaeche.Klicken(form, "menitemTschechisch");
                // The `as int?` cast yields null for a missing or non-int value, so the comparison
                // stays false while polling instead of throwing.
                Oberflaeche.Bis(() => Oberflaeche.Registrierung("LANGUAGE") as int? == 3, "Czech stored");
                Assert.Equal("Device data", Oberflaeche.Text(form, "tabGeraetedaten"));
                Oberflaeche.Klicken(form, "menitemCOMPort");
                Form dlg = Oberflaeche.Warten(f => f is dlgComPort, "dlgComPort");
                Oberflaeche.Klicken(dlg, "pbOK");
                // The confirmation after OK in the COM port dialog is English, which shows that
                // messages fall back to English as well.
                Assert.Equal("The COM port has been changed and saved.", Oberflaeche.Antworten("OK"));
            }
            finally
            {
                Oberflaeche.Schliessen(form);
            }
        }

        [Fact]
        public void HilfeFindetDieHilfedateiJederSprache()
        {
            Oberflaeche.RegistrierungLeeren();
            Oberflaeche.Setzen("LANGUAGE", 1);
            Form1 form = Oberflaeche.Starten(false, null);
            Oberflaeche.Antworten("Cancel");
            // The backslashes in programdatapath are turned into forward slashes before the log
            // path is built.
            string errorlog = Path.Combine(form.programdatapath.Replace('\\', '/'), "errorlog.txt");
            try
            {
                // German, English and Czech (the general file). Mono cannot hand a document to a
                // viewer, so each found file ends in "Access denied", a missing one would not.
                foreach (string sprache in new[] { "menitemDeutsch", "menitemEnglisch", "menitemTschechisch" })
                {
                    Oberflaeche.Klicken(form, sprache);
                    // The log is read before the click so that only the entry added by this help
                    // attempt is checked; a missing log counts as empty.
                    string vorher = File.Exists(errorlog) ? File.ReadAllText(errorlog) : "";
                    Oberflaeche.Klicken(form, "menitemHilfe");
                    Oberflaeche.Bis(() => File.Exists(errorlog) && File.ReadAllText(errorlog).Length > vorher.Length, "help tried");
                    string eintrag = File.ReadAllText(errorlog).Substring(vorher.Length);
                    Assert.Contains("Fehler beim Oeffnen der Hilfe", eintrag);
                    // The entry must report the failed open but not a missing file, which shows
                    // the file was found for this language.
                    Assert.DoesNotContain("Cannot find the specified file", eintrag);
                }
            }
            finally
            {
                Oberflaeche.Schliessen(form);
            }
        }
    }
}
