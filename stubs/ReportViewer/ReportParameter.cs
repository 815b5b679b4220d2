// Stand-in for Microsoft.Reporting.WinForms.ReportParameter (Microsoft Report Viewer).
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
        {
            Name = name;
            Values.Add(value);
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
}
