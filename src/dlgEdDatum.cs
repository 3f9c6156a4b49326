using System;
using System.Windows.Forms;

namespace Fennetro 
{

    /// <summary>
    /// Sets the date and time of the device. DialogResult.Yes takes the PC's time, OK the date
    /// and time entered, Cancel changes nothing.
    /// </summary>
    public partial class dlgEdDatum : Form
    {
        public dlgEdDatum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller to the device's time before the dialog is shown; without it both
        /// pickers start at the PC's time. Read after OK: the date from dtpDatum, the time of day
        /// from dtpUhrzeit.
        /// </summary>
        public DateTime GeraetDatumUhrzeit
        {
            get { return dtpDatum.Value.Date + dtpUhrzeit.Value.TimeOfDay; }
            set
            {
                dtpDatum.Value = value;
                dtpUhrzeit.Value = value;
            }
        }
    }
}
