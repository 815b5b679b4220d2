namespace TelriTor.Report.Scankey
{
    /// <summary>
    /// The translated column captions of the Scankey log report, handed over as a data set of one
    /// record.
    /// </summary>
    public class ScankeyLogReportTexts : ReportData
    {
        /// <summary>
        /// Caption of the Scankey column.
        /// </summary>
        public string ScankeyText { get; set; }

        /// <summary>
        /// Caption of the timestamp column.
        /// </summary>
        public string TimestampText { get; set; }

        /// <summary>
        /// Caption of the key number column.
        /// </summary>
        public string KeyNrText { get; set; }

        /// <summary>
        /// Caption of the user name column.
        /// </summary>
        public string UserNameText { get; set; }

        /// <summary>
        /// Caption of the group number column.
        /// </summary>
        public string GroupNrText { get; set; }

        /// <summary>
        /// Caption of the group name column.
        /// </summary>
        public string GroupNameText { get; set; }

        /// <summary>
        /// Caption of the status column.
        /// </summary>
        public string StatusText { get; set; }
    }
}
