/*
 * Form hosting a single weekplan control.
 */
using System.Windows.Forms;

namespace RenveRel
{
    public partial class frmTestControls : Form
    {
        public frmTestControls()
        {
            InitializeComponent();
        }
    }
}
