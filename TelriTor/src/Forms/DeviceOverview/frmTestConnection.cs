/*
 * Tests one of the supplied connections by running a state machine from the designer's
 * always-enabled timer. Each tick connects, repeats the device requests and then the name
 * requests; an end state disconnects and reports the outcome. Replies arrive in the message
 * handler, which gathers serial number, device ID and device number into fields, builds
 * DetectedDevice once all three are known and moves the shared state on itself. With CompareDevice
 * set, the test starts on load and checks the replies against that device, copying name and serial
 * into it on a match. Without it, the detected device is shown and Use closes with OK. The caller
 * must set Connections before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Translation;
using TelriTor.Communication.Connections;
using TelriTor.Communication;
using TelriTor.Devices;

namespace TelriTor.Forms.DeviceOverview
{
    public partial class frmTestConnection : Form
    {
        /// <summary>
        /// Order matters: the message handler advances with state++, so GET_DEVICE must directly
        /// precede DEVICE_NAME, and DEVICE_NAME must directly precede DONE.
        /// </summary>
        private enum enmConnectionTestState
        {
            /// <summary>
            /// Resting state; the tick unsubscribes from the connection here, so no replies are
            /// processed between tests.
            /// </summary>
            IDLE,
            START,
            CONNECT,
            GET_DEVICE,
            DEVICE_NAME,
            /// <summary>
            /// DONE through NOT_EXIST are end states handled alike: disconnect first, then show
            /// their own status text and return to IDLE.
            /// </summary>
            DONE,
            ABORT,
            TIME_OUT,
            ERROR,
            BUSY,
            NOT_EXIST
        }

        /// <summary>
        /// Written both by the timer tick and by the message handler. It defaults to IDLE, the
        /// first value, so without CompareDevice nothing happens until Start is pressed.
        /// </summary>
        private enmConnectionTestState state;
        /// <summary>
        /// Time of the last request round; rounds are repeated at most every 500 ms, and MinValue
        /// makes the next round go out on the first tick.
        /// </summary>
        private DateTime lastSend = DateTime.MinValue;
        /// <summary>
        /// Reference for timeouts, with MinValue meaning not started. It is not reset between
        /// GET_DEVICE and DEVICE_NAME, so their 60 s cover both phases: a first request at t = 0
        /// times out after t = 60 s even if the name phase began at t = 50 s.
        /// </summary>
        private DateTime detectStart = DateTime.MinValue;
        /// <summary>
        /// Address for the GET_DEVICE requests; reset to 1002 on each connect and replaced by the
        /// source of a LINK_SEND_DEVICE_NUMBER message.
        /// </summary>
        private int deviceNr = 1002;

        /// <summary>
        /// The three received_ fields hold -1 until their reply arrives; DetectedDevice is built
        /// only when none is -1, and all are cleared on each new connect.
        /// </summary>
        private int received_deviceNr = -1;
        private int received_serial = -1;
        private int received_deviceID = -1;

        /// <summary>
        /// Without CompareDevice: a device of the type received, for its device number link.
        /// </summary>
        private GarrevexDevice typeDevice;

        /// <summary>
        /// Must be set before load; null or an empty list closes the form at once with Abort.
        /// </summary>
        public List<Connection> Connections { get; set; }
        /// <summary>
        /// Connection the test runs on: the only entry of Connections, or the combo box selection
        /// when there are several.
        /// </summary>
        private Connection selectedConnection;
        /// <summary>
        /// Built by the message handler from the replies and public so the caller can read it after
        /// the dialog closes.
        /// </summary>
        public GarrevexDevice DetectedDevice { get; set; }
        /// <summary>
        /// When set, the dialog verifies this device instead of detecting one, and writes DeviceNr,
        /// Name and SerialNr back into it.
        /// </summary>
        public GarrevexDevice CompareDevice { get; set; }

        public frmTestConnection()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Translates control captions through Interpreter before the code below sets texts of
            // its own.
            Interpreter.TranslateSubControls(this, this);

            if (this.Connections != null)
            {
                // An empty list leaves nothing to test, so the form closes with Abort, like a null
                // list below.
                if (this.Connections.Count == 0)
                {
                    this.Close();
                    this.DialogResult = DialogResult.Abort;
                }
                else if (this.Connections.Count == 1)
                {
                    // With one connection there is nothing to choose: it is used directly and
                    // shown as a label instead of the combo box.
                    this.selectedConnection = this.Connections[0];
                    this.lblConnection.Text = selectedConnection.ToString();
                    cmbConnection.Visible = false;
                }
                else
                {
                    lblConnection.Visible = false;
                    cmbConnection.Visible = true;
                    cmbConnection.Items.Clear();
                    foreach (Connection c in Connections)
                        cmbConnection.Items.Add(c);
                    // Setting index 0 raises SelectedIndexChanged, which fills selectedConnection,
                    // so a test can start without the user picking.
                    if (cmbConnection.Items.Count > 0)
                        cmbConnection.SelectedIndex = 0;
                }
            }
            else
            {
                this.Close();
                this.DialogResult = DialogResult.Abort;
            }

            // Compare mode: Use is hidden, the per-field check labels appear, and state START
            // makes the first tick begin the test without pressing Start.
            if (CompareDevice != null)
            {
                btnUse.Visible = false;
                state = enmConnectionTestState.START;
                lblTestDeviceNr.Visible = true;
                lblTestDeviceType.Visible = true;
                lblTestSerialNr.Visible = true;
                lblTestName.Visible = true;
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // From IDLE a test starts. From any other state, including an end state still waiting
            // to disconnect, it aborts, which in that case only changes the reported text.
            if (state == enmConnectionTestState.IDLE)
                state = enmConnectionTestState.START;
            else
                state = enmConnectionTestState.ABORT;
        }

        /// <summary>
        /// Each tick performs one step of the state machine, then refreshes the device labels from
        /// DetectedDevice or CompareDevice.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int messageId;
            switch (state)
            {
                case enmConnectionTestState.IDLE:
                    // Unsubscribing stops replies from changing received values or state after a
                    // test ended; CONNECT subscribes again.
                    btnStart.Text = Interpreter.GetTranslation("txtStart");
                    cmbConnection.Enabled = true;
                    if (selectedConnection != null)
                        selectedConnection.EventMessageReceived -= selectedConnection_EventMessageReceived;
                    break;
                // Records the start for the 30 s connect timeout and locks the connection choice
                // while a test runs.
                case enmConnectionTestState.START:
                    btnStart.Text = Interpreter.GetTranslation("txtStop");
                    cmbConnection.Enabled = false;
                    state = enmConnectionTestState.CONNECT;
                    lblStatus.Text = Interpreter.GetTranslation("txtStart");
                    detectStart = DateTime.Now;
                    break;
                case enmConnectionTestState.CONNECT:
                    lblStatus.Text = Interpreter.GetTranslation("txtBusyConnecting");
                    if (selectedConnection != null)
                    {
                        deviceNr = 1002; 
                        // Removing before adding keeps exactly one subscription; removing a
                        // handler that is not attached does nothing.
                        selectedConnection.EventMessageReceived -= selectedConnection_EventMessageReceived;
                        selectedConnection.EventMessageReceived += selectedConnection_EventMessageReceived;
                        if (!selectedConnection.Connected)
                        {
                            
                            // Connect is retried on every tick until Connected turns true or the
                            // connection reports busy or missing.
                            selectedConnection.Connect();
                            if (selectedConnection.State == ConnectionManager.enmConnectionState.ALREADY_BUSY)
                                state = enmConnectionTestState.BUSY;
                            else if (selectedConnection.State == ConnectionManager.enmConnectionState.DOESNT_EXIST)
                                state = enmConnectionTestState.NOT_EXIST;

                            // detectStart was set in START, so a connection still not connected 30
                            // s later times out.
                            if (detectStart.AddSeconds(30) < DateTime.Now)
                                state = enmConnectionTestState.TIME_OUT;
                        }
                        else
                        {
                            // Clears everything from an earlier run. lastSend at MinValue makes
                            // the first request round go out on the next tick, and detectStart
                            // restarts with that round.
                            lastSend = DateTime.MinValue;
                            detectStart = DateTime.MinValue;
                            state = enmConnectionTestState.GET_DEVICE; // next state
                            received_deviceNr = -1;
                            received_deviceID = -1;
                            received_serial = -1;
                            DetectedDevice = null;
                        }
                    }
                    else
                    {
                        // Without a selected connection there is nothing to test; this goes
                        // straight to IDLE with an error text, skipping the end-state handling.
                        state = enmConnectionTestState.IDLE;
                        lblStatus.Text = Interpreter.GetTranslation("txtError");
                    }
                    break;
                case enmConnectionTestState.GET_DEVICE:
                    lblStatus.Text = Interpreter.GetTranslation("txtGetDevice");
                    if (selectedConnection != null)
                    {
                        if (selectedConnection.Connected)
                        {
                            // Throttles request rounds to one per 500 ms; the handler advances the
                            // state once serial, device ID and device number have all been
                            // answered.
                            if (lastSend.AddMilliseconds(500) < DateTime.Now)
                            {
                                lastSend = DateTime.Now;
                                selectedConnection.SendMessage(new GarrevexMessage(deviceNr, (int)LinkNames.LINK_ASK_SERIAL_NR));
                                selectedConnection.SendMessage(new GarrevexMessage(deviceNr, (int)LinkNames.LINK_ASK_DEVICE_ID));
                                selectedConnection.SendMessage(new GarrevexMessage(deviceNr, (int)LinkNames.LINK_ASK_ACTIVE_CHANGED));
                                // Without a device to compare with, the number is asked once the
                                // device type is known (see the message handler).
                                GarrevexDevice linkDevice = CompareDevice ?? typeDevice;
                                // A negative link id, or no known device yet, skips the device
                                // number request, so in detect mode the first rounds ask only
                                // serial, ID and active-changed.
                                messageId = linkDevice == null ? -1 : linkDevice.GetLinkId(linkDevice.LinkNameGetDeviceNr);
                                if (messageId >= 0)
                                    selectedConnection.SendMessage(new GarrevexMessage(deviceNr, messageId));

                                if (detectStart == DateTime.MinValue)
                                    detectStart = DateTime.Now;
                            }
                        }
                        else
                        {
                            // A dropped connection is reconnected here; busy or missing ends the
                            // test.
                            selectedConnection.Connect();
                            if (selectedConnection.State == ConnectionManager.enmConnectionState.ALREADY_BUSY)
                                state = enmConnectionTestState.BUSY;
                            else if (selectedConnection.State == ConnectionManager.enmConnectionState.DOESNT_EXIST)
                                state = enmConnectionTestState.NOT_EXIST;
                        }

                        // after 1 minute, abort
                        if (detectStart != DateTime.MinValue && detectStart.AddSeconds(60) < DateTime.Now)
                            state = enmConnectionTestState.TIME_OUT;
                    }
                    else
                    {
                        state = enmConnectionTestState.ERROR;
                    }
                    break;
                case enmConnectionTestState.DEVICE_NAME:
                    lblStatus.Text = Interpreter.GetTranslation("txtGetDeviceName");
                    if (selectedConnection != null)
                    {
                        if (selectedConnection.Connected)
                        {
                            // The handler advances to DEVICE_NAME even when CreateDevice gave null
                            // for the received ID. Going back to GET_DEVICE then repeats the
                            // requests until the 60 s timeout.
                            if (DetectedDevice != null)
                            {
                                // lastSend is not reset on entering this state, so the first name
                                // round waits until 500 ms after the last device round.
                                if (lastSend.AddMilliseconds(500) < DateTime.Now)
                                {
                                    lastSend = DateTime.Now;
                                    // From here on, requests are addressed through the detected
                                    // device rather than through deviceNr.
                                    // The name is complete only with all its parts.
                                    foreach (int nameLink in DetectedDevice.GetLinkIds(DetectedDevice.LinkNameGetName))
                                        selectedConnection.SendMessage(new GarrevexMessage(DetectedDevice, nameLink));
                                    // Battery requests go out with each name round; only
                                    // NameReceived decides when this state ends.
                                    selectedConnection.SendMessage(new GarrevexMessage(DetectedDevice, (int)LinkNames.LINK_ASK_NEWBAT));
                                    selectedConnection.SendMessage(new GarrevexMessage(DetectedDevice, (int)LinkNames.LINK_ASK_OLDBAT));

                                    if (detectStart == DateTime.MinValue)
                                        detectStart = DateTime.Now;
                                }
                            }
                            else
                                state = enmConnectionTestState.GET_DEVICE;
                        }
                        else
                        {
                            selectedConnection.Connect();
                            if (selectedConnection.State == ConnectionManager.enmConnectionState.ALREADY_BUSY)
                                state = enmConnectionTestState.BUSY;
                            else if (selectedConnection.State == ConnectionManager.enmConnectionState.DOESNT_EXIST)
                                state = enmConnectionTestState.NOT_EXIST;
                        }

                        // after 1 minute, abort
                        if (detectStart != DateTime.MinValue && detectStart.AddSeconds(60) < DateTime.Now)
                            state = enmConnectionTestState.TIME_OUT;
                    }
                    else
                    {
                        state = enmConnectionTestState.ERROR;
                    }
                    break;
                case enmConnectionTestState.DONE:
                case enmConnectionTestState.ABORT:
                case enmConnectionTestState.TIME_OUT:
                case enmConnectionTestState.ERROR:
                case enmConnectionTestState.BUSY:
                case enmConnectionTestState.NOT_EXIST:
                    // The first tick in an end state disconnects. The status text and return to
                    // IDLE follow only on a tick where Connected is false, so Disconnect is
                    // repeated for as long as the connection stays connected.
                    if (selectedConnection != null)
                    {
                        if (selectedConnection.Connected)
                            selectedConnection.Disconnect();
                        else
                        {
                            switch (state)
                            {
                                case enmConnectionTestState.BUSY:
                                    lblStatus.Text = Interpreter.GetTranslation("txtPortAlreadyUsed");
                                    break;
                                case enmConnectionTestState.DONE:
                                    lblStatus.Text = Interpreter.GetTranslation("txtDone");
                                    break;
                                case enmConnectionTestState.ABORT:
                                    lblStatus.Text = Interpreter.GetTranslation("txtAbort");
                                    break;
                                case enmConnectionTestState.TIME_OUT:
                                    lblStatus.Text = Interpreter.GetTranslation("txtTimeout");
                                    break;
                                case enmConnectionTestState.ERROR:
                                    lblStatus.Text = Interpreter.GetTranslation("txtError");
                                    break;
                                case enmConnectionTestState.NOT_EXIST:
                                    lblStatus.Text = Interpreter.GetTranslation("txtPortInvalid");
                                    break;
                            }
                            state = enmConnectionTestState.IDLE;
                        }
                    }
                    else
                    {
                        lblStatus.Text = Interpreter.GetTranslation("txtError");
                        state = enmConnectionTestState.IDLE;
                    }

                    break;
            }

            // Display refresh, run on every tick whatever the state.
            if (CompareDevice == null)
            {
                if (DetectedDevice != null)
                {
                    if (DetectedDevice.DeviceNr == -1)
                        lblDeviceNr.Text = Interpreter.GetTranslation("txtUnknown");
                    else
                        lblDeviceNr.Text = DetectedDevice.DeviceNr.ToString();
                    lblDeviceType.Text = DetectedDevice.DeviceType;
                    if (DetectedDevice.NameReceived)
                        lblName.Text = DetectedDevice.Name;
                    if (DetectedDevice.SerialNr >= 0)
                        lblSerialNr.Text = DetectedDevice.SerialNr.ToString();

                    // Use is enabled only once a device was detected and the test has ended, in
                    // whatever way.
                    if (state == enmConnectionTestState.IDLE)
                        btnUse.Enabled = true;
                    else
                        btnUse.Enabled = false;
                }
                else
                {
                    // No detected device: placeholders are shown and Use stays disabled.
                    lblDeviceNr.Text = "-";
                    lblDeviceType.Text = "-";
                    lblName.Text = "-";
                    lblSerialNr.Text = "-";
                    btnUse.Enabled = false;
                }
            }
            else
            {
                // Compare mode shows the expected values from CompareDevice and puts the check
                // results beside them.
                if (CompareDevice.DeviceNr == -1)
                    lblDeviceNr.Text = Interpreter.GetTranslation("txtUnknown");
                else
                    lblDeviceNr.Text = CompareDevice.DeviceNr.ToString();
                if (DetectedDevice != null)
                {
                    // on device not set: set
                    if (CompareDevice.DeviceNr == -1)
                    {
                        // Adopting the detected number makes the number comparison further down
                        // true in the same tick, so name and serial are copied straight away.
                        CompareDevice.DeviceNr = DetectedDevice.DeviceNr;
                        lblTestDeviceNr.Text = Interpreter.GetTranslation("txtReceived");
                    }
                    else if (DetectedDevice.DeviceNr == CompareDevice.DeviceNr)
                        lblTestDeviceNr.Text = Interpreter.GetTranslation("txtOK");
                    else
                        lblTestDeviceNr.Text = Interpreter.GetTranslation("txtError");
                }
                lblDeviceType.Text = CompareDevice.DeviceType;
                if (DetectedDevice != null)
                {
                    // A type mismatch shows the error text but leaves CompareDevice unchanged.
                    if (DetectedDevice.DeviceType == CompareDevice.DeviceType)
                        lblTestDeviceType.Text = Interpreter.GetTranslation("txtOK");
                    else
                        lblTestDeviceType.Text = Interpreter.GetTranslation("txtError");
                }
                // Name and serial are copied into CompareDevice only when both number and type
                // match, so a different device never overwrites them.
                if (DetectedDevice != null && DetectedDevice.DeviceNr == CompareDevice.DeviceNr && DetectedDevice.DeviceType == CompareDevice.DeviceType)
                {
                    if (DetectedDevice.NameReceived)
                    {
                        lblName.Text = DetectedDevice.Name;
                        CompareDevice.Name = DetectedDevice.Name;
                        lblTestName.Text = Interpreter.GetTranslation("txtOK");
                    }
                    if (DetectedDevice.SerialNr >= 0)
                    {
                        lblSerialNr.Text = DetectedDevice.SerialNr.ToString();
                        CompareDevice.SerialNr = DetectedDevice.SerialNr;
                        lblTestSerialNr.Text = Interpreter.GetTranslation("txtOK");
                    }
                }
            }
        }

        /// <summary>
        /// Called for each message the selected connection receives while subscribed. It collects
        /// the three identifying values, builds DetectedDevice, hands it every message and advances
        /// the state from GET_DEVICE and DEVICE_NAME.
        /// </summary>
        private void selectedConnection_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            GarrevexDevice linkDevice = CompareDevice ?? typeDevice;
            // Link ids are compared with bit 15 and up cleared. The device number link is known
            // only once a compare device or typeDevice exists, and its first data value is taken
            // as the number.
            if (linkDevice != null && (m.Link & 0x7FFF) == linkDevice.GetLinkId(linkDevice.LinkNameGetDeviceNr))
                received_deviceNr = m.GetDataUI(0);

            int deviceId, serial;
            GarrevexDevice device;

            switch (m.Link & 0x7FFF)
            {
                case (int)LinkNames.LINK_ASK_SERIAL_NR:
                case (int)LinkNames.LINK_ASK_DEVICE_ID:
                    // Replies to either request are read the same way and need at least five data
                    // bytes.
                    if (m.Data != null)
                    {
                        // serial
                        serial = 0;
                        // Bytes 0 to 2 form the serial, least significant first: 0x34, 0x12, 0x01
                        // gives 0x011234.
                        serial |= m.Data[2];
                        serial <<= 8;
                        serial |= m.Data[1];
                        serial <<= 8;
                        serial |= m.Data[0];
                        received_serial = serial;
                        // device id
                        deviceId = 0;
                        // Bytes 3 and 4 form the device ID, low byte first: 0x05, 0x02 gives
                        // 0x0205.
                        deviceId |= m.Data[4];
                        deviceId <<= 8;
                        deviceId |= m.Data[3];
                        received_deviceID = deviceId;
                        // Without a compare device, a device of the received type names the
                        // device number link.
                        if (CompareDevice == null && (typeDevice == null || typeDevice.DeviceId != deviceId))
                            typeDevice = GarrevexDevice.CreateDevice(deviceId);
                    }
                    break;
                case (int)LinkNames.LINK_SEND_DEVICE_NUMBER:
                    // Later GET_DEVICE requests go to the number this message came from, converted
                    // by the compare device when there is one.
                    if (CompareDevice != null)
                        deviceNr = CompareDevice.ConvertReceivedDeviceNr(m.SourceNr);
                    else
                        deviceNr = m.SourceNr;
                    break;
            }

            // Once all three values are in, every later message also writes them into
            // DetectedDevice, so newer replies replace older ones.
            if (received_deviceNr != -1 && received_deviceID != -1 && received_serial != -1)
            {
                if (DetectedDevice == null)
                {
                    // CreateDevice may return null; then no device is stored, yet the state still
                    // advances and the DEVICE_NAME step sends it back to GET_DEVICE.
                    device = GarrevexDevice.CreateDevice(received_deviceID);
                    if (device != null)
                    {
                        device.SerialNr = received_serial;
                        device.DeviceNr = received_deviceNr;
                        device.Connection = selectedConnection;
                        DetectedDevice = device;
                    }
                }
                if (DetectedDevice != null)
                {
                    DetectedDevice.SerialNr = received_serial;
                    DetectedDevice.DeviceNr = received_deviceNr;
                    DetectedDevice.Connection = selectedConnection;
                }

                // state++ turns GET_DEVICE into DEVICE_NAME, relying on the enum order.
                if (state == enmConnectionTestState.GET_DEVICE)
                    state++;
            }

            if (DetectedDevice != null)
            {
                // Every message, including the one that created the device, goes to the device;
                // once NameReceived turns true, DEVICE_NAME advances to DONE.
                DetectedDevice.ProcessMessage(m);
                if (state == enmConnectionTestState.DEVICE_NAME)
                {
                    if (DetectedDevice.NameReceived)
                        state++;
               }
            }
        }

        private void cmbConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items hold the Connection objects themselves, added in OnLoad.
            this.selectedConnection = (Connection) cmbConnection.SelectedItem;
        }

        private void btnUse_Click(object sender, EventArgs e)
        {
            // Use is only enabled in detect mode, after a device was detected and the test is
            // idle, so OK always comes with a DetectedDevice.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // In compare mode, OK only when the detected device matches number and type: compare
            // number 5 against a detected 5 of the same type gives OK.
            if (CompareDevice == null)
                DialogResult = DialogResult.Cancel;
            else if (DetectedDevice != null && DetectedDevice.DeviceNr == CompareDevice.DeviceNr && DetectedDevice.DeviceType == CompareDevice.DeviceType)
                DialogResult = DialogResult.OK;

            // Every result other than OK becomes No before closing.
            if (DialogResult != DialogResult.OK)
                DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
