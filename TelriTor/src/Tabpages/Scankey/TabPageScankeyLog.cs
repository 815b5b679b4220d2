/*
 * Shows a scankey access log read from a SQL Server database and edits the selected scankey's log
 * settings. Open, UpdateUI, Read, Write, TimerTick and Close override the base control's
 * lifecycle: UpdateUI rebuilds the scankey list and license flags, and Read and Write move the log
 * interval between its text box and the device. Show log runs getData on a separate thread, which
 * connects, queries a date range, builds hidden grid rows and then calls applyFilters to reveal
 * the matching ones. The filter fields are shared state, written by the event handlers and read by
 * applyFilters; printing uses only the rows left visible.
 */
#region ..........USING DIRECTIVES..........
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using log4net;
using TelriTor.Devices;
using TelriTor.Database;
using TelriTor.Tabpages;
using TelriTor.Report;
using TelriTor.Report.Scankey;
using TelriTor.Settings;
using TelriTor.Tools;
using TelriTor.Translation;
using TelriTor.Tools.Controls;
#endregion

namespace TelriTor.Tabpages.Scankey
{
    public partial class tabPageScankeyLog : GarrevexUserControl
    {
        #region ..........VARIABLES..........

        /// <summary>
        /// Scankeys sorted by device number, in the same order as the filter combo items after its
        /// first "all" entry, so combo index i maps to scankeys[i - 1].
        /// </summary>
        private List<Devices.Scankey> scankeys = new List<Devices.Scankey>();
        /// <summary>
        /// True when any Sni device reports the log license; it gates the whole log group box and
        /// is recomputed by UpdateUI and by every TimerTick.
        /// </summary>
        private bool licensePresent;
        /// <summary>
        /// Set by UpdateUI when any Sni device reports the hour registration license; together with
        /// licensePresent it decides whether the interval box and the enable combo can be used.
        /// </summary>
        private bool hourregistraionPresent;
        /// <summary>
        /// Scankey filter used by applyFilters; null means rows from every scankey are shown.
        /// </summary>
        private Devices.Scankey logScankey = null;
        /// <summary>
        /// Case-insensitive substring filter on the key number column; an empty string disables
        /// this filter, and the same holds for the three fields below on their own columns.
        /// </summary>
        private string logKeyNr = "";
        private string logUsername = "";
        private string logGroupNr = "";
        private string logGroupName = "";
        /// <summary>
        /// Thread of the last log load; btnShowLog_Click refuses to start another while it is
        /// alive, and TimerTick shows the wait cursor meanwhile.
        /// </summary>
        private Thread thread = null;

        #endregion

        #region ..........CONSTRUCTOR, INIT & CLOSE..........

        /// <summary>
        /// Builds the controls declared in the designer part; device data is loaded later through
        /// Open and UpdateUI.
        /// </summary>
        public tabPageScankeyLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the page for the selected device: the enable combo is bound to a tag that
        /// depends on the device model, and the last action label gets either a live status tag or
        /// a static translated not-available text depending on the device software version.
        /// </summary>
        public override void Open()
        {
            errorProvider.Clear();

            // Scankey3 devices use their own configuration tag; every other device falls back to
            // the Scankey2 tag.
            if (SelectedDevice is Devices.Scankey3)
            {
                cmbLogEnabled.SetTag("LINK_SCANKEY3CFG_ENABLELOG", true);
            }
            else
            {
                cmbLogEnabled.SetTag("LINK_SCANKEY2CFG_ENABLELOG", true);
            }

            // For software older than 4.0g the label is switched to a static tag so it is no
            // longer bound to the device status.
            if (SelectedDevice.SoftwareVersion < new Tools.Types.SoftwareVersion(4, 0, 'g')) // Bug in versions < 4.0g
            {
                lblLastAction.SetTag("STATIC", true);
                lblLastAction.SetText(Interpreter.GetTranslation("txtNA"), true);
            }
            else
            {
                lblLastAction.SetTag("STATUS_SCANKEY3ACT_GETLASTLOG___00", true);
            }

            // Rows from a previous device are cleared before base.Open runs.
            dgvLog.ClearDgv();
            base.Open();
        }

        /// <summary>
        /// Rebuilds the scankey combo and the license flags from AllDevices, then refreshes the
        /// license note and resets the time boxes.
        /// </summary>
        public override void UpdateUI()
        {
            base.UpdateUI();

            cmbScankeys.Items.Clear();
            // Index 0 is always the "all scankeys" entry; cmbScankeys_SelectedIndexChanged relies
            // on this offset.
            cmbScankeys.Items.Add(Interpreter.GetTranslation("txtAllScankeys"));
            scankeys.Clear();
            // Reset before the scan so a removed license is picked up; it becomes true if any Sni
            // device has the log license.
            licensePresent = false;
            foreach (GarrevexDevice bd in AllDevices)
            {
                if (bd is Devices.Scankey) scankeys.Add(bd as Devices.Scankey);
                if (bd is Devices.Sni)
                {
                    Devices.Sni sni = (Devices.Sni)bd;
                    if (sni.LicenseCodePresent(Devices.Functions.License.Code.LogLicense))
                    {
                        licensePresent = true;
                    }
                    if (sni.LicenseCodePresent(Devices.Functions.License.Code.HourRegistration))
                    {
                        hourregistraionPresent = true;
                    }
                }
            }
            updateNote();

            // Sorted before the combo is filled so each combo position lines up with the list
            // index plus one.
            scankeys.Sort(Devices.Scankey.CompareByDevNr);
            foreach (Devices.Scankey scankey in scankeys)
            {
                cmbScankeys.Items.Add(scankey.DeviceNr.ToString() + ". " + scankey.Name);
            }

            // When nothing is selected, the item built from the selected device's number and name
            // is chosen, using the same "nr. name" format as the items added above.
            if (cmbScankeys.SelectedIndex < 0)
            {
                cmbScankeys.SelectedItem = SelectedDevice.DeviceNr + ". " + SelectedDevice.Name;
            }

            // Tijden
            mskTxtFrom.SetText("00:00");
            // Together with the preceding line this resets the default time window to a whole day,
            // 00:00 to 23:59, on every UpdateUI.
            mskTxtTo.SetText("23:59");
        }

        /// <summary>
        /// The enable combo is disabled on close; Open and updateNote enable it again when a
        /// license allows.
        /// </summary>
        public override bool Close()
        {
            cmbLogEnabled.SetEnabled(false, true);
            return base.Close();
        }

        /// <summary>
        /// Applies the license flags to the UI: the no-license panel is shown and brought to the
        /// front when the log license is missing, the log group is enabled only with the log
        /// license, and the interval box and enable combo are enabled with either the log or the
        /// hour registration license.
        /// </summary>
        private void updateNote()
        {
            pnlNoLicence.SetVisible(!licensePresent);
            pnlNoLicence.BringToFront();
            grpLog.SetEnabled(licensePresent, true);
            txtBoxLogInterval.SetEnabled(licensePresent | hourregistraionPresent, true);
            cmbLogEnabled.SetEnabled(licensePresent | hourregistraionPresent, true);
        }

        /// <summary>
        /// Runs on each timer tick; it checks again for the log license so the note updates without
        /// a full UpdateUI, and sets the cursor from the load thread state.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();

            // Licentie updaten
            bool updatedLicensePresent = false;
            // Any exception during the scan leaves licensePresent and the note as they were before
            // this tick.
            try
            {
                foreach (GarrevexDevice bd in AllDevices)
                {
                    if (bd is Devices.Sni)
                    {
                        Devices.Sni sni = (Devices.Sni)bd;
                        if (sni.LicenseCodePresent(Devices.Functions.License.Code.LogLicense))
                        {
                            updatedLicensePresent = true;
                        }
                    }
                }
                // Unlike UpdateUI, this scan only refreshes the log license flag;
                // hourregistraionPresent is left unchanged.
                licensePresent = updatedLicensePresent;
                updateNote();
            }
            catch
            { 
            }

            // Show Loading cursor
            if (thread != null)
            {
                // The wait cursor stays while getData is still running; once the thread has
                // finished or none was started, the default cursor returns.
                if (thread.IsAlive)
                {
                    Cursor = Cursors.WaitCursor;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region ..........READ & WRITE..........

        /// <summary>
        /// Copies the selected scankey's log interval into the text box and marks it with the OK
        /// colour; other device types leave the box unchanged.
        /// </summary>
        public override void Read()
        {
            errorProvider.Clear();

            if (SelectedDevice is Devices.Scankey)
            {
                Devices.Scankey scankey = (Devices.Scankey)SelectedDevice;
                txtBoxLogInterval.SetText(scankey.LogInterval.ToString());
                txtBoxLogInterval.SetColor(ControlFunctions.CONTROL_COLOR_OK);
            }

            base.Read();
        }

        /// <summary>
        /// Parses the interval text and writes it to the selected scankey, clamping it to a minimum
        /// of 30 seconds.
        /// </summary>
        public override void Write()
        {
            errorProvider.Clear();

            if (SelectedDevice is Devices.Scankey)
            {
                Devices.Scankey scankey = (Devices.Scankey)SelectedDevice;
                try
                {
                    int logInterval = int.Parse(txtBoxLogInterval.Text);
                    // Values below 30 are raised to 30 and still written, with an error icon
                    // beside the unit label; for example "10" is stored as 30 and the box then
                    // shows 30.
                    if (logInterval < 30)
                    {
                        logInterval = 30;
                        errorProvider.SetError(unitLogInterval, Interpreter.GetTranslation("txtValueIsTooSmall") + Environment.NewLine + Interpreter.GetTranslation("txtMinimumIs", "30"));
                    }
                    scankey.LogInterval = logInterval;
                    // The box is refreshed from the device so it shows the value actually stored
                    // after clamping.
                    txtBoxLogInterval.SetText(scankey.LogInterval.ToString());
                }
                catch
                {
                    // Text that int.Parse cannot read, such as an empty box or letters, leaves
                    // LogInterval unchanged and only shows the error icon.
                    errorProvider.SetError(unitLogInterval, Interpreter.GetTranslation("txtErrorInValue"));
                }
            }

            base.Write();
        }
        #endregion

        #region ..........QUERY..........
        /// <summary>
        /// Opens db with the connection settings and returns whether the connection succeeded.
        /// </summary>
        private bool databaseConnect(Database.Database db)
        {
            GarrevexStudioSettings settings = (GarrevexStudioSettings)this.Settings;

            // The server name is built as "server\instance" from the settings.
            string server = settings.DbServer + "\\" + settings.DbServerInstance;

            if (settings.DbUseDefaultServer)
            {
                // With the default server option, the first installed SQL Server instance is used;
                // when none is installed the method returns false without trying to connect.
                if (MSSQL_Database.InstalledInstances.Length > 0)
                {
                    MSSQL_DatabaseInstance instance = MSSQL_Database.InstalledInstances[0];
                    server = instance.Server + "\\" + instance.Instance;
                }
                else
                {
                    return false;
                }
            }

            // Windows authentication passes only the server and database name; otherwise the
            // stored username and password are used.
            if (settings.DbUseWindowsAuth)
            {
                return db.Connect(server, true, settings.DbDatabaseName);
            }
            else
            {
                return db.Connect(server, settings.DbUsername, settings.DbPassword, settings.DbDatabaseName);
            }
        }

        /// <summary>
        /// Loads log entries between the chosen from and to moments into the grid, then applies the
        /// filters; it runs on the thread started by btnShowLog_Click.
        /// </summary>
        private void getData()
        {
            // Buttons and grid are disabled during the load so another load, print or delete
            // cannot start with a half-filled grid.
            this.SetCursor(Cursors.WaitCursor);
            btnDeleteLog.SetEnabled(false);
            btnPrintLog.SetEnabled(false);
            btnShowLog.SetEnabled(false);
            dgvLog.SetEnabled(false);
            dgvLog.ClearDgv();

            if (this.Settings is GarrevexStudioSettings)
            {
                // Connect
                GarrevexStudioSettings settings = (GarrevexStudioSettings)this.Settings;

                // The using block disposes the database object on every path, including the error
                // message paths below.
                using (MSSQL_Database db = new MSSQL_Database())
                {
                    // If the connection fails, an error box is shown and the grid stays empty.
                    if (databaseConnect(db))
                    {
                        // Controleer of log table bestaat
                        if (!db.CheckTableExists("Scankey") || !db.CheckTableExists("Log"))
                        {
                            MessageBox.Show(Interpreter.GetTranslation("txtTablesNotFound"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (mskTxtFrom.ValidateText() == null || mskTxtTo.ValidateText() == null)
                        {
                            // ValidateText returns null when a masked time box does not hold a
                            // valid time, so the query is skipped with an error message.
                            MessageBox.Show(Interpreter.GetTranslation("txtErrorInValue"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Prepare sql
                            string sqlString = @"
                            SELECT dbo.Scankey.ScankeyName as Scankey, 
                                dbo.Log.LogDeviceNr,
                                dbo.Log.LogTimestampCtrl, 
                                dbo.Log.LogKeyNr, 
                                dbo.Log.LogUsername, 
                                dbo.Log.LogGroupNr, 
                                dbo.Log.LogGroupname, 
                                dbo.Log.LogStatusId as LogStatus, 
                                dbo.Log.LogId
                            FROM Scankey LEFT JOIN Log ON Scankey.ScankeyDevNr = Log.LogDeviceNr
                            WHERE LogTimestampCtrl BETWEEN @dateFrom AND @dateTo 
                            ORDER BY dbo.Log.LogTimestampCtrl ASC";

                            // Datum + Tijd          
                            DateTime timeFrom = (DateTime)mskTxtFrom.ValidateText();
                            // The date comes from the picker and the time of day from the masked
                            // box; picking a day with "08:30" gives that day at 08:30:00. The
                            // query's BETWEEN includes both ends.
                            DateTime fromDateTime = new DateTime(dateTimeFrom.Value.Year, dateTimeFrom.Value.Month, dateTimeFrom.Value.Day, timeFrom.Hour, timeFrom.Minute, timeFrom.Second);
                            DateTime timeTo = (DateTime)mskTxtTo.ValidateText();
                            DateTime toDateTime = new DateTime(dateTimeTo.Value.Year, dateTimeTo.Value.Month, dateTimeTo.Value.Day, timeTo.Hour, timeTo.Minute, timeTo.Second);

                            List<DatabaseParameter> parameters = new List<DatabaseParameter>();
                            parameters.Add(new DatabaseParameter("dateFrom", fromDateTime));
                            parameters.Add(new DatabaseParameter("dateTo", toDateTime));

                            // Query
                            List<DatabaseRow> result = db.Query(sqlString, parameters);
                            // A null result or zero rows leaves the grid empty without a message.
                            if (result != null)
                            {
                                if (result.Count > 0)
                                {
                                    List<DataGridViewRow> rows = new List<DataGridViewRow>();
                                    foreach (DatabaseRow dbr in result)
                                    {
                                        // createRow returns null when no log message can be built
                                        // from the database row; such rows are skipped.
                                        DataGridViewRow row = createRow(dbr);
                                        if (row != null)
                                        {
                                            rows.Add(row);
                                        }
                                    }

                                    // Rows are added hidden; only applyFilters makes the matching
                                    // ones visible.
                                    dgvLog.AddRows(rows);
                                }
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Interpreter.GetTranslation("txtCannotConnectToDatabase"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            Thread.Sleep(500);
            // Filtering happens after loading so the current filter fields apply to the new rows;
            // applyFilters itself switches to the UI thread.
            applyFilters();
            dgvLog.SetEnabled(true);
            btnDeleteLog.SetEnabled(true);
            btnPrintLog.SetEnabled(true);
            btnShowLog.SetEnabled(true);

            this.SetCursor(Cursors.Default);
        }

        /// <summary>
        /// Delegate used to call applyFilters again on the thread that owns dgvLog.
        /// </summary>
        private delegate void applyFiltersDelegate();

        /// <summary>
        /// Sets each grid row visible only if it passes every active filter: the selected scankey
        /// by device number, and key number, username, group number and group name by
        /// case-insensitive substring.
        /// </summary>
        private void applyFilters()
        {
            // When called from the load thread, the call is passed to the UI thread with Invoke,
            // which waits until the filtering is done.
            if (dgvLog.InvokeRequired)
            {
                applyFiltersDelegate apd = new applyFiltersDelegate(applyFilters);
                Invoke(apd);
            }
            else
            {
                foreach (DataGridViewRow row in dgvLog.Rows)
                {
                    bool showLine = true;

                    // Apply filters
                    if (logScankey != null)
                    {
                        if (logScankey.DeviceNr != (int)row.Cells[dgvcLogScankeyDevNr.Index].Value)
                        {
                            showLine = false;
                        }
                    }

                    // An entry of "12" matches key numbers "12", "112" and "1203"; rows whose key
                    // number was stored as an empty string never match a non-empty filter.
                    if (logKeyNr != "")
                    {
                        string keyNrString = (string)row.Cells[dgvcLogKeyNr.Index].Value;
                        if (!keyNrString.ToLower().Contains(logKeyNr.ToLower()))
                        {
                            showLine = false;
                        }
                    }

                    if (logUsername != "")
                    {
                        string usernameString = (string)row.Cells[dgvcLogUsername.Index].Value;
                        if (!usernameString.ToLower().Contains(logUsername.ToLower()))
                        {
                            showLine = false;
                        }
                    }

                    if (logGroupNr != "")
                    {
                        string groupNrString = (string)row.Cells[dgvcLogGroupNr.Index].Value;
                        if (!groupNrString.ToLower().Contains(logGroupNr.ToLower()))
                        {
                            showLine = false;
                        }
                    }

                    if (logGroupName != "")
                    {
                        string groupNameString = (string)row.Cells[dgvcLogGroupName.Index].Value;
                        if (!groupNameString.ToLower().Contains(logGroupName.ToLower()))
                        {
                            showLine = false;
                        }
                    }

                    // A row is hidden as soon as any one filter fails; with no filters set every
                    // row becomes visible.
                    row.Visible = showLine;
                }
            }
        }
        
        #endregion

        #region ..........BUTTONS..........
        /// <summary>
        /// Starts getData on a new thread unless a previous load is still running, in which case
        /// the click is ignored.
        /// </summary>
        private void btnShowLog_Click(object sender, EventArgs e)
        {
            if (thread != null)
            {
                if (thread.IsAlive)
                {
                    return;
                }
            }

            thread = ThreadManager.Start(getData, "tabPageScankeyLog.getData");
        }

        /// <summary>
        /// Converts one database row into a hidden grid row, or returns null when no log message
        /// can be created from it.
        /// </summary>
        private DataGridViewRow createRow(DatabaseRow dbr)
        {
            Devices.Scankey.LogMessage logMessage = Devices.Scankey.LogMessage.CreateLogMessage(dbr);

            if (logMessage != null)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dgvLog);

                // The device number cell holds an int, which applyFilters and convertData cast
                // back directly.
                row.Cells[dgvcLogScankeyDevNr.Index].Value = (int)dbr["LogDeviceNr"];
                row.Cells[dgvcLogScankey.Index].Value = logMessage.ScankeyName;
                row.Cells[dgvcLogTimestamp.Index].Value = logMessage.DateTime;

                string keyNrString = logMessage.KeyNr.ToString();
                // A key number of -1 is shown as an empty cell; the group number below follows the
                // same rule.
                if (logMessage.KeyNr == -1)
                {
                    keyNrString = "";
                }
                row.Cells[dgvcLogKeyNr.Index].Value = keyNrString;
                row.Cells[dgvcLogUsername.Index].Value = logMessage.Username;

                string groupNrString = logMessage.GroupNr.ToString();
                if (logMessage.GroupNr == -1)
                {
                    groupNrString = "";
                }
                row.Cells[dgvcLogGroupNr.Index].Value = groupNrString;
                row.Cells[dgvcLogGroupName.Index].Value = logMessage.GroupName;

                row.Cells[dgvcLogStatus.Index].Value = logMessage.GetStatusString();

                // Hidden until applyFilters decides whether the row passes the filters.
                row.Visible = false;

                return row;
            }

            return null;
        }

        /// <summary>
        /// Opens the delete log dialog with the database settings; when it closes with OK the log
        /// is reloaded through btnShowLog_Click, which does nothing while a load is still running.
        /// </summary>
        private void btnCleanUpLog_Click(object sender, EventArgs e)
        {
            TelriTor.Forms.Scankey2.frmDeleteScankeyLog frm = new TelriTor.Forms.Scankey2.frmDeleteScankeyLog();
            frm.Icon = this.Icon;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Settings = this.Settings as GarrevexStudioSettings;
            frm.UpdateUI();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                btnShowLog_Click(null, null);
            }
            frm.Dispose();   
            
        }

        /// <summary>
        /// Builds report records from the visible rows only, so the report matches the current
        /// filters.
        /// </summary>
        private List<ReportData> convertData()
        {
            List<ReportData> record = new List<ReportData>();
            foreach (DataGridViewRow row in dgvLog.Rows)
            {
                // Each field is read in its own try block so one unreadable cell leaves only that
                // field at its default.
                if (row.Visible)
                {
                    ScankeyLogReportData data = new ScankeyLogReportData();
                    try
                    {
                        try
                        {
                            data.DeviceNr = (int)row.Cells[dgvcLogScankeyDevNr.Index].Value;
                        }
                        catch
                        {
                        }
                        data.Scankey = (string)row.Cells[dgvcLogScankey.Index].Value;
                        data.Timestamp = (DateTime)row.Cells[dgvcLogTimestamp.Index].Value;

                        try
                        {
                            // An empty key number cell makes int.Parse throw; the exception is
                            // caught and KeyNr keeps its default. GroupNr is handled the same way
                            // below.
                            data.KeyNr = int.Parse((string)row.Cells[dgvcLogKeyNr.Index].Value);
                        }
                        catch
                        {
                        }

                        data.UserName = (string)row.Cells[dgvcLogUsername.Index].Value;
                        try
                        {
                            data.GroupNr = int.Parse((string)row.Cells[dgvcLogGroupNr.Index].Value);
                        }
                        catch
                        {
                        }

                        data.GroupName = (string)row.Cells[dgvcLogGroupName.Index].Value;
                        data.Status = (string)row.Cells[dgvcLogStatus.Index].Value;
                    }
                    catch
                    { 
                    }
                    finally
                    {
                        // The record is added in finally, so a row still reaches the report even
                        // when a cast in the outer block fails, holding the fields read up to that
                        // point.
                        record.Add(data);
                    }
                }
            }

            return record;
        }

        /// <summary>
        /// Shows the filtered rows in a modal report viewer, passing the embedded report
        /// definition, the row data, a second data set with translated column headers and a
        /// translated page label.
        /// </summary>
        private void btnPrintLog_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            TelriTor.Report.frmReportViewer reportviewer = new TelriTor.Report.frmReportViewer();
            reportviewer.Icon = this.Icon;
            reportviewer.StartPosition = FormStartPosition.CenterScreen;
            // Resource
            reportviewer.SetResource("TelriTor.Report.Scankey.ReportScankeyLog.rdlc");

            
            List<ReportData> reportLabelData = new List<ReportData>();
            ScankeyLogReportTexts reportTexts = new ScankeyLogReportTexts();
            reportTexts.GroupNameText = Interpreter.GetTranslation("txtGroupName");
            reportTexts.GroupNrText = Interpreter.GetTranslation("txtGroupNr");
            reportTexts.KeyNrText = Interpreter.GetTranslation("txtKeyNr");
            reportTexts.UserNameText = Interpreter.GetTranslation("txtUsername");
            reportTexts.ScankeyText = Interpreter.GetTranslation("txtScankey");
            reportTexts.StatusText = Interpreter.GetTranslation("txtStatus");
            reportTexts.TimestampText = Interpreter.GetTranslation("txtTimestamp");
            reportLabelData.Add(reportTexts);
            
            // Add data
            reportviewer.AddData(convertData());
            reportviewer.AddData(reportLabelData);

            // Label
            reportviewer.AddParameter("pageText", Interpreter.GetTranslation("txtPage"));

            // ShowDialog blocks until the viewer closes, so the wait cursor stays until then.
            reportviewer.ShowDialog();
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region ..........EVENTS..........
        /// <summary>
        /// Sets the scankey filter from the combo: index 0 means all scankeys, and index i selects
        /// scankeys[i - 1], so index 3 picks the third scankey in device number order. The filter
        /// is applied straight away.
        /// </summary>
        private void cmbScankeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            logScankey = null;
            if (cmbScankeys.SelectedIndex > 0)
            {
                logScankey = scankeys[cmbScankeys.SelectedIndex - 1]; // EERSTE INVOER IS ALLES
            }
            applyFilters();
        }

        /// <summary>
        /// Shared KeyDown handler for all four search boxes; pressing Enter applies the current
        /// filters.
        /// </summary>
        private void txtBoxSearchKeyNr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                applyFilters();

            }
        }

        /// <summary>
        /// Stores the key number filter text; the grid is filtered again at once only when the box
        /// is emptied, while other edits wait for Enter or the filter button. The three handlers
        /// below work the same way for their fields.
        /// </summary>
        private void txtBoxSearchKeyNr_TextChanged(object sender, EventArgs e)
        {
            logKeyNr = txtBoxSearchKeyNr.Text;
            if (logKeyNr == "")
            {
                applyFilters();;
            }
        }

        private void txtBoxSearchUsername_TextChanged(object sender, EventArgs e)
        {
            logUsername = txtBoxSearchUsername.Text;
            if (logUsername == "")
            {
                applyFilters(); ;
            }
        }

        private void txtBoxSearchGroupNr_TextChanged(object sender, EventArgs e)
        {
            logGroupNr = txtBoxSearchGroupNr.Text;
            if (logGroupNr == "")
            {
                applyFilters(); ;
            }
        }

        private void txtBoxSearchGroupName_TextChanged(object sender, EventArgs e)
        {
            logGroupName = txtBoxSearchGroupName.Text;
            if (logGroupName == "")
            {
                applyFilters(); ;
            }
        }

        /// <summary>
        /// Applies all stored filters to the current rows without reloading from the database.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            applyFilters();
        }
        #endregion
    }
}
