using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using log4net;

namespace TelriTor.Tools
{
    /// <summary>
    /// Restarts the program through RestartApplication.exe, which sits beside it.
    /// </summary>
    public static class ApplicationManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ApplicationManager));

        /// <summary>
        /// Starts RestartApplication, which waits up to delay ms for this process to end and then
        /// starts the program again (as administrator when admin is set). The caller must then
        /// exit. False when the helper cannot be started.
        /// </summary>
        public static bool Restart(bool admin, int delay)
        {
            try
            {
                string helper = Path.Combine(Application.StartupPath, "RestartApplication.exe");
                string args = "-p" + Process.GetCurrentProcess().Id + " -d" + delay + " \"-f" + Application.ExecutablePath + "\"";
                if (admin)
                    args += " -a";
                ProcessStartInfo psi;
                if (Type.GetType("Mono.Runtime") != null)
                    psi = new ProcessStartInfo("mono", "\"" + helper + "\" " + args);
                else
                    psi = new ProcessStartInfo(helper, args);
                psi.UseShellExecute = false;
                Process.Start(psi);
                log.Info("[ApplicationManager] Restart: " + psi.FileName + " " + psi.Arguments);
                return true;
            }
            catch (Exception ex)
            {
                log.Error("[ApplicationManager] Restart failed", ex);
                return false;
            }
        }
    }
}
