namespace TelriTor.Report
{
    /// <summary>
    /// Base of one record handed to frmReportViewer. Each subclass is one data set of a report; its
    /// public properties are the fields of that data set.
    /// </summary>
    public abstract class ReportData
    {
    }
}
