/*
 * Shows a live log of the messages the serial connection sends and receives, and lets the user
 * build and send one. Setting RS232Conn moves the event handlers to the new connection. Each event
 * formats its line on the thread that raised it, then queues adding that line to the UI thread.
 * btnSend_Click checks the destination, the link and the hex data before anything is sent, and
 * opens the connection if it is closed. It remembers when it did so, so closing the form
 * disconnects only a connection this form opened.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Terminal on a serial connection: lists every message sent and received on it and sends
    /// messages typed by the user (destination, link, data bytes in hex).
    /// </summary>
    public partial class frmTerminal : Form
    {
        private RS232Connection rs232Conn;
        /// <summary>
        /// Set when a Connect call from btnSend_Click succeeds, and never reset while the form is
        /// open. OnFormClosed reads it to decide whether to disconnect.
        /// </summary>
        private bool connectedHere;

        /// <summary>
        /// Creates the terminal.
        /// </summary>
        public frmTerminal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The serial connection shown. Setting another one (or null) stops listening to the old one.
        /// </summary>
        public RS232Connection RS232Conn
        {
            get { return rs232Conn; }
            set
            {
                // Unsubscribing first stops the old connection from adding lines to this form
                // after a switch.
                if (rs232Conn != null)
                {
                    rs232Conn.EventMessageReceived -= rs232Conn_EventMessageReceived;
                    rs232Conn.EventMessageSend -= rs232Conn_EventMessageSend;
                }
                rs232Conn = value;
                if (rs232Conn != null)
                {
                    rs232Conn.EventMessageReceived += rs232Conn_EventMessageReceived;
                    rs232Conn.EventMessageSend += rs232Conn_EventMessageSend;
                    // The label is updated only for a non-null connection, so setting null leaves
                    // the old port name shown.
                    lblPort.Text = rs232Conn.PortName;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (connectedHere && rs232Conn != null)
            {
                rs232Conn.Disconnect();
            }
            // Detaching the handlers stops a connection that outlives the form from calling
            // addLine on a closed form.
            RS232Conn = null;
            base.OnFormClosed(e);
        }

        private void rs232Conn_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            addLine("RX", m);
        }

        private void rs232Conn_EventMessageSend(Connection conn, GarrevexMessage m)
        {
            addLine("TX", m);
        }

        /// <summary>
        /// Adds one message to the list; called from the connection's threads.
        /// </summary>
        private void addLine(string direction, GarrevexMessage m)
        {
            // The low 15 bits of Link are shown as the number, and the top bit or m.Reply adds "
            // reply". For example, link 0x8005 with data {0x01, 0xAB} gives "link 5 reply [01
            // AB]", and null data gives "[]".
            string line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + direction + " " + m.SourceNr + " > " + m.DestinationNr
                + " link " + (m.Link & 0x7FFF) + (m.Reply || (m.Link & 0x8000) != 0 ? " reply" : "")
                + " [" + (m.Data == null ? "" : BitConverter.ToString(m.Data).Replace('-', ' ')) + "]";
            // BeginInvoke needs a window handle, so lines raised before the handle exists are
            // dropped.
            if (IsHandleCreated)
            {
                // Queues the update on the UI thread without blocking the connection's thread.
                BeginInvoke(new MethodInvoker(delegate
                {
                    lstMessages.Items.Add(line);
                    // Scrolls so the newest line stays visible.
                    lstMessages.TopIndex = lstMessages.Items.Count - 1;
                }));
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Old error marks are cleared, and the first field that fails validation is marked and
            // ends the send.
            errorProvider1.Clear();
            if (rs232Conn == null)
            {
                return;
            }

            int destination, link;
            if (!int.TryParse(txtBoxDestination.Text.Trim(), out destination))
            {
                errorProvider1.SetError(txtBoxDestination, Interpreter.GetTranslation("txtErrorInDeviceNr"));
                return;
            }
            // The accepted range 0..0x7FFF matches the 15 bits that addLine shows as the link
            // number.
            if (!int.TryParse(txtBoxLink.Text.Trim(), out link) || link < 0 || link > 0x7FFF)
            {
                errorProvider1.SetError(txtBoxLink, Interpreter.GetTranslation("txtErrorInValue"));
                return;
            }

            // Spaces and dashes both separate bytes, so "01 ab-FF" gives {0x01, 0xAB, 0xFF}. Empty
            // text gives no bytes. A token such as "1FF" does not fit in a byte and fails.
            string[] hex = txtBoxData.Text.Split(new[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] data = new byte[hex.Length];
            for (int i = 0; i < hex.Length; i++)
            {
                if (!byte.TryParse(hex[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out data[i]))
                {
                    errorProvider1.SetError(txtBoxData, Interpreter.GetTranslation("txtErrorInValue"));
                    return;
                }
            }

            if (!rs232Conn.Connected)
            {
                // Connect is always called. Its result is ORed in so an earlier successful connect
                // from this form is not forgotten.
                connectedHere = rs232Conn.Connect() || connectedHere;
            }

            GarrevexMessage m = new GarrevexMessage(destination, link);
            // With no bytes, Data keeps whatever value the constructor gave it.
            if (data.Length > 0)
            {
                m.Data = data;
            }
            m.Write = chkWrite.Checked;
            rs232Conn.SendMessage(m);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstMessages.Items.Clear();
        }
    }
}
