using System.Windows.Forms;

namespace Fennetro 
{

    /// <summary>
    /// Edits the settings for the data display: the five column headings, the police force, the
    /// conversion factor and the rounding mode. All values are passed as the strings the registry
    /// holds; the caller checks the conversion factor after OK.
    /// </summary>
    public partial class dlgDatenanzeige : Form
    {
        public dlgDatenanzeige()
        {
            InitializeComponent();
        }

        public string column1
        {
            get { return dfColumn1.Text; }
            set { dfColumn1.Text = value; }
        }

        public string column2
        {
            get { return dfColumn2.Text; }
            set { dfColumn2.Text = value; }
        }

        public string column3
        {
            get { return dfColumn3.Text; }
            set { dfColumn3.Text = value; }
        }

        public string column4
        {
            get { return dfColumn4.Text; }
            set { dfColumn4.Text = value; }
        }

        public string column5
        {
            get { return dfColumn5.Text; }
            set { dfColumn5.Text = value; }
        }

        public string polizeistation
        {
            get { return dfPolizeistation.Text; }
            set { dfPolizeistation.Text = value; }
        }

        public string umrechnungsfaktor
        {
            get { return dfUmrechnungsfaktor.Text; }
            set { dfUmrechnungsfaktor.Text = value; }
        }

        /// <summary>
        /// "1" = mathematisch runden, "2" = abrunden, "3" = aufrunden. Any other value selects
        /// abrunden, the default the program uses for the rounding mode.
        /// </summary>
        public string runden
        {
            get
            {
                if (rbRundenMath.Checked) return "1";
                else if (rbAufRunden.Checked) return "3";
                else return "2";
            }
            set
            {
                if (value == "1") rbRundenMath.Checked = true;
                else if (value == "3") rbAufRunden.Checked = true;
                else rbAbRunden.Checked = true;
            }
        }
    }
}
