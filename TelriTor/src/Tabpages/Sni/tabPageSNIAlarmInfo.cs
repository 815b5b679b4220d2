using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Errors;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using log4net;
using System;
using System.Windows.Forms;

namespace TelriTor.Tabpages.Sni
{
    /// <summary>
    /// Displays the active errors. Possible to reset the active errors by pressing the reset button
    /// </summary>
    public partial class tabPageSNIAlarmInfo : GarrevexUserControl
    {
        /// <summary>
        /// Number of timer ticks to wait after a reset request before the error count is shown again.
        /// </summary>
        private int timeout;

        /// <summary>
        /// Initialize a new instance with the SNIAlarmInfo
        /// </summary>
        public tabPageSNIAlarmInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts true so the label is written on the first tick, even when the count and the empty
        /// grid both equal zero.
        /// </summary>
        private bool changed = true;

        /// <summary>
        /// Request the needed information from the ICD
        /// </summary>
        public override void RequestStatus()
        {
            base.RequestStatus();

            //Send a request to get the active errors
            foreach (int item in SelectedDevice.GetErrorLinks())
            {
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, item));
            }
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 31872));
        }

        /// <summary>
        /// Refresh the datagridview when the number of active errors changes
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            // The grid is rebuilt only when the count differs, so a different set of errors with
            // the same count is not redrawn.
            if (SelectedDevice.ErrorCount != dgvSNIActiveErrors.Rows.Count)
            {
                changed = true;

                //Fill active errors
                dgvSNIActiveErrors.Rows.Clear();
                foreach (Error error in SelectedDevice.ErrorHandler.GetAllActive())
                {
                    object[] rowObject = { error.Text };
                    AddRow(dgvSNIActiveErrors, rowObject);
                }
            }

            if (changed)
            {
                if (dgvSNIActiveErrors.Rows.Count == 0)
                {
                    lblSNIActiveErrorCount.SetText(Interpreter.GetTranslation("txtNoActiveErrors"));
                }
                else
                {
                    lblSNIActiveErrorCount.SetText(dgvSNIActiveErrors.Rows.Count + " " + Interpreter.GetTranslation("txtActiveErrors").ToLower());
                }
                changed = false;
            }
            // Counts down the busy period. At 1 the flag is raised, so the label is rewritten on
            // the next tick: with 20, the busy text lasts 20 ticks, unless the count changes
            // sooner.
            if (timeout > 0)
            {
                if (timeout == 1)
                {
                    changed = true;
                }
                timeout--;
            }
        }

        /// <summary>
        /// Reset the active errors in the ICD
        /// </summary>
        private void btnSNIResetActiveErrors_Click(object sender, EventArgs e)
        {
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 31873));
            foreach (int link in SelectedDevice.GetResetErrorLinks())
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, link));

            // Setting Text leaves the flag unchanged, so the notice stays until the countdown ends
            // or the count changes.
            lblSNIActiveErrorCount.Text = Interpreter.GetTranslation("txtBusy");
            timeout = 20;
        }
    }
}
