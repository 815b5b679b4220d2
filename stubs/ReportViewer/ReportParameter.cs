// Stand-in for Microsoft.Reporting.WinForms.ReportParameter and its enums (Microsoft Report Viewer).
using System.Collections.Specialized;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A named report parameter with its values.
    /// </summary>
    public class ReportParameter
    {
        /// <summary>
        /// Creates a parameter with one value.
        /// </summary>
        public ReportParameter(string name, string value)
            : this(name, new[] { value })
        {
        }

        /// <summary>
        /// Creates a parameter with several values.
        /// </summary>
        public ReportParameter(string name, string[] values)
        {
            Name = name;
            Values.AddRange(values);
        }

        /// <summary>
        /// Name of the parameter in the report definition.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The values.
        /// </summary>
        public StringCollection Values { get; } = new StringCollection();
    }

    /// <summary>
    /// How the viewer shows a report.
    /// </summary>
    public enum DisplayMode
    {
        /// <summary>Screen layout.</summary>
        Normal,
        /// <summary>Page layout as printed.</summary>
        PrintLayout
    }

    /// <summary>
    /// Where a report is processed.
    /// </summary>
    public enum ProcessingMode
    {
        /// <summary>In this program.</summary>
        Local,
        /// <summary>On a report server.</summary>
        Remote
    }
}
