/*
 * Runs a connection test against one network device on a background thread and writes each result
 * into the form's status labels. OnLoad and the Test button call startTest, which hands
 * testThreadFunc to ThreadManager. That method walks a state machine from START to DONE: it reads
 * deviceinfo.xml over HTTP, opens the connection, sends two rounds of five messages with fixed
 * link numbers, then sends one broadcast and waits. Connection_EventMessageReceived counts replies
 * by reading the shared testState and fills deviceNrs, which the broadcast step reads when its
 * wait ends. Every label and button change from the worker goes through setText or setEnabled, so
 * it runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Tools;
using TelriTor.Communication.Connections;
using TelriTor.Communication;
using System.Diagnostics;
using System.Threading;
using System.Xml;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Translation;

namespace TelriTor.Forms.TestNetworkDevice
{
    public partial class frmTestNetworkDevice : Form
    {
        /// <summary>
        /// Holds one tcp_channel element parsed from deviceinfo.xml. The two fields are filled from
        /// its child elements and later counted into the "used / available" text.
        /// </summary>
        private class AvailbleConnection
        {
            /// <summary>
            /// A channel counts as available only when its type text is exactly "1"; otherwise this
            /// stays false.
            /// </summary>
            private bool available = false;
            public bool AvaileAble
            {
                get { return available; }
                set { available = value; }
            }

            private string connectedIp;
            public string ConnectedIp
            {
                get { return connectedIp; }
                set { connectedIp = value; }
            }
        }

        /// <summary>
        /// Distinct source numbers of devices that answered the broadcast. The reply handler fills
        /// it and testThreadFunc reads its Count. It is cleared at the start of each test run.
        /// </summary>
        private List<int> deviceNrs = new List<int>();
        private NetworkDevice selectedNetworkDevice;
        /// <summary>
        /// An SNI reached through its Xport (older callers).
        /// </summary>
        public NetworkDevice NetworkDevice
        {
            get { return selectedNetworkDevice; }
            set { selectedNetworkDevice = value; }
        }

        /// <summary>
        /// The network device to test; when set it is used instead of NetworkDevice.
        /// </summary>
        public INetworkDevice Device { get; set; }

        /// <summary>
        /// Device takes priority; selectedNetworkDevice is read only when Device is null.
        /// </summary>
        private string ipAddress
        {
            get { return Device != null ? Device.IpAddress : selectedNetworkDevice.IpAddress; }
        }

        /// <summary>
        /// Resolved on every read with the same priority as ipAddress, so all test steps and the
        /// cleanup use one connection object.
        /// </summary>
        private Connection connection
        {
            get { return Device != null ? Device.Connection : selectedNetworkDevice.Connection; }
        }

        /// <summary>
        /// Set once the last test got a connection; Close then returns OK.
        /// </summary>
        private bool connectOk;

        public frmTestNetworkDevice()
        {
            InitializeComponent();

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Translation runs before the IP label is set, so that label is not overwritten by
            // translated text.
            Interpreter.TranslateSubControls(this, this);

            if (Device != null || selectedNetworkDevice != null)
            {
                lblIpAddress.Text = ipAddress;
            }

            // The test starts automatically when the form is first shown; btnTest only reruns it.
            startTest();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Closing is refused while a test thread is still running; the worker re-enables
            // btnClose only after it has disconnected.
            if (testThread != null && testThread.IsAlive)
            {
                e.Cancel = true;
            }

            connection.Disconnect();

            base.OnClosing(e);
        }

        private Thread testThread;
        /// <summary>
        /// Steps of the test in the order they run. The worker loop relies on DONE being the last
        /// and highest value, because it exits on testState &lt; DONE.
        /// </summary>
        private enum enmTestState
        {
            START,
            DEVICE_INFO_XML,
            CONNECT,
            SEND_XPORT,
            SEND_MICRO,
            FIND_DEVICES,
            DONE
        }
        private enmTestState testState = enmTestState.START;
        /// <summary>
        /// Shared with the reply handler. sendCount counts messages sent in the current round, and
        /// receiveCount counts matching replies.
        /// </summary>
        private int sendCount = 0;
        private int receiveCount = 0;

        private void startTest()
        {
            if (testThread != null && testThread.IsAlive)
                return;

            ThreadManager.Start(testThreadFunc, "Test "+ipAddress);
        }

        private delegate void setTextDelegate(Control c, String text);
        /// <summary>
        /// When called from the worker thread, Invoke blocks until the UI thread has run this same
        /// method again, where InvokeRequired is false and the text is set.
        /// </summary>
        private void setText(Control c, String text)
        {
            if (InvokeRequired)
            {
                Invoke(new setTextDelegate(setText), new object[] { c, text });
            }
            else
            {
                c.Text = text;
            }
        }

        private delegate void setEnabledDelegate(Control c, bool enabled);
        /// <summary>
        /// Uses the same marshalling pattern as setText, for the Enabled property.
        /// </summary>
        private void setEnabled(Control c, bool enabled)
        {
            if (InvokeRequired)
            {
                Invoke(new setEnabledDelegate(setEnabled), new object[] { c, enabled });
            }
            else
            {
                c.Enabled = enabled;
            }
        }

        /// <summary>
        /// Resets all shared counters and results first, so a rerun does not mix in values from the
        /// previous run. Any exception leaves the loop through the outer catch, and the disconnect
        /// and button re-enable steps after it still run.
        /// </summary>
        private void testThreadFunc()
        {
            Stopwatch sw = new Stopwatch();
            testState = enmTestState.START;
            sendCount = 0;
            receiveCount = 0;
            deviceNrs.Clear();
            connectOk = false;
            try
            {
                while (testState < enmTestState.DONE)
                {
                    switch (testState)
                    {
                        case enmTestState.START:
                            setEnabled(btnClose, false);
                            setEnabled(btnTest, false);
                            setText(lblFindInNetwork, "-");
                            setText(lblConnectTo, "-");
                            setText(lblConnectionsUsed, "-");
                            setText(lblCommunicationWithXport, "-");
                            setText(lblCommunicationWithMicro, "-");
                            setText(lblCommunicationWithCanBus, "-");
                            testState = enmTestState.DEVICE_INFO_XML;
                            break;

                        case enmTestState.DEVICE_INFO_XML:
                            try
                            {
                                setText(lblFindInNetwork, Interpreter.GetTranslation("txtTesting"));
                                string url = "http://" + ipAddress + "/deviceinfo.xml";
                                try
                                {
                                    // A failure to reach or parse the URL falls to the inner
                                    // catch. That marks the device not findable but still moves on
                                    // to CONNECT.
                                    XmlTextReader reader = new XmlTextReader(url);
                                    reader.DtdProcessing = DtdProcessing.Ignore;

                                    string lastNodeName = "";
                                    string lastNodeText = "";
                                    List<AvailbleConnection> availableConnections = new List<AvailbleConnection>();
                                    AvailbleConnection acon = null;

                                    while (reader.Read())
                                    {
                                        // Reaching this line means at least one node was read, and
                                        // that alone is reported as OK.
                                        setText(lblFindInNetwork, Interpreter.GetTranslation("txtOK"));
                                        switch (reader.NodeType)
                                        {
                                            case XmlNodeType.Element: // The node is an element.
                                                // lastNodeName remains the most recently opened
                                                // element, so text nodes are matched to their
                                                // enclosing leaf element such as type or
                                                // connected_ip.
                                                lastNodeName = reader.Name;
                                                if (reader.Name == "tcp_channel")
                                                {
                                                    acon = new AvailbleConnection();
                                                }
                                                break;
                                            case XmlNodeType.EndElement:
                                                // A channel is only kept when its end tag is seen,
                                                // so a truncated document drops the last open
                                                // channel.
                                                if (reader.Name == "tcp_channel" && acon != null)
                                                {
                                                    availableConnections.Add(acon);
                                                    acon = null;
                                                }
                                                break;
                                            case XmlNodeType.Text:
                                                lastNodeText = reader.Value;
                                                switch (lastNodeName)
                                                {
                                                    case "type":
                                                        if (acon != null && lastNodeText == "1")
                                                        {
                                                            acon.AvaileAble = true;
                                                        }
                                                        break;
                                                    case "connected_ip":
                                                        if (acon != null)
                                                        {
                                                            acon.ConnectedIp = lastNodeText;
                                                        }
                                                        break;
                                                }
                                                break;
                                            case XmlNodeType.Attribute: // The node is an attribute
                                                break;
                                        }
                                    }

                                    int availableConnectionCount = 0;
                                    int usedConnectionCount = 0;
                                    foreach (AvailbleConnection a in availableConnections)
                                    {
                                        if (a.AvaileAble) availableConnectionCount++;
                                        if (a.ConnectedIp != "0.0.0.0") usedConnectionCount++;
                                    }

                                    string connectionsText = usedConnectionCount + " / " + availableConnectionCount;
                                    setText(lblConnectionsUsed, connectionsText);
                                }
                                catch
                                {
                                    setText(lblFindInNetwork, Interpreter.GetTranslation("txtNotFindable"));
                                }

                                setText(lblConnectTo, Interpreter.GetTranslation("txtTesting"));
                                testState = enmTestState.CONNECT;
                                // The stopwatch starts here so that CONNECT can measure its 5 s
                                // limit from this moment.
                                sw.Start();
                            }
                            catch (Exception)
                            {
                                setText(lblFindInNetwork, Interpreter.GetTranslation("txtNotFindable"));
                                testState = enmTestState.DONE;
                            }
                            break;

                        case enmTestState.CONNECT:
                            // Connect is called again on every pass, about every 100 ms, until
                            // Connected becomes true or more than 5000 ms pass.
                            if (connection.Connected)
                            {
                                setText(lblConnectTo, Interpreter.GetTranslation("txtOK"));
                                connectOk = true;
                                testState = enmTestState.SEND_XPORT;
                                // Replies are subscribed only after the connection is up; the
                                // subscription is removed after the loop ends.
                                connection.EventMessageReceived += Connection_EventMessageReceived;
                                // Reset stops the stopwatch, so SEND_XPORT sees it not running and
                                // sends its first message at once.
                                sw.Reset();
                            }
                            else
                            {
                                if (sw.ElapsedMilliseconds > 5000)
                                {
                                    setText(lblConnectTo, Interpreter.GetTranslation("txtFailed"));
                                    testState = enmTestState.DONE;
                                }
                                else
                                {
                                    connection.Connect();
                                }
                            }
                            break;

                        case enmTestState.SEND_XPORT:
                            setText(lblCommunicationWithXport, Interpreter.GetTranslation("txtTesting"));
                            // Five messages are sent at least 500 ms apart. With the 100 ms sleep,
                            // each gap is about 600 ms in practice.
                            if (sendCount < 5)
                            {
                                if (!sw.IsRunning || sw.ElapsedMilliseconds > 500)
                                {
                                    connection.SendMessage(new GarrevexMessage(1002, 31792));
                                    sw.Reset();
                                    sw.Start();
                                    sendCount++;
                                }
                            }
                            else
                            {
                                // Replies are allowed more than 1000 ms after the fifth send. Then
                                // the result is shown as "received / sent", for example "4 / 5".
                                if (sw.ElapsedMilliseconds > 1000)
                                {
                                    string xportText = receiveCount + " / " + sendCount;
                                    setText(lblCommunicationWithXport, xportText);
                                    // The counters are zeroed for the next round. The stopwatch
                                    // keeps running past 1000 ms, so SEND_MICRO's first send
                                    // happens at once.
                                    testState = enmTestState.SEND_MICRO;
                                    sendCount = 0;
                                    receiveCount = 0;
                                }
                            }
                            break;

                        // Uses the same five-send, 500 ms and 1000 ms timing as SEND_XPORT, with a
                        // different link number.
                        case enmTestState.SEND_MICRO:
                            setText(lblCommunicationWithMicro, Interpreter.GetTranslation("txtTesting"));
                            if (sendCount < 5)
                            {
                                if (!sw.IsRunning || sw.ElapsedMilliseconds > 500)
                                {
                                    connection.SendMessage(new GarrevexMessage(1001, 28674));
                                    sw.Reset();
                                    sw.Start();
                                    sendCount++;
                                }
                            }
                            else
                            {
                                if (sw.ElapsedMilliseconds > 1000)
                                {
                                    string microText = receiveCount + " / " + sendCount;
                                    setText(lblCommunicationWithMicro, microText);
                                    testState = enmTestState.FIND_DEVICES;
                                    // Stopping the stopwatch makes FIND_DEVICES send its broadcast
                                    // on its first pass.
                                    sw.Reset();
                                }
                            }
                            break;

                        case enmTestState.FIND_DEVICES:
                            setText(lblCommunicationWithCanBus, Interpreter.GetTranslation("txtTesting"));
                            // The broadcast is sent only once. Every later pass just waits until
                            // more than 7000 ms have passed while the handler collects answers.
                            if (!sw.IsRunning)
                            {
                                GarrevexMessage m = new GarrevexMessage();
                                m.Broadcast = true;
                                m.Link = 146;
                                connection.SendMessage(m);
                                sw.Reset();
                                sw.Start();
                            }
                            else
                            {
                                if (sw.ElapsedMilliseconds > 7000)
                                {
                                    testState = enmTestState.DONE;
                                    string devicesText = deviceNrs.Count + " " + Interpreter.GetTranslation("txtDevicesFound").ToLower();
                                    // The singular translation is used only for exactly one
                                    // device. Zero and two or more use the plural.
                                    if (deviceNrs.Count == 1)
                                    {
                                        devicesText = deviceNrs.Count + " " + Interpreter.GetTranslation("txtDeviceFound").ToLower();
                                    }
                                    setText(lblCommunicationWithCanBus, devicesText);
                                }
                            }
                            break;

                        case enmTestState.DONE:
                        default:
                            testState = enmTestState.DONE;
                            break;
                    }
                    // Each pass handles one state and then sleeps 100 ms, so every timeout is
                    // checked at about that granularity. (No DoEvents here: this is not the UI
                    // thread, and under Mono pumping the UI from it crashes.)
                    Thread.Sleep(100);
                }
            }
            catch
            {

            }

            // This runs after both a normal DONE and an exception, so the connection is always
            // dropped and the buttons are enabled again.
            connection.Disconnect();
            connection.EventMessageReceived -= Connection_EventMessageReceived;
            setEnabled(btnClose, true);
            setEnabled(btnTest, true);
        }

        /// <summary>
        /// testState is read here while the worker thread changes it, so a reply is counted against
        /// whichever phase is current when it arrives.
        /// </summary>
        private void Connection_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            // Replies are counted according to the current state, so a reply that arrives after
            // its phase has ended is not counted. The reply bit (15) is masked off.
            int link = m.Link & 0x7FFF;
            switch (testState)
            {
                case enmTestState.SEND_XPORT:
                    if (link == 31792)
                    {
                        receiveCount++;
                    }
                    break;
                case enmTestState.SEND_MICRO:
                    if (link == 28674)
                    {
                        receiveCount++;
                    }
                    break;
                case enmTestState.FIND_DEVICES:
                    // Only source numbers up to 1000 are kept, and each is kept once, so repeated
                    // answers from one device count once.
                    if (link == 146 && m.SourceNr<=1000 && !deviceNrs.Contains(m.SourceNr))
                    {
                        deviceNrs.Add(m.SourceNr);
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            startTest();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form. OK means the last test reached the
            // connected state, even if later steps failed.
            DialogResult = connectOk ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
