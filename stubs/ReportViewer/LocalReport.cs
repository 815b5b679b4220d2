// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Microsoft Report Viewer): holds the report
// definition name, its data sources and parameters for the plain ReportViewer stand-in.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A report processed locally: definition name, data sources and parameters.
    /// </summary>
    public class LocalReport
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        /// <summary>
        /// Name of the embedded .rdlc resource holding the layout.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }

        /// <summary>
        /// The data the report shows.
        /// </summary>
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>
        /// Sets one report parameter, replacing one of the same name.
        /// </summary>
        public void SetParameters(ReportParameter parameter)
        {
            Parameters.RemoveAll(p => p.Name == parameter.Name);
            Parameters.Add(parameter);
        }
    }

    /// <summary>
    /// The data sources of a report.
    /// </summary>
    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }
}
