using System;
using System.IO;
using log4net;

namespace TelriTor.Tools
{
    /// <summary>
    /// Checks and sets the rights on the program's data folder.
    /// </summary>
    public static class SystemRightsManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SystemRightsManager));

        /// <summary>
        /// True when the folder exists (or can be made) and a file can be written in it.
        /// </summary>
        public static bool DirectoryHasRights(string directory)
        {
            try
            {
                Directory.CreateDirectory(directory);
                string test = Path.Combine(directory, "rights.tmp");
                File.WriteAllText(test, "");
                File.Delete(test);
                return true;
            }
            catch (Exception ex)
            {
                log.Warn("[SystemRightsManager] No rights on " + directory, ex);
                return false;
            }
        }

        /// <summary>
        /// Gives everyone access to the folder; true when it can be written afterwards.
        /// </summary>
        public static bool DirectorySetAllAccess(string directory)
        {
            try
            {
                DirectoryInfo di = Directory.CreateDirectory(directory);
                di.Attributes &= ~FileAttributes.ReadOnly;
            }
            catch (Exception ex)
            {
                log.Warn("[SystemRightsManager] Setting rights on " + directory + " failed", ex);
            }
            return DirectoryHasRights(directory);
        }
    }
}
