/*
 * With the registry key deleted, starting Form1 without a port writes default settings, and the
 * test checks these along with the window state before any connection. The assembly attribute
 * turns off parallel test runs, because every test shares Oberflaeche's single UI thread and the
 * same registry key.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fennetro.Tests
{
    public class StartTests
    {
        [Fact]
        public void FensterKommtOhneGeraetMitStandardwertenHoch()
        {
            Oberflaeche.RegistrierungLeeren();
            Form1 form = Oberflaeche.Starten(false, null);
            try
            {
                // LANGUAGE is checked before the connect question is answered and already holds
                // the English default, 2.
                Assert.Equal(2, Oberflaeche.Registrierung("LANGUAGE"));
                Assert.Equal("Do you want to connect to the device?", Oberflaeche.Antworten("Cancel"));
                TabControl tabs = Oberflaeche.Feld<TabControl>(form, "tabControl1");
                Assert.Equal(new[] { "tabEvtetor", "tabGeraetedaten", "tabDatenspeicher" },
                    Oberflaeche.Ui(() => tabs.TabPages.Cast<TabPage>().Select(t => t.Name).ToArray()));
                Assert.Equal(3, Oberflaeche.Ui(() => tabs.TabPages.Count));
                // Without a device only the connect button is usable, and the tab control and
                // power-off button stay disabled.
                Assert.False(Oberflaeche.Ui(() => tabs.Enabled));
                Assert.True(Oberflaeche.Feld<Button>(form, "pbVerbind").Enabled);
                Assert.False(Oberflaeche.Feld<Button>(form, "pbGeraetAus").Enabled);
                Assert.EndsWith(" / Data Manager", Oberflaeche.Ui(() => form.Text));

                // The registry stores the port as the number 1, while the form keeps it as "COM1".
                Assert.Equal(1, Oberflaeche.Registrierung("CURRPORT"));
                Assert.Equal("COM1", Oberflaeche.Feld<string>(form, "CURRPORT"));
                Assert.Equal(0, Oberflaeche.Registrierung("GW3"));
                Assert.Equal("Column 5", Oberflaeche.Registrierung("COLHD5"));
                Assert.Equal("", Oberflaeche.Registrierung("POLICE FORCE"));
                Assert.Equal("2.1", Oberflaeche.Registrierung("CONVERSION FACTOR"));
                Assert.Equal("2", Oberflaeche.Registrierung("ROUNDING"));
                Assert.Equal(form.programdatapath, Oberflaeche.Registrierung("PATHINIT"));
            }
            finally
            {
                Oberflaeche.Schliessen(form);
            }
        }
    }
}
