using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using TelriTor.Tools;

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
        private FileStream ptyStream = null;
        private FileStream ptyInput = null;
        private Thread ptyReader = null;
        private readonly List<byte> ptyReceived = new List<byte>();

        /// <summary>
        /// A link over the named serial port.
        /// </summary>
        public RealRS232Connection(string portName) : base(portName)
        {
        }

        protected override bool open()
        {
            try
            {
                port = new ExSerialPort(Name, BAUDRATE);
                port.Open();
            }
            catch (IOException) when (File.Exists(Name))
            {
                // Mono 6.8 cannot open a pseudo terminal (a socat pty) as a serial port: setting
                // DTR fails there. Such a port is read and written as a file, one stream each way:
                // a Mono FileStream that has read sends the read bytes out again with its next write.
                port = null;
                ptyStream = new FileStream(Name, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                FileStream s = new FileStream(Name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                ptyInput = s;
                ptyReader = ThreadManager.Start(() => readPty(s), "RealRS232Connection.read " + Name);
            }
            return true;
        }

        private void readPty(FileStream s)
        {
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                while ((n = s.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (ptyReceived)
                    {
                        for (int i = 0; i < n; i++)
                            ptyReceived.Add(buffer[i]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void close()
        {
            ExSerialPort p = port;
            port = null;
            if (p != null)
                p.Dispose();
            FileStream s = ptyStream, i = ptyInput;
            ptyStream = null;
            ptyInput = null;
            if (s != null)
                s.Dispose();
            if (i != null)
                i.Dispose();
        }

        protected override void write(byte[] bytes)
        {
            if (ptyStream != null)
            {
                ptyStream.Write(bytes, 0, bytes.Length);
                ptyStream.Flush();
            }
            else
            {
                port.Write(bytes, 0, bytes.Length);
            }
        }

        protected override int read(byte[] buffer)
        {
            if (ptyStream != null)
            {
                lock (ptyReceived)
                {
                    if (ptyReceived.Count == 0)
                        return ptyReader.IsAlive ? 0 : -1;
                    int count = Math.Min(ptyReceived.Count, buffer.Length);
                    ptyReceived.CopyTo(0, buffer, 0, count);
                    ptyReceived.RemoveRange(0, count);
                    return count;
                }
            }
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
