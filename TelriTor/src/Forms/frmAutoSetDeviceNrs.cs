/*
 * Dialog that gives each device in Devices a new device number, one at a time, using the lowest
 * number from 1 to 999 not used by ExistingDevices. A WinForms timer ticking every 100 ms drives a
 * state machine; Start moves it from IDLE to START, which queues all devices. Each device is then
 * dequeued, subscribed to and renumbered on a thread started through ThreadManager. The device's
 * change event reports progress and moves the machine to SET_DONE or ERROR, after which the timer
 * goes on to the next device or finishes. Close is disabled when a run starts and enabled again in
 * DONE or ERROR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using TelriTor.Devices;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    public partial class frmAutoSetDeviceNrs : Form
    {
        /// <summary>
        /// Devices still waiting for a number; filled in START and drained one per SELECT_DEVICE.
        /// </summary>
        Queue<GarrevexDevice> devicesToGo = new Queue<GarrevexDevice>();
        List<GarrevexDevice> devices;
        /// <summary>
        /// Devices whose numbers count as taken when searching for a free number.
        /// </summary>
        List<GarrevexDevice> existingDevices;
        /// <summary>
        /// Set when the START state runs; decides whether Close reports OK or Cancel.
        /// </summary>
        bool started = false;

        GarrevexDevice selectedDevice = null;
        /// <summary>
        /// Worker thread of the device being renumbered; SET_DONE waits until it has ended before
        /// moving on.
        /// </summary>
        Thread currentThread;

        /// <summary>
        /// Written both by the timer and by the device event handler.
        /// </summary>
        enmState state = enmState.IDLE;

        public List<GarrevexDevice> Devices
        {
            get { return devices; }
            set { devices = value; }
        }

        public List<GarrevexDevice> ExistingDevices
        {
            get { return existingDevices; }
            set { existingDevices = value; }
        }

        public frmAutoSetDeviceNrs()
        {
            InitializeComponent();

            // The timer runs from construction on, so the state is polled every 100 ms for the
            // life of the form.
            this.timer1.Interval = 100;
            this.timer1.Tick += timer1_Tick;
            this.timer1.Start();
        }

        private enum enmState
        {
            IDLE,
            START,
            SELECT_DEVICE,
            SET_DEVICENR,
            SET_DONE,
            DONE,
            ERROR
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            switch(state)
            {
                case enmState.IDLE:
                    break;
                case enmState.START:
                    started = true;
                    ControlFunctions.SetEnabled(this.btnClose, false);
                    ControlFunctions.SetProgressMax(pBarOverall, devices.Count);
                    ControlFunctions.SetProgress(pBarOverall, 0);
                    ControlFunctions.SetProgress(pBarProgress, 0);

                    foreach (GarrevexDevice dev in devices)
                    {
                        devicesToGo.Enqueue(dev);
                    }

                    // Checks up front that at least one number is free; with none, the run goes
                    // back to IDLE with a status message.
                    int freenr = getFirstFreeNumber();
                    if (freenr == 0)
                    {
                        ControlFunctions.SetText(this.lblStatus, Interpreter.GetTranslation("txtNoFreeNumbers"));
                        state = enmState.IDLE;
                    }
                    else
                    {
                        state = enmState.SELECT_DEVICE;
                    }


                    break;
                case enmState.SELECT_DEVICE:
                    // The queue is not empty here, since START needs a non-empty list and SET_DONE
                    // only returns here while devices remain.
                    selectedDevice = this.devicesToGo.Dequeue();
                    ControlFunctions.SetText(lblDeviceName, selectedDevice.DeviceType + ": " + selectedDevice.SerialNr.ToString());
                    ControlFunctions.SetText(this.lblStatus, Interpreter.GetTranslation("txtStart"));
                    // Subscribed per device and removed again in SET_DONE, so the handler only
                    // hears from the device in progress.
                    selectedDevice.EventChangeDeviceNrEvent += selectedDevice_EventChangeDeviceNrEvent;
                    int newnr = getFirstFreeNumber();

                    // The new number is passed as the thread method's only argument; the timer
                    // then idles in SET_DEVICENR until the event handler changes the state.
                    currentThread = ThreadManager.Start(selectedDevice.ChangeDeviceNrThread, "frmAutoSetDeviceNrs.ChangeDeviceNr", new object[] { newnr });

                    state = enmState.SET_DEVICENR;
                    break;
                case enmState.SET_DEVICENR:
                    break;
                case enmState.SET_DONE:
                    ControlFunctions.SetProgress(pBarProgress, pBarProgress.Maximum);
                    ControlFunctions.SetProgress(pBarOverall, pBarOverall.Value + 1);
                    selectedDevice.EventChangeDeviceNrEvent -= selectedDevice_EventChangeDeviceNrEvent;

                    // If the worker thread is still alive the state stays SET_DONE and this case
                    // runs again on the next tick.
                    if (!currentThread.IsAlive)
                    {
                        if (this.devicesToGo.Count > 0)
                        {
                            state = enmState.SELECT_DEVICE;
                        }
                        else
                        {
                            state = enmState.DONE;
                        }
                    }
                    break;
                // DONE and ERROR both end the run: Start stays disabled and Close is enabled;
                // after ERROR any devices still queued are not processed.
                case enmState.DONE:
                    ControlFunctions.SetEnabled(this.btnStart, false);
                    ControlFunctions.SetEnabled(this.btnClose, true);
                    break;
                case enmState.ERROR:
                    ControlFunctions.SetEnabled(this.btnStart, false);
                    ControlFunctions.SetEnabled(this.btnClose, true);
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            // With no list or an empty one, Start is disabled so the state machine cannot leave
            // IDLE.
            if (devices == null)
            {
                this.btnStart.Enabled = false;
                return;
            }
            ControlFunctions.SetText(this.lblUsetDeviceCount, devices.Count.ToString());
            if (this.devices.Count == 0)
            {
                this.btnStart.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the lowest number from 1 to 999 that no device in ExistingDevices uses, or 0
        /// when all are taken. Example: existing numbers 1, 2 and 4 give 3; with no existing
        /// devices it gives 1.
        /// </summary>
        private int getFirstFreeNumber()
        {
            for(int j = 1; j < 1000; j++)
            {
                bool bFound = false;
                foreach (GarrevexDevice bDev in existingDevices)
                {
                    if (j == bDev.DeviceNr)
                    {
                        bFound = true;
                        break;
                    }

                }
                if (!bFound)
                {
                    return j;
                }
            }
            return 0;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Ignored unless the machine is IDLE, so pressing Start during a run has no effect.
            if (devices != null && devices.Count > 0 && state == enmState.IDLE)
            {
                state = enmState.START;
            }
        }

        /// <summary>
        /// The parameter state is the device's own state and hides the form's field, which is
        /// reached as this.state. Events from any device other than the selected one are ignored.
        /// </summary>
        void selectedDevice_EventChangeDeviceNrEvent(GarrevexDevice dev, GarrevexDevice.enmChangeDeviceNrState state)
        {
            if (dev == this.selectedDevice)
            {
                switch (state)
                {
                    case GarrevexDevice.enmChangeDeviceNrState.IDLE:
                    case GarrevexDevice.enmChangeDeviceNrState.CONNECT:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtConnecting"));
                        // Values are steps on pBarProgress, whose maximum is 10: connecting shows
                        // 2, sending or receiving 5, and SET_DONE fills it to the maximum.
                        ControlFunctions.SetProgress(pBarProgress, 2);
                        break;
                    case GarrevexDevice.enmChangeDeviceNrState.SEND:
                    case GarrevexDevice.enmChangeDeviceNrState.RECEIVE:
                        ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtSettingDeviceNr"));
                        ControlFunctions.SetProgress(pBarProgress, 5);
                        break;
                    case GarrevexDevice.enmChangeDeviceNrState.DONE:
                    case GarrevexDevice.enmChangeDeviceNrState.ERROR:
                        if (state == GarrevexDevice.enmChangeDeviceNrState.DONE)
                        {
                            ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtDone"));
                            this.state = enmState.SET_DONE;
                        }
                        else
                        {
                            ControlFunctions.SetText(lblStatus, Interpreter.GetTranslation("txtError"));
                            this.state = enmState.ERROR;
                        }
                        break;
                    default:
                        break;
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // OK whenever a run was started, even one that ended in ERROR; otherwise Cancel.
            if (this.started)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }



    }
}
