using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Fennetro.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread for all tests, as Main does, and answers the
    /// message boxes and dialogs they open. A click goes through BeginInvoke, because a job may
    /// open a modal dialog that only the test can close.
    /// </summary>
    static class Oberflaeche
    {
        private static Control anker;

        static Oberflaeche()
        {
            // The program looks for language.lng, the report viewer and the help files in the
            // folder of the started exe, which here is the test host's; they are put there as an
            // installation would put them.
            string programmordner = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            Directory.CreateDirectory(Path.Combine(programmordner, "help"));
            foreach (string datei in new[] { "language.lng", "Fennetro_Report_Viewer.exe", "help/Service6020de.chm", "help/Service6020en.chm", "help/Service6020.chm" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei), Path.Combine(programmordner, datei), true);
            }
            // The UI thread must not touch this class while its static constructor runs.
            ManualResetEvent bereit = new ManualResetEvent(false);
            Control c = null;
            Thread t = new Thread(() =>
            {
                c = new Control();
                c.CreateControl();
                IntPtr h = c.Handle;
                bereit.Set();
                // Exit ends the loop; the next test gets a new one.
                while (true) Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            bereit.WaitOne();
            anker = c;
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)anker.Invoke(f);
        }

        public static void Ui(Action a)
        {
            anker.Invoke(a);
        }

        public static void Spaeter(Action a)
        {
            anker.BeginInvoke(a);
        }

        /// <summary>
        /// Creates Form1 as Main does and shows it.
        /// </summary>
        public static Form1 Starten(bool parameter, string port)
        {
            Form1 form = Ui(() => new Form1(parameter, port));
            Spaeter(() => form.Show());
            return form;
        }

        public static void RegistrierungLeeren()
        {
            Registry.CurrentUser.DeleteSubKeyTree("Software\\AlcoService", false);
        }

        public static object Registrierung(string name)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\AlcoService"))
            {
                return rk == null ? null : rk.GetValue(name);
            }
        }

        public static void Setzen(string name, object wert)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\AlcoService"))
            {
                rk.SetValue(name, wert);
            }
        }

        public static Form Warten(Func<Form, bool> passt, string was)
        {
            DateTime ende = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < ende)
            {
                Form f = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && passt(x)));
                if (f != null) return f;
                Thread.Sleep(100);
            }
            throw new TimeoutException("no " + was);
        }

        public static void Bis(Func<bool> bedingung, string was)
        {
            DateTime ende = DateTime.Now.AddSeconds(60);
            while (!Ui(bedingung))
            {
                if (DateTime.Now > ende) throw new TimeoutException(was);
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits for the next message box, presses knopf and returns its text.</summary>
        public static string Antworten(string knopf)
        {
            Form box = Warten(f => f.GetType().Name == "MessageBoxForm", "message box");
            string text = Ui(() => (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            Button b = Ui(() => box.Controls.OfType<Button>().First(x => x.Text == knopf));
            Spaeter(() => b.PerformClick());
            Geschlossen(box);
            return text;
        }

        /// <summary>
        /// Waits until a modal form is closed. It is hidden before its modal loop ends; after a
        /// pause the next call waits for the job that follows.
        /// </summary>
        public static void Geschlossen(Form f)
        {
            Bis(() => !f.Visible, f.Name + " closed");
            Thread.Sleep(200);
            Ui(() => { });
        }

        public static T Feld<T>(object o, string name)
        {
            FieldInfo fi = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            return Ui(() => (T)fi.GetValue(o));
        }

        public static void Klicken(object o, string name)
        {
            object c = Feld<object>(o, name);
            Spaeter(() =>
            {
                if (c is ToolStripMenuItem) ((ToolStripMenuItem)c).PerformClick();
                else ((Button)c).PerformClick();
            });
        }

        public static string Text(object o, string name)
        {
            object c = Feld<object>(o, name);
            return Ui(() => c is ToolStripItem ? ((ToolStripItem)c).Text : ((Control)c).Text);
        }

        public static void Schliessen(Form form)
        {
            Ui(() => form.Close());
        }
    }
}
