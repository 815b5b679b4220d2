using System;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Errors;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// Active errors of the selected device (its ErrorHandler), requested through the device's
    /// error links; the reset button writes the device's reset links.
    /// </summary>
    public partial class tabPageErrors : GarrevexUserControl
    {
        /// <summary>
        /// Numbers of the errors in the grid, to redraw it only when the set changes.
        /// </summary>
        private List<int> shown = null;

        /// <summary>
        /// Ticks left in which the reset is reported as busy.
        /// </summary>
        private int resetTicks;

        /// <summary>
        /// Creates the page.
        /// </summary>
        public tabPageErrors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks the device for its errors.
        /// </summary>
        public override void RequestStatus()
        {
            base.RequestStatus();
            foreach (int link in SelectedDevice.GetErrorLinks())
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, link), false);
        }

        /// <summary>
        /// Redraws the list when the active errors change.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            List<int> active = new List<int>();
            List<Error> errors = new List<Error>(SelectedDevice.ErrorHandler.GetAllActive());
            foreach (Error error in errors)
                active.Add(error.Nr);
            if (shown == null || !active.TrueForAll(shown.Contains) || active.Count != shown.Count)
            {
                shown = active;
                dgvErrors.ClearDgv();
                foreach (Error error in errors)
                    dgvErrors.AddRow(new object[] { error.Text }, error);
            }
            if (resetTicks > 0)
            {
                resetTicks--;
                lblErrorCount.SetText(Interpreter.GetTranslation("txtBusy"));
            }
            else if (shown.Count == 0)
                lblErrorCount.SetText(Interpreter.GetTranslation("txtNoActiveErrors"));
            else
                lblErrorCount.SetText(shown.Count + " " + Interpreter.GetTranslation("txtActiveErrors").ToLower());
        }

        private void btnResetErrors_Click(object sender, EventArgs e)
        {
            foreach (int link in SelectedDevice.GetResetErrorLinks())
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, link));
            SelectedDevice.ErrorHandler.RemoveAllActive(true);
            resetTicks = 20;
        }
    }
}
