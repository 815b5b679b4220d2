using System;
using System.Threading;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Multicom5
{
    /// <summary>
    /// Keylock codes of a Multicom5 with the outputs each opens, and the temporary master code of
    /// its keylock (IKeylockDevice): read its value, set a new one with the response code.
    /// </summary>
    public partial class tabPageMulticom5Keylock : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; the code controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticom5Keylock()
        {
            InitializeComponent();
        }

        private IKeylockDevice keylock
        {
            get { return SelectedDevice as IKeylockDevice; }
        }

        /// <summary>
        /// The temporary master code needs a device that handles it.
        /// </summary>
        public override void Open()
        {
            grpTempMaster.SetEnabled(keylock != null, true);
            base.Open();
        }

        /// <summary>
        /// The device is asked on a worker thread, as it waits for the reply.
        /// </summary>
        private void btnGetTempMaster_Click(object sender, EventArgs e)
        {
            IKeylockDevice device = keylock;
            lblTempMasterValue.SetText(Interpreter.GetTranslation("txtBusy"));
            ThreadPool.QueueUserWorkItem(delegate
            {
                lblTempMasterValue.SetText(device.GetTempMasterValue(), true);
            });
        }

        private void btnSetTempMaster_Click(object sender, EventArgs e)
        {
            IKeylockDevice device = keylock;
            string newCode = txtBoxNewMasterCode.Text.Trim();
            string response = txtBoxResponseCode.Text.Trim();
            lblSetTempMasterStatus.SetText(Interpreter.GetTranslation("txtBusy"));
            ThreadPool.QueueUserWorkItem(delegate
            {
                enmSetMasterCodeStatus status = device.SetTempMasterCode(newCode, response);
                lblSetTempMasterStatus.SetText(Interpreter.GetTranslation("txtSetMasterCodeStatus_" + status.ToString()), true);
            });
        }
    }
}
