using System;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Debug level and CAN bus speed of a Multicom; resets it to its factory settings.
    /// </summary>
    public partial class tabPageMulticomFactory : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomFactory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fits the link names to the selected Multicom before the controls are bound.
        /// </summary>
        public override void Open()
        {
            MulticomTags.Fit(this, SelectedDevice);
            base.Open();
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
