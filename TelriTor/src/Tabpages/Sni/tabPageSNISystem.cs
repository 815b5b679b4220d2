/*
 * Runs an SNI factory reset and shows its progress in a status label that clears itself. After a
 * Yes in the confirmation box, the button shows a busy text and sends the reset request, and a
 * reply on the same link shows a ready text. Both set a counter that TimerTick counts down.
 */
using System;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Sni
{
    public partial class tabPageSNISystem : GarrevexUserControl
    {
        /// <summary>
        /// Ticks left before the status label returns to "-"; 0 means nothing is pending.
        /// </summary>
        private int statusTextTimeout = 0;

        public tabPageSNISystem()
        {
            InitializeComponent();
        }

        #region Overrides
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                case (int)Devices.Sni.Links.LINK_SNICONTROLACT_CONFIGFACTORY:
                    lblFactorySettingsStatus.SetText(Interpreter.GetTranslation("txtReady"));
                    statusTextTimeout = 20;
                    break;

                default:
                    return base.ProcessMessage(message);
            }
            return true;
        }

        public override void TimerTick()
        {
            base.TimerTick();
            if (statusTextTimeout > 0)
            {
                // The text is reset when the counter is 1, so starting from 20 the label changes
                // on the 20th tick and the counter ends at 0.
                if (statusTextTimeout == 1)
                {
                    lblFactorySettingsStatus.SetText("-");
                }
                statusTextTimeout--;
            }
        }
        #endregion

        #region Event handlers
        private void btnRestoreFactory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Interpreter.GetTranslation("txtMsgBoxResetFactorySettings"), Interpreter.GetTranslation("txtQuestion"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                statusTextTimeout = 20;
                lblFactorySettingsStatus.SetText(Interpreter.GetTranslation("txtBusy"));
                GarrevexMessage message = new GarrevexMessage(base.SelectedDevice, (int)Devices.Sni.Links.LINK_SNICONTROLACT_CONFIGFACTORY);
                NetworkInterface.Send(message);
            }
        }
        #endregion
    }
}
