/*
 * Shows and controls a serial-port auto-detector supplied through the AutoDetectConnection
 * property. The property must be set before the control loads, because OnLoad, TimerTick and the
 * handlers use it without a null check. Every TimerTick advances the detector with Tick, then maps
 * its state onto the port, status and device labels and onto the link's visibility. The button
 * toggles the detector between Enable and Disable, the link selects the detected device, and
 * double-clicking the port label opens a terminal on the detector's connection.
 */
using System;
using System.Windows.Forms;
using TelriTor.Translation;
using TelriTor.Tools.Controls;
using TelriTor.Forms;
using TelriTor.Communication;

namespace TelriTor.Tabpages.Standard
{
    public partial class tabPageAutoDetect : GarrevexUserControl
    {
        /// <summary>
        /// Stays null until the property is set; nothing in this class creates it.
        /// </summary>
        private AutoDetectConnection autoDetectConnection = null;

        #region Properties

        public AutoDetectConnection AutoDetectConnection
        {
            get { return autoDetectConnection; }
            set { autoDetectConnection = value; }
        }

        #endregion

        public tabPageAutoDetect()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Try to find the network communication control and hide it
            if (NetworkCommControl != null)
            {
                NetworkCommControl.Visible = false;
            }

            // Filled once at load, so the port shows before the first tick.
            ControlFunctions.SetText(lblPort, autoDetectConnection.Connection.PortName);
            updateButton();
        }

        public override void Open()
        {
            base.Open();
        }

        public override void TimerTick()
        {
            // Any exception from Tick or the label updates is swallowed here. updateButton sits
            // outside the try, so it still runs after a failed tick.
            try
            {
                base.TimerTick();

                // Tick runs first, so the labels below reflect the state reached during this tick.
                autoDetectConnection.Tick();

                // Refreshed every tick, so a change in the connection's port name appears within
                // one tick.
                ControlFunctions.SetText(lblPort, autoDetectConnection.Connection.PortName);

                // A state with no case here leaves all three displays as the previous tick set
                // them.
                switch (autoDetectConnection.State)
                {
                    // Both port failures clear the device text and hide the link; they differ only
                    // in the status text.
                    case AutoDetectConnection.enmAutoDetectState.PortRemoved:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtPortInvalid"));
                        ControlFunctions.SetText(lblDevice, Interpreter.GetTranslation("txtNothingDetected"));
                        ControlFunctions.SetVisible(lnkLblClickHereToGoToDevice, false);
                        break;

                    case AutoDetectConnection.enmAutoDetectState.PortError:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtPortAlreadyUsed"));
                        ControlFunctions.SetText(lblDevice, Interpreter.GetTranslation("txtNothingDetected"));
                        ControlFunctions.SetVisible(lnkLblClickHereToGoToDevice, false);
                        break;

                    // Disabled and Stopped look the same to the user.
                    case AutoDetectConnection.enmAutoDetectState.Disabled:
                    case AutoDetectConnection.enmAutoDetectState.Stopped:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtNotActive"));
                        ControlFunctions.SetText(lblDevice, Interpreter.GetTranslation("txtNotActive"));
                        ControlFunctions.SetVisible(lnkLblClickHereToGoToDevice, false);
                        break;

                    // Searching, an opened connection and a lost device all read as still
                    // detecting. Hiding the link here means a lost device can no longer be
                    // selected through it.
                    case AutoDetectConnection.enmAutoDetectState.Searching:
                    case AutoDetectConnection.enmAutoDetectState.ConnectionOpened:
                    case AutoDetectConnection.enmAutoDetectState.DeviceLost:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtDetecting"));
                        ControlFunctions.SetText(lblDevice, Interpreter.GetTranslation("txtNothingDetected"));
                        ControlFunctions.SetVisible(lnkLblClickHereToGoToDevice, false);
                        break;

                    case AutoDetectConnection.enmAutoDetectState.DeviceFound:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtDetected"));
                        // When a device is found but not yet set, the device label and link keep
                        // whatever the previous tick set.
                        if (autoDetectConnection.Device != null)
                        {
                            ControlFunctions.SetText(lblDevice, autoDetectConnection.Device.DeviceType);
                            ControlFunctions.SetVisible(lnkLblClickHereToGoToDevice, true);
                        }
                        break;
                }
            }
            catch { }

            updateButton();
        }

        private void updateButton()
        {
            // Every active state, including PortError, shows "Deactivate". Clicking in those states
            // therefore calls Disable.
            if (!autoDetectConnection.IsEnabled)
            {
                ControlFunctions.SetText(btnActivate, Interpreter.GetTranslation("txtActivate"));
            }
            else
            {
                ControlFunctions.SetText(btnActivate, Interpreter.GetTranslation("txtDeactivate"));
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // The toggle reads IsEnabled rather than the button caption. updateButton runs at
            // once, so the caption changes without waiting for the next tick.
            if (!autoDetectConnection.IsEnabled)
            {
                autoDetectConnection.Enable();
            }
            else
            {
                autoDetectConnection.Disable();
            }

            updateButton();
        }

        private void lnkLblClickHereToGoToDevice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Visibility and Device are both checked again at click time, rather than relying on
            // what the last tick displayed.
            if (lnkLblClickHereToGoToDevice.Visible && autoDetectConnection.Device != null)
            {
                SelectDevice(autoDetectConnection.Device);
            }
        }

        private void lblPort_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click opens a new, non-modal terminal window given the detector's
            // Connection.
            new frmTerminal()
            {
                RS232Conn = autoDetectConnection.Connection
            }.Show();
        }
    }
}
