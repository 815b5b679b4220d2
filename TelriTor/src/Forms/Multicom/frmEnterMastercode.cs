using System;
using System.Windows.Forms;
using TelriTor.Translation;

namespace TelriTor.Forms.Multicom
{
    /// <summary>
    /// Asks for the master code of a Multicom keylock, e.g. while its keypad codes are backed up or
    /// restored.
    /// </summary>
    public partial class frmEnterMastercode : Form
    {
        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmEnterMastercode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text shown above the code: why the code is asked for.
        /// </summary>
        public string Note
        {
            get { return lblNote.Text; }
            set { lblNote.Text = value; }
        }

        /// <summary>
        /// The code entered: up to six digits.
        /// </summary>
        public string Mastercode
        {
            get { return txtBoxMastercode.Text.Trim(); }
            set { txtBoxMastercode.Text = value; }
        }

        /// <summary>
        /// Translates the dialog.
        /// </summary>
        public void UpdateUI()
        {
            Interpreter.TranslateSubControls(this, this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            string code = Mastercode;
            int value;
            if (code.Length == 0 || code.Length > 6 || !int.TryParse(code, out value) || value < 0)
            {
                errorProvider.SetError(txtBoxMastercode, Interpreter.GetTranslation("txtMastercodeInvalid"));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
