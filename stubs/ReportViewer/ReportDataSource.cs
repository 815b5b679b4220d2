// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (Microsoft Report Viewer): a named data set of a report.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A named data set of a report: a list, DataTable or other enumerable of records.
    /// </summary>
    public class ReportDataSource
    {
        /// <summary>
        /// Creates a data source of the given name holding the given data.
        /// </summary>
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        /// <summary>
        /// Name of the data set in the report definition.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The records.
        /// </summary>
        public object Value { get; set; }
    }
}
