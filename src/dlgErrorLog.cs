using System;
using System.Windows.Forms;

namespace Fennetro 
{

    public partial class dlgErrorLog : Form
    {
        private Form1 form1 = null;

        public dlgErrorLog(Form1 frm)
        {
            InitializeComponent();
            form1 = frm;
        }

        /// <summary>
        /// Reads the error log entries 0, 1, 2 ... through Form1.ErrorLogReadKopfdaten and lists
        /// them. Reading stops at the first entry that comes back as null (no debug mode, an empty
        /// entry or an entry without a valid time) or after entry 255, the last byte index.
        /// </summary>
        private void pbErrorLogLesen_Click(object sender, EventArgs e)
        {
            lvErrorLog.Items.Clear();
            Cursor = Cursors.WaitCursor;
            try
            {
                for (int nEintrag = 0; nEintrag <= 255; nEintrag++)
                {
                    // Object[4]: entry number (byte), time (DateTime), page (int), position (int).
                    Object[] eintrag = form1.ErrorLogReadKopfdaten((byte) nEintrag);
                    if (eintrag == null)
                        break;
                    ListViewItem item = new ListViewItem(eintrag[0].ToString());
                    item.SubItems.Add(((DateTime) eintrag[1]).ToString("dd.MM.yyyy HH:mm"));
                    item.SubItems.Add(eintrag[2].ToString());
                    item.SubItems.Add(eintrag[3].ToString());
                    lvErrorLog.Items.Add(item);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

    }
}
