using System;
using System.Windows.Forms;
using TelriTor.Translation;

namespace TelriTor.Tools.Controls
{
    /// <summary>
    /// Progress of a copy to other devices: a status text, a progress text, a bar for the items
    /// of the current device (Value / MaxValue), a bar for the devices (Value2 / MaxValue2) and a
    /// cancel button.
    /// </summary>
    public partial class ucCopyProgressBar : UserControl
    {
        public delegate void ucCopyProgressBarDelegate(ucCopyProgressBar sender);

        /// <summary>
        /// Raised when cancel is pressed.
        /// </summary>
        public event ucCopyProgressBarDelegate CancelClicked;

        private int value;
        private int maxValue = 1;
        private int value2;
        private int maxValue2 = 1;

        public ucCopyProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the texts.
        /// </summary>
        public void Translate()
        {
            ControlFunctions.SetText(btnCancel, Interpreter.GetTranslation("txtCancel"));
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
        /// Items of the current device done.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                ControlFunctions.SetProgress(pbarItems, value);
            }
        }

        /// <summary>
        /// Items per device.
        /// </summary>
        public int MaxValue
        {
            get { return maxValue; }
            set
            {
                maxValue = value;
                ControlFunctions.SetProgressMax(pbarItems, value, true);
            }
        }

        /// <summary>
        /// Devices done.
        /// </summary>
        public int Value2
        {
            get { return value2; }
            set
            {
                value2 = value;
                ControlFunctions.SetProgress(pbarDevices, value);
            }
        }

        /// <summary>
        /// Number of devices.
        /// </summary>
        public int MaxValue2
        {
            get { return maxValue2; }
            set
            {
                maxValue2 = value;
                ControlFunctions.SetProgressMax(pbarDevices, value, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CancelClicked != null)
                CancelClicked(this);
        }
    }
}
