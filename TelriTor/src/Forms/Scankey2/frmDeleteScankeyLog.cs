/*
 * Deletes rows of the Log table whose LogTimestampCtrl lies before a chosen day. The caller sets
 * Settings and then calls UpdateUI, which fills in the default date and the database name.
 * btnDelete_Click asks for confirmation, connects through databaseConnect, checks that the table
 * exists, runs one parameterized DELETE and reports how many rows went. Every failure shows a
 * message and leaves the dialog open. Only success closes it with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using TelriTor.Database;
using TelriTor.Settings;
using TelriTor.Translation;

namespace TelriTor.Forms.Scankey2
{
    /// <summary>
    /// Deletes the Scankey log rows older than a chosen date from the log database.
    /// </summary>
    public partial class frmDeleteScankeyLog : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmDeleteScankeyLog));

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmDeleteScankeyLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings holding the database connection.
        /// </summary>
        public GarrevexStudioSettings Settings { get; set; }

        /// <summary>
        /// Translates the dialog and proposes to delete what is older than a year.
        /// </summary>
        public void UpdateUI()
        {
            Interpreter.TranslateSubControls(this, this);
            // The proposed cut-off is today one year back. AddYears moves 29 February to 28
            // February in a year without it.
            dateTimeBefore.Value = DateTime.Today.AddYears(-1);
            if (Settings != null)
            {
                lblDatabase.Text = Settings.DbDatabaseName;
            }
        }

        /// <summary>
        /// Connects as the Scankey log page does: "server\instance", or the first installed
        /// instance when the default server is set.
        /// </summary>
        private bool databaseConnect(Database.Database db)
        {
            // By default the server is written as "DbServer\DbServerInstance". When
            // DbUseDefaultServer is set, this is replaced below by the first installed instance.
            string server = Settings.DbServer + "\\" + Settings.DbServerInstance;
            if (Settings.DbUseDefaultServer)
            {
                // With no installed instance this returns false without connecting, and the caller
                // shows the cannot-connect message.
                if (MSSQL_Database.InstalledInstances.Length == 0)
                {
                    return false;
                }
                MSSQL_DatabaseInstance instance = MSSQL_Database.InstalledInstances[0];
                server = instance.Server + "\\" + instance.Instance;
            }

            // With Windows authentication, DbUsername and DbPassword are not used.
            if (Settings.DbUseWindowsAuth)
            {
                return db.Connect(server, true, Settings.DbDatabaseName);
            }
            return db.Connect(server, Settings.DbUsername, Settings.DbPassword, Settings.DbDatabaseName);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without Settings there is nothing to connect to, so the click does nothing and the
            // dialog stays open.
            if (Settings == null)
            {
                return;
            }

            // .Date drops the time of day, so the cut-off is midnight. Because the query uses a
            // strict "<", rows from the chosen day itself are kept.
            DateTime before = dateTimeBefore.Value.Date;
            if (MessageBox.Show(Interpreter.GetTranslation("txtDeleteLogBefore") + " " + before.ToShortDateString() + "?", Interpreter.GetTranslation("txtDeleteLog"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The finally block resets the cursor on every path, including the early returns
            // inside the using block.
            Cursor = Cursors.WaitCursor;
            try
            {
                using (MSSQL_Database db = new MSSQL_Database())
                {
                    if (!databaseConnect(db))
                    {
                        MessageBox.Show(Interpreter.GetTranslation("txtCannotConnectToDatabase"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Checking first gives a clear message for a missing table instead of a failed
                    // DELETE.
                    if (!db.CheckTableExists("Log"))
                    {
                        MessageBox.Show(Interpreter.GetTranslation("txtTablesNotFound"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    List<DatabaseParameter> parameters = new List<DatabaseParameter>();
                    // The date goes in as a query parameter, not as text built into the SQL.
                    parameters.Add(new DatabaseParameter("dateBefore", before));
                    int deleted = db.NonQuery("DELETE FROM Log WHERE LogTimestampCtrl < @dateBefore", parameters);

                    MessageBox.Show(deleted + " " + Interpreter.GetTranslation("txtLogRowsDeleted"), Interpreter.GetTranslation("txtDeleteLog"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting DialogResult closes the dialog only after the delete has succeeded
                    // and the count has been shown.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from connecting or deleting are logged with their detail, but the
                // user sees only a generic error.
                log.Error("[frmDeleteScankeyLog] Deleting the log failed", ex);
                MessageBox.Show(Interpreter.GetTranslation("txtError"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
