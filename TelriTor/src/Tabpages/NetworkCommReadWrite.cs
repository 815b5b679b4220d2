using System;
using System.Windows.Forms;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages
{
    /// <summary>
    /// The read / write bar under a tab page: the two buttons, and the progress and state of the
    /// page's communication with the device.
    /// </summary>
    public partial class NetworkCommReadWrite : UserControl
    {
        /// <summary>
        /// Communication state shown by the bar.
        /// </summary>
        public enum enmState
        {
            IDLE,
            COMMUNICATING,
            TIMEOUT
        }

        public event DelegateClass EventReadPressed;
        public event DelegateClass EventWritePressed;

        private enmState state = enmState.IDLE;
        private int value;
        private int max = 1;
        private bool writing;

        public NetworkCommReadWrite()
        {
            InitializeComponent();
            UpdateUI();
        }

        /// <summary>
        /// The state shown; setting it updates the bar.
        /// </summary>
        public enmState State
        {
            get { return state; }
            set
            {
                if (state != value)
                {
                    state = value;
                    showState();
                }
            }
        }

        /// <summary>
        /// Progress of the current read or write, out of Max.
        /// </summary>
        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                showState();
            }
        }

        /// <summary>
        /// The progress value of a finished read or write.
        /// </summary>
        public int Max
        {
            get { return max; }
            set
            {
                max = Math.Max(1, value);
                showState();
            }
        }

        /// <summary>
        /// True while writing, false while reading.
        /// </summary>
        public bool Writing
        {
            get { return writing; }
            set
            {
                writing = value;
                showState();
            }
        }

        /// <summary>
        /// Enables the write button (false when the user may not write).
        /// </summary>
        public bool WriteEnabled
        {
            get { return btnWrite.Enabled; }
            set
            {
                if (btnWrite.Enabled != value)
                    ControlFunctions.SetEnabled(btnWrite, value);
            }
        }

        /// <summary>
        /// Translates the buttons and shows the state.
        /// </summary>
        public void UpdateUI()
        {
            ControlFunctions.SetText(btnRead, Interpreter.GetTranslation("txtRead"));
            ControlFunctions.SetText(btnWrite, Interpreter.GetTranslation("txtWrite"));
            showState();
        }

        private void showState()
        {
            string text = "";
            switch (state)
            {
                case enmState.COMMUNICATING:
                    text = Interpreter.GetTranslation(writing ? "txtWriting" : "txtReading");
                    ControlFunctions.SetProgressMax(pbarProgress, max);
                    ControlFunctions.SetProgress(pbarProgress, value);
                    break;
                case enmState.TIMEOUT:
                    text = Interpreter.GetTranslation("txtTimeout");
                    ControlFunctions.SetProgress(pbarProgress, 0);
                    break;
                default:
                    ControlFunctions.SetProgressMax(pbarProgress, max);
                    ControlFunctions.SetProgress(pbarProgress, max);
                    break;
            }
            ControlFunctions.SetText(lblState, text);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (EventReadPressed != null)
                EventReadPressed();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (EventWritePressed != null)
                EventWritePressed();
        }
    }
}
