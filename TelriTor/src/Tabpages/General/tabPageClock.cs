using System;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.General
{
    /// <summary>
    /// Time of the PC next to the time of the device (IRtcDevice); writes the PC time or a chosen
    /// time into the device.
    /// </summary>
    public partial class tabPageClock : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; the device time label is tagged in Open.
        /// </summary>
        public tabPageClock()
        {
            InitializeComponent();
        }

        private IRtcDevice rtcDevice
        {
            get { return SelectedDevice as IRtcDevice; }
        }

        /// <summary>
        /// Binds the device time label to the device's time link and prefills the editors with
        /// the PC time.
        /// </summary>
        public override void Open()
        {
            if (rtcDevice != null && !string.IsNullOrEmpty(rtcDevice.LinkNameGetTime))
                lblTimeInDevice.SetTag("STATUS_" + rtcDevice.LinkNameGetTime.Substring(5), true);
            dtpDate.Value = DateTime.Now.Date;
            dtpTime.Value = DateTime.Now;
            base.Open();
        }

        /// <summary>
        /// Shows the PC time and the last synchronisation.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            lblTimeOnPc.SetText(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            if (rtcDevice != null)
            {
                DateTime last = rtcDevice.RtcLastSync;
                lblLastSync.SetText(last == DateTime.MinValue ? "-" : last.ToString("dd-MM-yyyy HH:mm:ss"));
            }
        }

        private void writeTime(DateTime time)
        {
            if (rtcDevice != null)
            {
                rtcDevice.WriteTime(time);
                rtcDevice.RtcLastSync = DateTime.Now;
                ControlManager.ReadControl(lblTimeInDevice);
            }
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            writeTime(DateTime.Now);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            writeTime(dtpDate.Value.Date + dtpTime.Value.TimeOfDay);
        }
    }
}
