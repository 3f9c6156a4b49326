using System.Windows.Forms;

namespace Fennetro 
{

    /// <summary>
    /// Shows how many readings fall into each range. The caller counts the ranges, writes the
    /// counts into the text boxes, sets the limits and the unit and then calls labels().
    /// </summary>
    public partial class dlgStatistik : Form
    {
        public dlgStatistik()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Limits in raw units of hundredths, as the readings: 50 stands for 0.50.
        /// </summary>
        public int Grenz1 { get; set; }
        public int Grenz2 { get; set; }
        public int Grenz3 { get; set; }

        public string sEinheit { get; set; }

        /// <summary>
        /// Writes the range limits into the labels. The caller counts a reading in range 1 if it
        /// is below Grenz1, in range 2 if below Grenz2, in range 3 if below Grenz3 and in range 4
        /// up to 550, so each upper limit except 5.50 is marked as excluded with "&lt;". Example
        /// with Grenz1 = 20 and unit "per mille (BAC)": "0.00 - &lt; 0.20 per mille (BAC)".
        /// </summary>
        public void labels()
        {
            string sGrenz1 = Anzeigewert(Grenz1);
            string sGrenz2 = Anzeigewert(Grenz2);
            string sGrenz3 = Anzeigewert(Grenz3);
            lbBereich1.Text = Anzeigewert(0) + " - < " + sGrenz1 + " " + sEinheit;
            lbBereich2.Text = sGrenz1 + " - < " + sGrenz2 + " " + sEinheit;
            lbBereich3.Text = sGrenz2 + " - < " + sGrenz3 + " " + sEinheit;
            lbBereich4.Text = sGrenz3 + " - " + Anzeigewert(550) + " " + sEinheit;
        }

        #region Private Methods
        /// <summary>
        /// Raw value in hundredths as shown in the table, with two decimals: 550 gives "5.50".
        /// </summary>
        private static string Anzeigewert(int wert)
        {
            return (wert / 100.0).ToString("0.00");
        }
        #endregion Private Methods
    }
}
