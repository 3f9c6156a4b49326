using System;
using System.Windows.Forms;

namespace Fennetro
{
    static class Program
    {
        /// <summary>
        /// Without arguments the port comes from the registry. A start center passes the port
        /// and the handle of its window, which is told when the program has started.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form1;
            if (args.Length > 0)
            {
                form1 = new Form1(true, args[0]);
                if (args.Length > 1) form1.WNDHANDLE = int.Parse(args[1]);
            }
            else
            {
                form1 = new Form1(false, null);
            }
            Application.Run(form1);
        }
    }
}
