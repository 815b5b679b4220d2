using System;
using TelriTor.Communication;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// Unlock outputs and open inputs of an IUnlockDevice: each output can be chosen and named,
    /// each open input activated, and the chosen outputs unlocked normally or long.
    /// </summary>
    public partial class tabPageUnlock : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; the rows are made in Open.
        /// </summary>
        public tabPageUnlock()
        {
            InitializeComponent();
        }

        private IUnlockDevice unlockDevice
        {
            get { return SelectedDevice as IUnlockDevice; }
        }

        /// <summary>
        /// One row per unlock output and per open input of the device.
        /// </summary>
        public override void Open()
        {
            tblOutputList.Controls.Clear();
            tblInputList.Controls.Clear();
            if (unlockDevice != null)
            {
                foreach (UnlockOutput output in unlockDevice.UnlockOutputs)
                    tblOutputList.Controls.Add(new ucUnlockOutputStatus() { UnlockOutput = output });
                foreach (OpenInput input in unlockDevice.OpenInputs)
                    tblInputList.Controls.Add(new ucOpenInput() { OpenInput = input, SelectedDevice = SelectedDevice });
            }
            base.Open();
        }

        /// <summary>
        /// Asks the device for its unlock status.
        /// </summary>
        public override void RequestStatus()
        {
            base.RequestStatus();
            if (unlockDevice != null)
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, unlockDevice.LinkUnlockStatus), false);
        }

        /// <summary>
        /// Reloads the names of the outputs.
        /// </summary>
        public override void Read()
        {
            base.Read();
            foreach (ucUnlockOutputStatus uc in tblOutputList.Controls)
                uc.Read();
        }

        /// <summary>
        /// Keeps the names typed for the outputs.
        /// </summary>
        public override void Write()
        {
            base.Write();
            foreach (ucUnlockOutputStatus uc in tblOutputList.Controls)
                uc.Write();
        }

        /// <summary>
        /// Shows the unlock status.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            if (unlockDevice != null)
                lblUnlockStatus.SetText(Interpreter.GetTranslation("txtUnlockStatus_" + unlockDevice.UnlockStatus.ToString()));
        }

        /// <summary>
        /// The data is the mask of the chosen outputs: each sets its own Bit.
        /// </summary>
        private void send(int link, enmUnlockStatus status)
        {
            int mask = 0;
            foreach (UnlockOutput output in unlockDevice.UnlockOutputs)
                if (output.Checked)
                    mask |= 1 << output.Bit;
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, link) { Data = new byte[] { (byte)mask }, Write = true });
            unlockDevice.UnlockStatus = status;
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            send(unlockDevice.LinkUnlockNormal, enmUnlockStatus.UNLOCK);
        }

        private void btnUnlockLong_Click(object sender, EventArgs e)
        {
            send(unlockDevice.LinkUnlockLong, enmUnlockStatus.UNLOCK_LONG);
        }

        private void btnUnlockStop_Click(object sender, EventArgs e)
        {
            send(unlockDevice.LinkUnlockStop, enmUnlockStatus.IDLE);
        }
    }
}
