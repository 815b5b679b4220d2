using System;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Switch delay, time-outs of external devices and status intervals of a LightSwitch2; resets it to its factory settings.
    /// </summary>
    public partial class tabPageLightswitch2System : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2System()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops listening for the end of a factory reset.
        /// </summary>
        public override bool Close()
        {
            if (SelectedDevice != null)
                SelectedDevice.EventFactoryResetDone -= factoryResetDone;
            return base.Close();
        }

        private void factoryResetDone(GarrevexDevice device)
        {
            lblResetFactoryStatus.SetText(Interpreter.GetTranslation("txtDone"));
        }

        private void btnResetFactory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Interpreter.GetTranslation("txtResetFactory") + Environment.NewLine +
                    Interpreter.GetTranslation("txtAreYouSure"), Interpreter.GetTranslation("txtWarning"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                SelectedDevice.EventFactoryResetDone -= factoryResetDone;
                SelectedDevice.EventFactoryResetDone += factoryResetDone;
                lblResetFactoryStatus.SetText(Interpreter.GetTranslation("txtBusy"));
                SelectedDevice.ResetToFactory(GarrevexDevice.enmFactoryResetType.NORMAL);
            }
        }
    }
}
