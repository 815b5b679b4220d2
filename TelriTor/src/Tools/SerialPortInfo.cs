using System;
using System.IO;
using log4net;

namespace TelriTor.Tools
{
    /// <summary>
    /// Writes what is known of a COM port's adapter to the support log.
    /// </summary>
    public static class SerialPortInfo
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SerialPortInfo));

        /// <summary>
        /// Logs and returns the adapter information of a port (the kernel's device description
        /// where there is one).
        /// </summary>
        public static string GetInfo(string port)
        {
            string info = port;
            try
            {
                string uevent = Path.Combine("/sys/class/tty", Path.GetFileName(port), "device", "uevent");
                if (File.Exists(uevent))
                {
                    info += ": " + File.ReadAllText(uevent).Replace(Environment.NewLine, " ").Trim();
                }
            }
            catch (Exception ex)
            {
                log.Warn("[SerialPortInfo] No information for " + port, ex);
            }
            log.Info("[SerialPortInfo] " + info);
            return info;
        }
    }
}
