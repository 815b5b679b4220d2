using System;

namespace TelriTor.Report.Scankey
{
    /// <summary>
    /// One row of the Scankey access log as printed.
    /// </summary>
    public class ScankeyLogReportData : ReportData
    {
        /// <summary>
        /// Device number of the Scankey that logged the row.
        /// </summary>
        public int DeviceNr { get; set; }

        /// <summary>
        /// Name of the Scankey.
        /// </summary>
        public string Scankey { get; set; }

        /// <summary>
        /// Time the Scankey logged the row.
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Number of the key used.
        /// </summary>
        public int KeyNr { get; set; }

        /// <summary>
        /// Name of the key's user.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Number of the key's group.
        /// </summary>
        public int GroupNr { get; set; }

        /// <summary>
        /// Name of the key's group.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Access result.
        /// </summary>
        public string Status { get; set; }
    }
}
