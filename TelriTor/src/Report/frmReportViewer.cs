using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using TelriTor.Translation;

namespace TelriTor.Report
{
    /// <summary>
    /// Shows a report: its layout resource, data sets and parameters in a ReportViewer.
    /// </summary>
    public partial class frmReportViewer : Form
    {
        /// <summary>
        /// Creates an empty viewer.
        /// </summary>
        public frmReportViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the embedded report layout (.rdlc resource name).
        /// </summary>
        public void SetResource(string resourceName)
        {
            reportViewer.LocalReport.ReportEmbeddedResource = resourceName;
        }

        /// <summary>
        /// Adds one data set. The data set is named after the record type, so each call adds
        /// records of one ReportData subclass.
        /// </summary>
        public void AddData(List<ReportData> data)
        {
            // The records go over as an array of their own type, so the viewer sees their fields
            // and not the empty base class.
            Type type = data.Count > 0 ? data[0].GetType() : typeof(ReportData);
            Array records = Array.CreateInstance(type, data.Count);
            for (int i = 0; i < data.Count; i++)
            {
                records.SetValue(data[i], i);
            }
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource(type.Name, records));
        }

        /// <summary>
        /// Sets one report parameter.
        /// </summary>
        public void AddParameter(string name, string value)
        {
            reportViewer.LocalReport.SetParameters(new ReportParameter(name, value));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            reportViewer.RefreshReport();
        }
    }
}
