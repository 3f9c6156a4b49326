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
                Assert.Equal("Soll eine Verbindung zum Gerät hergestellt werden?", Oberflaeche.Antworten("Cancel"));
                Assert.Equal("Gerätedaten", Oberflaeche.Text(form, "tabGeraetedaten"));
                Assert.True(Oberflaeche.Feld<ToolStripMenuItem>(form, "menitemDeutsch").Checked);

                Oberflaeche.Klicken(form, "menitemEnglisch");
                Oberflaeche.Bis(() => Oberflaeche.Text(form, "tabGeraetedaten") == "Device data", "English window");
                Assert.Equal("Data management / Data Manager", Oberflaeche.Ui(() => form.Text));
                Assert.Equal(2, Oberflaeche.Registrierung("LANGUAGE"));
                Assert.True(Oberflaeche.Feld<ToolStripMenuItem>(form, "menitemEnglisch").Checked);
                Assert.False(Oberflaeche.Feld<ToolStripMenuItem>(form, "menitemDeutsch").Checked);

                // Czech has no texts of its own: window and messages fall back to English.
                Oberflaeche.Klicken(form, "menitemTschechisch");
                Oberflaeche.Bis(() => Oberflaeche.Registrierung("LANGUAGE") as int? == 3, "Czech stored");
                Assert.Equal("Device data", Oberflaeche.Text(form, "tabGeraetedaten"));
                Oberflaeche.Klicken(form, "menitemCOMPort");
                Form dlg = Oberflaeche.Warten(f => f is dlgComPort, "dlgComPort");
                Oberflaeche.Klicken(dlg, "pbOK");
                Assert.Equal("The COM port has been changed and saved.", Oberflaeche.Antworten("OK"));
            }
            finally
            {
                Oberflaeche.Schliessen(form);
            }
        }
    }
}
