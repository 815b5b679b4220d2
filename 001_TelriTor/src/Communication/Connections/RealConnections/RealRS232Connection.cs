using System;

namespace TelriTor.Communication.Connections.RealConnections
{
    /// <summary>
    /// The serial link behind an RS232Connection; its name is the port name.
    /// </summary>
    public class RealRS232Connection : RealByteConnection
    {
        /// <summary>
        /// The logical connection this link serves.
        /// </summary>
        public static new Type ReflectedType { get { return typeof(RS232Connection); } }

        /// <summary>
        /// Baud rate of the port.
        /// </summary>
        public const int BAUDRATE = 19200;

        private ExSerialPort port = null;

        /// <summary>
        /// A link over the named serial port.
        /// </summary>
        public RealRS232Connection(string portName) : base(portName)
        {
        }

        protected override bool open()
        {
            port = new ExSerialPort(Name, BAUDRATE);
            port.Open();
            return true;
        }

        protected override void close()
        {
            ExSerialPort p = port;
            port = null;
            if (p != null)
                p.Dispose();
        }

        protected override void write(byte[] bytes)
        {
            port.Write(bytes, 0, bytes.Length);
        }

        protected override int read(byte[] buffer)
        {
            ExSerialPort p = port;
            if (p == null || !p.IsOpen)
                return -1;
            int available = p.BytesToRead;
            if (available == 0)
                return 0;
            return p.Read(buffer, 0, Math.Min(available, buffer.Length));
        }
    }
}
