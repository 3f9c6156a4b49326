using System;
using System.Text;
using System.Windows.Forms;

namespace Fennetro 
{

    public partial class dlgDebugausgabe : Form
    {
        /// <summary>
        /// Shows one memory page read by Form1.speicherabfrage as a hex dump, 16 bytes a line, each
        /// line led by the hex address of its first byte.
        /// </summary>
        public dlgDebugausgabe(string sGeraetenummer, string sSpeicherort, byte[] speicherBytes)
        {
            InitializeComponent();
            dfGeraetenummerAbfrage.Text = sGeraetenummer;
            dfSpeicherortAbfrage.Text = sSpeicherort;
            StringBuilder sbAusgabe = new StringBuilder();
            for (int i = 0; i < speicherBytes.Length; i++)
            {
                if (i % 16 == 0)
                {
                    if (i > 0)
                        sbAusgabe.Append("\r\n");
                    sbAusgabe.Append(string.Format("{0:X02}:", i));
                }
                sbAusgabe.Append(string.Format(" {0:X02}", speicherBytes[i]));
            }
            mlSpeicherinhalt.Text = sbAusgabe.ToString();
            mlSpeicherinhalt.Select(0, 0);
        }

    }
}
