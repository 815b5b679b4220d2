using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using log4net;

namespace TelriTor.Tools
{
    /// <summary>
    /// Tells whether the program already runs, for this user or another one. A running copy leaves
    /// its process id and user in Running.txt in the program's data folder.
    /// </summary>
    public static class ApplicationRunningHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ApplicationRunningHelper));

        /// <summary>
        /// Whether another copy runs.
        /// </summary>
        public enum enmStatus
        {
            StatusNotRunning,
            StatusRunningByCurrentUser,
            StatusRunningByOtherUser
        }

        /// <summary>
        /// Checks for another running copy and registers this one.
        /// </summary>
        public static enmStatus AlreadyRunning()
        {
            enmStatus status = enmStatus.StatusNotRunning;
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "Garrevex", Application.ProductName, "Running.txt");
            int ownPid = Process.GetCurrentProcess().Id;
            try
            {
                if (File.Exists(file))
                {
                    string[] parts = File.ReadAllText(file).Split(new[] { ';' }, 2);
                    int pid;
                    if (parts.Length == 2 && int.TryParse(parts[0], out pid) && pid != ownPid && isRunning(pid))
                    {
                        status = parts[1].Trim() == Environment.UserName
                            ? enmStatus.StatusRunningByCurrentUser
                            : enmStatus.StatusRunningByOtherUser;
                    }
                }
                if (status == enmStatus.StatusNotRunning)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllText(file, ownPid + ";" + Environment.UserName);
                }
            }
            catch (Exception ex)
            {
                log.Warn("[ApplicationRunningHelper] Check failed", ex);
            }
            return status;
        }

        private static bool isRunning(int pid)
        {
            try
            {
                return !Process.GetProcessById(pid).HasExited;
            }
            catch
            {
                return false;
            }
        }
    }
}
