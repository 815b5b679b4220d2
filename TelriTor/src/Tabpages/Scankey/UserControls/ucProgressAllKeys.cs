using System;
using System.Windows.Forms;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Scankey.UserControls
{
    /// <summary>
    /// Progress of reading or deleting all keys of a Scankey: status text, progress text, bar and
    /// a cancel button.
    /// </summary>
    public partial class ucProgressAllKeys : UserControl
    {
        /// <summary>
        /// Raised when cancel is pressed.
        /// </summary>
        public event EventHandler btnCancelPressed;

        private int value;
        private int maxValue = 1;

        public ucProgressAllKeys()
        {
            InitializeComponent();
            btnCancel.Text = Interpreter.GetTranslation("txtCancel");
        }

        /// <summary>
        /// What is being done.
        /// </summary>
        public string Status
        {
            get { return lblStatus.Text; }
            set { ControlFunctions.SetText(lblStatus, value); }
        }

        /// <summary>
        /// How far it is, as text.
        /// </summary>
        public string ProgressLabel
        {
            get { return lblProgress.Text; }
            set { ControlFunctions.SetText(lblProgress, value); }
        }

        /// <summary>
        /// Keys done.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ControlFunctions.SetProgress(pbarProgress, value);
            }
        }

        /// <summary>
        /// Number of keys.
        /// </summary>
        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                ControlFunctions.SetProgressMax(pbarProgress, value, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (btnCancelPressed != null)
                btnCancelPressed(this, e);
        }
    }
}
