/*
 * Sets up the factory tab for Scankey devices. Open either points the debug-level, RTC-adjust and
 * CAN-speed controls at Scankey3 link tags or restores the Scankey2 tags saved from the designer,
 * and it shows the group-reset row only for a Scankey3. Each reset button asks for confirmation in
 * a translated dialog, sends an action message to the selected device and shows "busy" in its
 * status label. ProcessMessage sets that label back to "-" when a message with the matching link
 * arrives.
 */
using System;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Tools.Controls;
using TelriTor.Tools;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Scankey
{
    public partial class tabPageScankeyFactory : GarrevexUserControl
    {
        #region Constructor

        /// <summary>
        /// These keep the designer's Tag values so Open can put them back after a Scankey3 has
        /// swapped the tags.
        /// </summary>
        private readonly string debugLevelTag;
        private readonly string rtcAdjustTag;
        private readonly string canBusSpeedTag;

        public tabPageScankeyFactory()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the tags are assigned there; the
            // as-cast gives null if Tag is not a string.
            debugLevelTag = txtBoxDebugLevel.Tag as string;
            rtcAdjustTag = txtBoxRtcAdjust.Tag as string;
            canBusSpeedTag = cmbCanBusSpeed.Tag as string;
        }
		#endregion

		#region Public Methods

		public override void Open()
		{
			if (SelectedDevice is Devices.Scankey3)
			{
				// The earlier Block value is restored afterwards rather than cleared, so a caller
				// that had already set it keeps it.
				bool block = ControlFunctions.Block;
				ControlFunctions.Block = true;
				ControlFunctions.SetTag(txtBoxDebugLevel, "LINK_SCANKEY3CFG_DEBUGLEVEL");
				ControlFunctions.SetTag(txtBoxRtcAdjust, "LINK_SCANKEY3CFG_CLOCKNEWFACTORYADJUST");
				ControlFunctions.SetTag(cmbCanBusSpeed, "LINK_SCANKEY3CFG_CANBUSSPEED");
				ControlFunctions.SetVisible(btnResetGroups, true);
				ControlFunctions.SetVisible(lblResetGroupStatus, true);
				ControlFunctions.SetVisible(txtResetAllGroups, true);
				ControlFunctions.Block = block;
			}
			else
			{
				bool block = ControlFunctions.Block;
				ControlFunctions.Block = true;
				ControlFunctions.SetTag(txtBoxDebugLevel, debugLevelTag);
				ControlFunctions.SetTag(txtBoxRtcAdjust, rtcAdjustTag);
				ControlFunctions.SetTag(cmbCanBusSpeed, canBusSpeedTag);
				ControlFunctions.Block = block;
				ControlFunctions.SetVisible(btnResetGroups, false);
				ControlFunctions.SetVisible(lblResetGroupStatus, false);
				ControlFunctions.SetVisible(txtResetAllGroups, false);
			}
			// This runs after retagging, so the base class works with the tags for the current
			// device.
			base.Open();
		}

		#endregion

		#region Protected Methods

		protected override bool ProcessMessage(GarrevexMessage message)
		{
			switch (message.Link)
			{
				// Factory-reset replies from both device types clear the same label, and returning
				// true marks the message as handled.
				case (int)Devices.Scankey2.Links.LINK_SCANKEY2ACT_FACTORY:
				case (int)Devices.Scankey3.Links.LINK_SCANKEY3ACT_FACTORYDEFAULTS:
					ControlFunctions.SetText(lblResetFactoryStatus, "-");
					break;
				case (int)Devices.Scankey3.Links.LINK_SCANKEY3ACT_RESETALLGROUPS:
					ControlFunctions.SetText(lblResetGroupStatus, "-");
					break;
				default:
					return base.ProcessMessage(message);
			}
			return true;
		}

		#endregion

		#region Events

		private void btnResetFactory_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Interpreter.GetTranslation("txtResetFactory") + Environment.NewLine +
					Interpreter.GetTranslation("txtAreYouSure"), Interpreter.GetTranslation("txtWarning"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// The Scankey2 link is the default, so any device that is not a Scankey3 receives
				// it.
				Enum resetLink = Devices.Scankey2.Links.LINK_SCANKEY2ACT_FACTORY;
				if (SelectedDevice is Devices.Scankey3) resetLink = Devices.Scankey3.Links.LINK_SCANKEY3ACT_FACTORYDEFAULTS;
				NetworkInterface.Send(new GarrevexMessage(SelectedDevice, resetLink));
				ControlFunctions.SetText(lblResetFactoryStatus, Interpreter.GetTranslation("txtBusy"));
			}
		}

		private void btnResetGroups_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Interpreter.GetTranslation("txtResetGroups") + Environment.NewLine +
					Interpreter.GetTranslation("txtAreYouSure"), Interpreter.GetTranslation("txtWarning"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// Open shows this button only for a Scankey3, so the Scankey3 link is sent without
				// a device check.
				Enum resetLink = Devices.Scankey3.Links.LINK_SCANKEY3ACT_RESETALLGROUPS;
				NetworkInterface.Send(new GarrevexMessage(SelectedDevice, resetLink));
				ControlFunctions.SetText(lblResetGroupStatus, Interpreter.GetTranslation("txtBusy"));
			}
		}

		#endregion
	}
}
