using System;
using System.Windows.Forms;

namespace Fennetro 
{

    public partial class dlgDebugNL_Grenzwerte : Form
    {
        private Form1 form1 = null;

        /// <summary>
        /// speicherBytes holds the 3 limit bytes read from the device in indexes 1 to 3; index 0 is
        /// not shown.
        /// </summary>
        public dlgDebugNL_Grenzwerte(Form1 frm, byte[] speicherBytes)
        {
            InitializeComponent();
            form1 = frm;
            df01.Text = speicherBytes[1].ToString();
            df02.Text = speicherBytes[2].ToString();
            df03.Text = speicherBytes[3].ToString();
        }

        private void pbWriteNL_Grenzwerte_Click(object sender, EventArgs e)
        {
            try
            {
                // Same layout as the read: index 0 stays unused, bytes 1 to 3 are sent.
                byte[] speicherBytes = new byte[4];
                // byte.Parse throws on empty text, non-digits or values above 255, so nothing is
                // sent unless every field holds 0 to 255.
                speicherBytes[1] = byte.Parse(df01.Text);
                speicherBytes[2] = byte.Parse(df02.Text);
                speicherBytes[3] = byte.Parse(df03.Text);
                form1.WriteNL_Grenzwerte(speicherBytes);
            }
            catch 
            {
                MessageBox.Show("fehlerhafte Daten in den Datenfeldern, zugelassene Werte 0-255");
            }
        }

    }
}
