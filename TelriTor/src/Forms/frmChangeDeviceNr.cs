/*
 * Lets the user pick a new number for one device, checks it on the UI thread, and then hands the
 * change to a background thread started through ThreadManager. It follows that thread through the
 * device's change event. The busy flag is shared by the OK handler, the event handler and
 * FormClosing: it is set just before the thread starts and cleared only on DONE or ERROR. In
 * between, a second start and closing by the user are both refused. Callers set SelectedDevice,
 * and optionally ExistingDevices, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Gives one device a new device number. The number is checked against the device's valid
    /// range and the numbers of ExistingDevices, then the device's ChangeDeviceNrThread sets it and
    /// reports back through EventChangeDeviceNrEvent (as frmAutoSetDeviceNrs does for many devices).
    /// </summary>
    public partial class frmChangeDeviceNr : Form
    {
        /// <summary>
        /// True from the start of the change thread until its DONE or ERROR event arrives.
        /// </summary>
        private bool busy;

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmChangeDeviceNr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The device whose number is changed.
        /// </summary>
        public GarrevexDevice SelectedDevice { get; set; }

        /// <summary>
        /// Devices whose numbers may not be taken. May be null.
        /// </summary>
        public List<GarrevexDevice> ExistingDevices { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            Interpreter.TranslateSubControls(this, this);

            if (SelectedDevice != null)
            {
                ControlFunctions.SetText(lblName, SelectedDevice.Name);
                ControlFunctions.SetText(lblType, SelectedDevice.DeviceType);
                ControlFunctions.SetText(lblDeviceNr, SelectedDevice.DeviceNr.ToString());
                // The box starts at the current number, so pressing OK at once closes with OK
                // without touching the device.
                ControlFunctions.SetText(txtBoxNewDeviceNr, SelectedDevice.DeviceNr.ToString());
            }

            base.OnLoad(e);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Ignores a second OK while a change is running.
            if (busy)
            {
                return;
            }

            // Removes the markers of an earlier attempt so only the current problem is shown.
            errorProvider1.Clear();

            int newNr;
            // Surrounding spaces are allowed, so " 12 " passes; an empty box or "abc" gets the
            // error marker.
            if (!int.TryParse(txtBoxNewDeviceNr.Text.Trim(), out newNr))
            {
                errorProvider1.SetError(txtBoxNewDeviceNr, Interpreter.GetTranslation("txtErrorInDeviceNr"));
                return;
            }

            // An unchanged number closes the dialog without starting a thread.
            if (newNr == SelectedDevice.DeviceNr)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // A number outside 1 - 1000 is refused, and so is one the device's own setter rejects
            // (SNI4); the number is put back at once.
            int oldNr = SelectedDevice.DeviceNr;
            // The fixed range is checked first, so 0 or 1001 are refused even if the setter would
            // accept them; 1000 passes and still goes through the setter probe.
            bool valid = newNr >= 1 && newNr <= 1000;
            try
            {
                // The first assignment tests whether the setter accepts the number, and the second
                // puts the old one back. The device keeps its number until the thread changes it.
                SelectedDevice.DeviceNr = newNr;
                SelectedDevice.DeviceNr = oldNr;
            }
            catch
            {
                valid = false;
            }
            if (!valid)
            {
                // The device's ValidDeviceNrRange text is added under the message to show which
                // numbers are allowed.
                errorProvider1.SetError(txtBoxNewDeviceNr, Interpreter.GetTranslation("txtDeviceNrNotValid") + Environment.NewLine + SelectedDevice.ValidDeviceNrRange);
                return;
            }

            if (ExistingDevices != null)
            {
                // Null entries and the selected device itself are skipped by reference. The first
                // other device holding the number is reported by name.
                foreach (GarrevexDevice device in ExistingDevices)
                {
                    if (device != null && device != SelectedDevice && device.DeviceNr == newNr)
                    {
                        errorProvider1.SetError(txtBoxNewDeviceNr, Interpreter.GetTranslation("txtDeviceNrAlreadyUsed") + ": " + device.Name);
                        return;
                    }
                }
            }

            ControlFunctions.SetEnabled(btnOK, false);
            ControlFunctions.SetEnabled(btnCancel, false);
            // Removing before adding keeps a single subscription when OK is pressed again after an
            // ERROR. Otherwise every event would be handled twice.
            SelectedDevice.EventChangeDeviceNrEvent -= selectedDevice_EventChangeDeviceNrEvent;
            SelectedDevice.EventChangeDeviceNrEvent += selectedDevice_EventChangeDeviceNrEvent;
            // Set before the thread starts, so FormClosing already refuses a user close when the
            // first event can arrive.
            busy = true;
            // The new number is the only argument handed to the device's thread.
            ThreadManager.Start(SelectedDevice.ChangeDeviceNrThread, "frmChangeDeviceNr.ChangeDeviceNr", new object[] { newNr });
        }

        private void selectedDevice_EventChangeDeviceNrEvent(GarrevexDevice dev, GarrevexDevice.enmChangeDeviceNrState state)
        {
            // Events about any other device are ignored.
            if (dev != SelectedDevice)
            {
                return;
            }

            switch (state)
            {
                // Against the bar's Maximum of 10, connecting shows 2, sending or receiving shows
                // 5, and the end fills the bar.
                case GarrevexDevice.enmChangeDeviceNrState.IDLE:
                case GarrevexDevice.enmChangeDeviceNrState.CONNECT:
                    ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtConnecting"));
                    ControlFunctions.SetProgress(progressBar1, 2);
                    break;
                case GarrevexDevice.enmChangeDeviceNrState.SEND:
                case GarrevexDevice.enmChangeDeviceNrState.RECEIVE:
                    ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtSettingDeviceNr"));
                    ControlFunctions.SetProgress(progressBar1, 5);
                    break;
                case GarrevexDevice.enmChangeDeviceNrState.DONE:
                case GarrevexDevice.enmChangeDeviceNrState.ERROR:
                    // Unsubscribes once the run is over, so later events of this device no longer
                    // reach the form. busy is cleared before the close below, so FormClosing does
                    // not refuse it.
                    dev.EventChangeDeviceNrEvent -= selectedDevice_EventChangeDeviceNrEvent;
                    busy = false;
                    ControlFunctions.SetProgress(progressBar1, progressBar1.Maximum);
                    // Shows the number the device holds after the run: the new one on DONE,
                    // whatever it kept on ERROR.
                    ControlFunctions.SetText(lblDeviceNr, dev.DeviceNr.ToString());
                    ControlFunctions.SetEnabled(btnOK, true);
                    ControlFunctions.SetEnabled(btnCancel, true);
                    if (state == GarrevexDevice.enmChangeDeviceNrState.DONE)
                    {
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtDone"));
                        // The close is posted with BeginInvoke so that setting DialogResult, which
                        // closes the modal dialog, runs on the UI thread.
                        BeginInvoke(new MethodInvoker(delegate { DialogResult = DialogResult.OK; }));
                    }
                    else
                    {
                        // On ERROR the dialog stays open with both buttons enabled, so the user
                        // can retry or cancel.
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtError"));
                    }
                    break;
            }
        }

        private void frmChangeDeviceNr_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes by the user are refused while busy; other close reasons pass.
            if (busy && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                MessageBox.Show(Interpreter.GetTranslation("txtCannotCloseWindow") + Environment.NewLine + Interpreter.GetTranslation("txtBusyWithChangingDevice"),
                    Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
