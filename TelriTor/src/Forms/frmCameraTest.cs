/*
 * Shows an empty form whose constructor only runs the designer setup.
 */
using System.Windows.Forms;


namespace TelriTor.Forms
{
    public partial class frmCameraTest : Form
    {
        public frmCameraTest()
        {
            InitializeComponent();
        }
    }
}
