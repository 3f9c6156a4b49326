using System;
using System.Windows.Forms;

namespace Fennetro 
{

    /// <summary>
    /// Edits the three statistics limits GW1 to GW3. The limits are kept in raw units of
    /// hundredths, as the readings are; the dialog shows them divided by 100, so a limit of 50
    /// appears as 0.50 next to the unit the caller writes into lbEinheit1 to lbEinheit3.
    /// </summary>
    public partial class dlgGrenzwerte : Form
    {
        public dlgGrenzwerte()
        {
            InitializeComponent();
        }

        public int Grenz1
        {
            get { return getGrenzwert(nudGrenz1); }
            set { setGrenzwert(nudGrenz1, value); }
        }

        public int Grenz2
        {
            get { return getGrenzwert(nudGrenz2); }
            set { setGrenzwert(nudGrenz2, value); }
        }

        public int Grenz3
        {
            get { return getGrenzwert(nudGrenz3); }
            set { setGrenzwert(nudGrenz3, value); }
        }

        #region Private Methods
        private int getGrenzwert(NumericUpDown nud)
        {
            return (int)Math.Round(nud.Value * 100);
        }

        /// <summary>
        /// A stored value outside 0 to 550 is shown as the nearest end of the range, since
        /// NumericUpDown throws on values beyond its limits.
        /// </summary>
        private void setGrenzwert(NumericUpDown nud, int wert)
        {
            decimal dWert = wert / 100m;
            if (dWert < nud.Minimum) dWert = nud.Minimum;
            if (dWert > nud.Maximum) dWert = nud.Maximum;
            nud.Value = dWert;
        }
        #endregion Private Methods
    }
}
