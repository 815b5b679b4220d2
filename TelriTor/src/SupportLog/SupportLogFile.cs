using System;

namespace TelriTor.SupportLog
{
    /// <summary>
    /// One log file of the support log and the day it belongs to.
    /// </summary>
    public class SupportLogFile
    {
        /// <summary>
        /// Full path of the file.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// The day of the log.
        /// </summary>
        public DateTime Created { get; set; }

        /// <summary>
        /// The file name without its folder.
        /// </summary>
        public string FileName
        {
            get { return Path == null ? "" : System.IO.Path.GetFileName(Path.Replace('\\', '/')); }
        }

        /// <summary>
        /// Orders the oldest first.
        /// </summary>
        public static int SortByDate(SupportLogFile a, SupportLogFile b)
        {
            return a.Created.CompareTo(b.Created);
        }

        public override string ToString()
        {
            return Created.ToString("yyyy-MM-dd") + "  " + FileName;
        }
    }
}
