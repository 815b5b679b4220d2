// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft Report Viewer, not served by any
// package registry). It does not render .rdlc layouts: it shows each data source of its LocalReport
// plainly in a grid, one tab per data source, with the report parameters above.
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Control that shows a local report: here the report's data sources as plain grids.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly Label lblParameters = new Label();
        private readonly TabControl tabData = new TabControl();

        /// <summary>
        /// Creates an empty viewer.
        /// </summary>
        public ReportViewer()
        {
            LocalReport = new LocalReport();
            tabData.Dock = DockStyle.Fill;
            lblParameters.Dock = DockStyle.Top;
            lblParameters.AutoSize = true;
            Controls.Add(tabData);
            Controls.Add(lblParameters);
        }

        /// <summary>
        /// The report shown.
        /// </summary>
        public LocalReport LocalReport { get; }

        /// <summary>
        /// Shows the report's current data sources and parameters.
        /// </summary>
        public void RefreshReport()
        {
            tabData.TabPages.Clear();
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.DataSource = source.Value is IEnumerable || source.Value is IListSource ? source.Value : new object[] { source.Value };
                TabPage page = new TabPage(source.Name);
                page.Controls.Add(grid);
                tabData.TabPages.Add(page);
            }
            string text = "";
            foreach (ReportParameter parameter in LocalReport.Parameters)
                text += parameter.Name + ": " + string.Join(", ", parameter.Values.Cast<string>()) + "\r\n";
            lblParameters.Text = text.TrimEnd();
        }
    }
}
