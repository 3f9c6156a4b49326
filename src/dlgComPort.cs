using System.Windows.Forms;

namespace Fennetro 
{

    /// <summary>
    /// Selects the serial port. The caller fills cbComPort with the port numbers, sets the current
    /// one as Text and reads the Text back after OK.
    /// </summary>
    public partial class dlgComPort : Form
    {
        public dlgComPort()
        {
            InitializeComponent();
        }
    }
}
