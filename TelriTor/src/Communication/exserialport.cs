/*
 * Wraps SerialPort so that closing, disposing and both reads run under one private lock. Opening
 * suppresses finalization of the base stream, and disposal re-registers it before the base dispose
 * runs. These methods hide the base members rather than override them, so the lock applies only to
 * calls made through an ExSerialPort reference.
 */
using System;
using System.IO.Ports;

namespace TelriTor.Communication
{
    /// <summary>
    /// serial port with no finalizer
    /// </summary>
    public class ExSerialPort : SerialPort
    {
        public ExSerialPort(string portName, int baudrate)
            : base(portName, baudrate)
        {
        }

        public void Open()
        {
            base.Open();
            // While the port is open, the base stream's finalizer will not run.
            GC.SuppressFinalize(base.BaseStream);
        }

        /// <summary>
        /// sync close
        /// </summary>
        public void Dispose()
        {
            // Closing and disposing under the same lock keeps any locked Read from running in
            // between.
            lock (locker)
            {
                if (IsOpen)
                {
                    base.Close();
                }
                Dispose(true);
            }
        }  

        /// <summary>
        /// sync close
        /// </summary>
        public void Close()
        {
            lock (locker)
            {
                base.Close();
            }
        }

        /// <summary>
        /// sync read
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (locker)
            {
                return base.Read(buffer, offset, count);
            }
        }

        /// <summary>
        /// sync read
        /// </summary>
        public int Read(char[] buffer, int offset, int count)
        {
            lock (locker)
            {
                return base.Read(buffer, offset, count);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Container != null)
            {
                Container.Dispose();
            }

            try
            {
                if (IsOpen)
                {
                    // Undoes the suppression from Open before the base dispose runs; any exception
                    // here is swallowed so disposal still goes on.
                    GC.ReRegisterForFinalize(BaseStream);
                }
            }
            catch { ; }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Open takes no lock; only Dispose, Close and the two Read overloads share this object.
        /// </summary>
        private object locker = new object();
    }
}
