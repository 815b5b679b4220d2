using System;
using TelriTor.Devices;

namespace TelriTor.Communication
{
    /// <summary>
    /// One message between the PC and a device: a link number with optional data. The
    /// constructors address it already (source = the PC, destination = the device or the given
    /// number), because many callers hand it straight to a Connection and bypass NetworkInterface.
    /// </summary>
    public class GarrevexMessage
    {
        /// <summary>
        /// Handler for the message events; it gets the reply (EventReplyReceived) or this message.
        /// </summary>
        public delegate void EventGarrevexMessageDelegate(GarrevexMessage message);

        /// <summary>
        /// Raised when the reply to this message arrives.
        /// </summary>
        public event EventGarrevexMessageDelegate EventReplyReceived;
        /// <summary>
        /// Raised when RetryManager gives up waiting for the reply.
        /// </summary>
        public event EventGarrevexMessageDelegate EventReplyTimeout;
        /// <summary>
        /// Raised each time the message has been written to a connection.
        /// </summary>
        public event EventGarrevexMessageDelegate EventMessageSend;

        /// <summary>
        /// The Ethernet (XPort) links of an SNI; the values are those of Xport.Links.
        /// </summary>
        public enum enmLink
        {
            ETHERNET_RESET = 31776,             // LINK_XPORTACT_RESETXPORT
            ETHERNET_CONFIG_LOCAL_IP = 31792,   // LINK_XPORTACT_GETIPNUMBER
            ETHERNET_SET_IP = 31968,            // LINK_XPORTACT_XPORTSETIP
            ETHERNET_SET_SUBNET = 31969,        // LINK_XPORTACT_XPORTSETSUBNET
            ETHERNET_SET_GATEWAY = 31970,       // LINK_XPORTACT_XPORTSETGATEWAY
            ETHERNET_SET_DNS = 31971,           // LINK_XPORTACT_XPORTSETDNS
            ETHERNET_CONFIG_IP = 31973,         // LINK_XPORTACT_XPORTGETIP
            ETHERNET_CONFIG_SUBNET = 31974,     // LINK_XPORTACT_XPORTGETSUBNET
            ETHERNET_CONFIG_GATEWAY = 31975,    // LINK_XPORTACT_XPORTGETGATEWAY
            ETHERNET_CONFIG_DNS = 31976,        // LINK_XPORTACT_XPORTGETDNS
            ETHERNET_CONFIG_MAC = 31977,        // LINK_XPORTACT_XPORTGETMAC
        }

        private DateTime lastSend = DateTime.MinValue;

        /// <summary>
        /// The data bytes; null when the message carries none.
        /// </summary>
        public byte[] Data { get; set; }
        /// <summary>
        /// The link number; bit 15 marks a reply until NetworkInterface clears it.
        /// </summary>
        public ushort Link { get; set; }
        /// <summary>
        /// The device this message is for or came from.
        /// </summary>
        public GarrevexDevice Device { get; set; }
        /// <summary>
        /// Number of the sender.
        /// </summary>
        public int SourceNr { get; set; }
        /// <summary>
        /// Number of the addressee.
        /// </summary>
        public int DestinationNr { get; set; }
        /// <summary>
        /// True for a received reply.
        /// </summary>
        public bool Reply { get; set; }
        /// <summary>
        /// True when the message goes to every device.
        /// </summary>
        public bool Broadcast { get; set; }
        /// <summary>
        /// True when the data is written to the device.
        /// </summary>
        public bool Write { get; set; }
        /// <summary>
        /// False when no reply is awaited.
        /// </summary>
        public bool ReplyRequested { get; set; }
        /// <summary>
        /// Name of the connection the message came in on.
        /// </summary>
        public string ReceivedVia { get; set; }
        /// <summary>
        /// When the message was made.
        /// </summary>
        public DateTime Created { get; private set; }

        /// <summary>
        /// When the message was last written to a connection; setting it raises EventMessageSend.
        /// </summary>
        public DateTime LastSend
        {
            get { return lastSend; }
            set
            {
                lastSend = value;
                EventMessageSend?.Invoke(this);
            }
        }

        /// <summary>
        /// The link's name as the device knows it, or the number.
        /// </summary>
        public string LinkName
        {
            get
            {
                string name = Device != null ? Device.GetLinkName(Link) : null;
                return string.IsNullOrEmpty(name) ? Link.ToString() : name;
            }
        }

        /// <summary>
        /// An empty message from the PC.
        /// </summary>
        public GarrevexMessage()
        {
            Created = DateTime.Now;
            ReplyRequested = true;
            SourceNr = NetworkInterface.DeviceNrPC;
        }

        /// <summary>
        /// A broadcast of the link to every device.
        /// </summary>
        public GarrevexMessage(int link) : this()
        {
            Link = (ushort)link;
            Broadcast = true;
            DestinationNr = GarrevexDevice.BROADCAST_ID;
        }

        /// <summary>
        /// A message to the device number for the link.
        /// </summary>
        public GarrevexMessage(int deviceNr, int link) : this()
        {
            Link = (ushort)link;
            DestinationNr = deviceNr;
        }

        /// <summary>
        /// A message to the device for the link.
        /// </summary>
        public GarrevexMessage(GarrevexDevice device, int link) : this(device, link, null)
        {
        }

        /// <summary>
        /// A message to the device for the link, with data.
        /// </summary>
        public GarrevexMessage(GarrevexDevice device, int link, byte[] data) : this()
        {
            Link = (ushort)link;
            Data = data;
            Device = device;
            if (device != null)
                DestinationNr = device.CommunicatingDevNr;
        }

        /// <summary>
        /// A message to the device for the link given as an enum value.
        /// </summary>
        public GarrevexMessage(GarrevexDevice device, Enum link) : this(device, link, null)
        {
        }

        /// <summary>
        /// A message to the device for the link given as an enum value, with data.
        /// </summary>
        public GarrevexMessage(GarrevexDevice device, Enum link, byte[] data)
            : this(device, unchecked((int)Convert.ToInt64(link)), data)
        {
        }

        /// <summary>
        /// Reads the 16-bit little-endian word at byte offset 2 * index.
        /// </summary>
        public ushort GetDataUI(int index)
        {
            return (ushort)(Data[2 * index] | (Data[2 * index + 1] << 8));
        }

        /// <summary>
        /// Writes the value as a 16-bit little-endian word at byte offset 2 * index.
        /// </summary>
        public void SetDataUI(int index, uint value)
        {
            Data[2 * index] = (byte)value;
            Data[2 * index + 1] = (byte)(value >> 8);
        }

        /// <summary>
        /// Hands the reply to the subscribers of EventReplyReceived.
        /// </summary>
        public void ReplyReceived(GarrevexMessage reply)
        {
            EventReplyReceived?.Invoke(reply);
        }

        /// <summary>
        /// Tells the subscribers of EventReplyTimeout that no reply came.
        /// </summary>
        public void ReplyTimeout()
        {
            EventReplyTimeout?.Invoke(this);
        }

        /// <summary>
        /// Takes the message out of the retry bookkeeping.
        /// </summary>
        public void Remove()
        {
            RetryManager.Remove(this);
        }

        public override string ToString()
        {
            return "[" + SourceNr + "->" + DestinationNr + "] " + LinkName + (Data != null ? " (" + Data.Length + " bytes)" : "");
        }
    }
}
