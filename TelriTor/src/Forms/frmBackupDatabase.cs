/*
 * Lets the user back up an SQL Server database to a .bak file in a chosen directory, or restore it
 * from a chosen .bak file. The caller sets the connection details and a starting directory through
 * the public properties before showing the form. OnLoad then translates the controls, proposes a
 * file name and starts a 100 ms timer. Backup and Restore each start a worker thread that runs one
 * T-SQL batch: it switches the database to single-user mode, backs up or restores, and switches
 * back to multi-user. The workers and the timer share the backupBusy and restoreBusy flags; while
 * a flag is set the timer cycles its progress bar, and while it is clear the timer resets the bar
 * and enables buttons from the chosen directory or file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Database;
using TelriTor.Tools;
using TelriTor.Translation;
using System.Reflection;
using System.Threading;

namespace TelriTor.Forms
{
    public partial class frmBackupDatabase : Form
    {
        /// <summary>
        /// Per-class logger; the start and failure of each backup and restore are written with a
        /// "[BackupLog]" prefix.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Connection settings, filled in by the caller through the properties below and read by
        /// databaseConnect on the worker threads.
        /// </summary>
        private string       databaseServer;
        private string       databaseInstance;
        private string       databaseUsername;
        private string       databasePassword;
        private string       databaseName;
        private bool         databaseUseWindowsAuth;
        /// <summary>
        /// When true, databaseServer and databaseInstance are ignored and the first installed local
        /// instance is used instead.
        /// </summary>
        private bool         databaseUseDefaultServer;
        /// <summary>
        /// Starts empty, which keeps the backup button and file name box disabled until a directory
        /// comes from the caller or from the Select button.
        /// </summary>
        private string       backupDirectory = "";

        public string DatabaseServer
        {
            set { databaseServer = value; }
            get { return databaseServer; }
        }
        public string DatabaseInstance
        {
            set { databaseInstance = value; }
            get { return databaseInstance; }
        }
        public string DatabaseUsername
        {
            set { databaseUsername = value; }
            get { return databaseUsername; }
        }
        public string DatabasePassword
        {
            set { databasePassword = value; }
            get { return databasePassword; }
        }
        public string DatabaseName
        {
            set { databaseName = value; }
            get { return databaseName; }
        }
        public bool DatabaseUseWindowsAuth
        {
            set { databaseUseWindowsAuth = value; }
            get { return databaseUseWindowsAuth; }
        }
        public bool DatabaseUseDefaultServer
        {
            set { databaseUseDefaultServer = value; }
            get { return databaseUseDefaultServer; }
        }
        /// <summary>
        /// Shown in the backup directory label on load and used as the starting folder of the
        /// restore file dialog.
        /// </summary>
        public string BackupDirectory
        {
            set { backupDirectory = value; }
            get { return backupDirectory; }
        }

        /// <summary>
        /// Full path of the backup file, built by btnBackup_Click and read by backupDatabaseThread.
        /// </summary>
        private string location;
        /// <summary>
        /// Stays empty until a file is picked; the timer enables Restore only when this is
        /// non-empty.
        /// </summary>
        private string restoreFile = "";

        /// <summary>
        /// Set and cleared by the backup worker and polled on the UI thread by the timer and by
        /// btnClose_Click.
        /// </summary>
        private bool backupBusy;
        private Thread backupThread;

        private Thread restoreThread;
        /// <summary>
        /// Restore counterpart of backupBusy, shared in the same way with the timer and
        /// btnClose_Click.
        /// </summary>
        private bool restoreBusy;

        public frmBackupDatabase()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Child control texts are translated first, and the form title is then set from its
            // own translation key.
            Interpreter.TranslateSubControls(this, this);
            Text = Interpreter.GetTranslation("txtBackupRestoreDatabase");

            lblBackupDirectory.Text = backupDirectory;

            // Each 100 ms tick moves a busy bar one step, so with the default ProgressBar Maximum
            // of 100 a full sweep takes about ten seconds.
            timer.Interval = 100;
            timer.Tick += new EventHandler(this.timer_Tick);
            timer.Start();

            lblBackupDatabase.Text = databaseName;
            // Proposes the database name plus month, day, hour and minute. For "Shop" at 14:05 on
            // 3 March this gives "Shop_0303_1405"; the ".bak" suffix is added when the backup
            // starts.
            txtBoxFilename.Text = databaseName + "_" + DateTime.Now.ToString("MMdd_HHmm");

            // Create an image with the correct size
            pictureBox1.Image = ResizeBitmap(SystemIcons.Information.ToBitmap(), 15, 15);

            toolTip.SetToolTip(pictureBox1, Interpreter.GetTranslation("txtBackupDatabaseLocationInfo"));
        }

        /// <summary>
        /// Draws the source bitmap scaled onto a new bitmap of the requested size and returns that
        /// new bitmap; the source bitmap is not disposed here.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }

        /// <summary>
        /// Animates both bars as a repeating sweep, because the SQL batch reports no progress, so
        /// the bars show activity rather than a percentage.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Backup progressbar values
            if (backupBusy)
            {
                // Wraps back to 0 at Maximum, so the bar keeps cycling for as long as the work
                // runs.
                if (progressBackup.Value < progressBackup.Maximum)
                    progressBackup.Value += 1;
                else 
                    progressBackup.Value = 0;  
            }
            else
            {
                progressBackup.Value = 0;
                // While no backup runs, backup is offered only once a directory is known, and this
                // overrides the worker's own re-enable call on each tick.
                txtBoxFilename.Enabled = backupDirectory != "";
                btnBackup.Enabled = backupDirectory != "";
            }

            // Restore progressbar values
            if (restoreBusy)
            {
                if (progressRestore.Value < progressRestore.Maximum)
                    progressRestore.Value += 1;
                else
                    progressRestore.Value = 0;
            }
            else
            {
                progressRestore.Value = 0;
                // Restore is offered only after a file has been chosen.
                btnRestore.Enabled = restoreFile != "";
            }
        }
        
        /// <summary>
        /// Enables or disables the controls in the backup groupbox
        /// </summary>
        /// <param name="enable">True to enable the controls, false to disable</param>
        private void enableBackupControls(bool enable)
        {
            // The workers call this method, so the call is passed to the UI thread with Invoke,
            // which blocks the worker until the controls are updated.
            if (btnBackup.InvokeRequired)
            {
                enableControlsDelegate enableb = new enableControlsDelegate(enableBackupControls);
                this.Invoke(enableb, new object[] { enable });
            }
            else
            {
                btnBackup.Enabled = enable;
                btnSelectBackupDirectory.Enabled = enable;
                txtBoxFilename.Enabled = enable;

                // Disabling the restore group as well keeps a restore from starting while a backup
                // runs.
                grpRestore.Enabled = enable;
            }
        }

        /// <summary>
        /// Enables or disables the controls in the restore groupbox
        /// </summary>
        /// <param name="enable">True to enable the controls, false to disable</param>
        private void enableRestoreControls(bool enable)
        {
            if (btnRestore.InvokeRequired)
            {
                enableControlsDelegate enableb = new enableControlsDelegate(enableRestoreControls);
                this.Invoke(enableb, new object[] { enable });
            }
            else
            {
                btnRestore.Enabled = enable;
                btnSelectRestoreFile.Enabled = enable;

                // Likewise disables the whole backup group while a restore runs.
                grpBackup.Enabled = enable;
            }
        }

        private delegate void enableControlsDelegate(bool enable);

        /// <summary>
        /// Connect to the database
        /// </summary>
        /// <returns>True is succes, false is error.</returns>
        private bool databaseConnect(Database.Database db)
        {
            // The default target is "server\instance", for example "HOST\INST".
            string server = this.databaseServer + @"\" + this.databaseInstance;
            if (this.databaseUseDefaultServer)
            {
                // Returns false without trying to connect when no local instance is listed, and
                // the workers report this as a connection failure.
                if (MSSQL_Database.InstalledInstances.Length > 0)
                {
                    MSSQL_DatabaseInstance localInstance = MSSQL_Database.InstalledInstances[0];
                    server = localInstance.Server + @"\" + localInstance.Instance;
                }
                else
                {
                    // Cannot connect because no installed mssql instance is found
                    return false;
                }
            }

            // Windows authentication ignores the stored username and password.
            if (this.databaseUseWindowsAuth)
                return db.Connect(server, true);
            else
                return db.Connect(server, this.databaseUsername, this.databasePassword);
        }

        /// <summary>
        /// Quotes a database name so it can be used safely as an identifier
        /// </summary>
        private static string quoteIdentifier(string name)
        {
            // Wraps the name in square brackets and doubles each closing bracket, so "a]b" becomes
            // "[a]]b]"; null becomes "[]".
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Escapes a value so it can be used safely inside a quoted string literal
        /// </summary>
        private static string escapeLiteral(string value)
        {
            // Doubles single quotes for use inside '...', so "D:\O'Neil.bak" becomes
            // "D:\O''Neil.bak"; null gives an empty string.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Thread for backup a database to disk
        /// </summary>
        private void backupDatabaseThread()
        {
            // Indicating that we are busy with a backup
            backupBusy = true;
            // Disable controls during backup
            enableBackupControls(false);

            // SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions and rolls back their
            // open transactions before the BACKUP runs, and the final statement opens the database
            // to all users again.
            string SQL = @"
            ALTER DATABASE " + quoteIdentifier(this.databaseName) + @" SET SINGLE_USER WITH ROLLBACK IMMEDIATE
            BACKUP DATABASE " + quoteIdentifier(this.databaseName) + @" TO DISK = '" + escapeLiteral(location) + @"'
            ALTER DATABASE " + quoteIdentifier(this.databaseName) + @" SET MULTI_USER    
            ";

            log.Info("[BackupLog] Backup log start " + this.databaseName + " to " + location);

            MSSQL_Database db = new MSSQL_Database();
            // Deleting an existing file first matters because BACKUP without INIT appends a new
            // backup set to an existing file instead of replacing it; the overwrite was already
            // confirmed in btnBackup_Click.
            try
            {
                // Have to delte the file if exists
                if (System.IO.File.Exists(location))
                    System.IO.File.Delete(location);

                if (databaseConnect(db))
                {
                    db.NonQuery(SQL);

                    // Done, set indicating back to false
                    backupBusy = false;

                    // Notify the user
                    MessageBox.Show( Interpreter.GetTranslation("txtBackup") + " " + Interpreter.GetTranslation("txtSuccess").ToLower(),
                                     Interpreter.GetTranslation("txtBackupDone"), 
                                     MessageBoxButtons.OK);
                } 
                else
                {
                    // Notify the user
                    MessageBox.Show(Interpreter.GetTranslation("txtBackup") + " " + Interpreter.GetTranslation("txtFailed").ToLower()
                                    + Environment.NewLine + Interpreter.GetTranslation("txtCannotConnectToDatabase"),
                                    Interpreter.GetTranslation("txtBackupFailed"), 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error );
                }

            }
            catch (Exception exc)
            {
                // The exception text is appended to the translated failure message shown to the
                // user.
                string message = Interpreter.GetTranslation("txtBackup") + " " + Interpreter.GetTranslation("txtFailed").ToLower();              
                message += Environment.NewLine + exc.Message;

                log.Error("[BackupLog] Backup log exception", exc);

                // Problem with the query we set the backupBusy flag to false so that the
                // progressbar won't be moving
                backupBusy = false;

                // Notify the user that something went wrong
                MessageBox.Show(message, 
                                Interpreter.GetTranslation("txtError"), 
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            finally
            {
                // Clears the busy flag on every path, including a failed connection where neither
                // branch clears it, so the timer stops the bar; Disconnect also runs when Connect
                // returned false.
                db.Disconnect();
                backupBusy = false;
            }

            // Runs only after the message box is closed, because MessageBox.Show blocks this
            // worker thread until then.
            enableBackupControls(true);
        }

        /// <summary>
        /// Restore counterpart of backupDatabaseThread, with the same single-user and multi-user
        /// wrapping, the same busy-flag handling and the same re-enabling of controls at the end.
        /// The RESTORE replaces the current contents of the database with the chosen backup file.
        /// </summary>
        private void restoreDatabaseThread()
        {
            restoreBusy = true;
            enableRestoreControls(false);

            // The restore needs exclusive access to the database, and the single-user switch gives
            // it that by dropping other sessions first.
            string SQL = @"
            ALTER DATABASE " + quoteIdentifier(this.databaseName) + @" SET SINGLE_USER WITH ROLLBACK IMMEDIATE
            RESTORE DATABASE " + quoteIdentifier(databaseName) + @" FROM DISK = '" + escapeLiteral(restoreFile) + @"'
            ALTER DATABASE " + quoteIdentifier(this.databaseName) + @" SET MULTI_USER    
            ";

            log.Info("[BackupLog] Restore log start " + this.databaseName + " from " + restoreFile);

            MSSQL_Database db = new MSSQL_Database();
            try
            {
                // No file handling is done here; btnRestore_Click already checked that the file
                // exists.
                if (databaseConnect(db))
                {
                    db.NonQuery(SQL);
            
                    // Done, set indicating back to false
                    restoreBusy = false;

                    // Notify the user
                    MessageBox.Show( Interpreter.GetTranslation("txtRestore") + " " + Interpreter.GetTranslation("txtSuccess").ToLower(), 
                                     Interpreter.GetTranslation("txtRestoreDone"), 
                                     MessageBoxButtons.OK);
                }
                else
                {
                    // Notify the user
                    MessageBox.Show(Interpreter.GetTranslation("txtRestore") + " " + Interpreter.GetTranslation("txtFailed").ToLower()
                                    + Environment.NewLine + Interpreter.GetTranslation("txtCannotConnectToDatabase"), 
                                    Interpreter.GetTranslation("txtRestoreDone"), 
                                    MessageBoxButtons.OK);
                }
            }
            catch (Exception exc)
            {
                string message = Interpreter.GetTranslation("txtRestore") + " " + Interpreter.GetTranslation("txtFailed").ToLower();              
                message += Environment.NewLine + exc.Message;

                log.Error("[BackupLog] Backup log exception", exc);

                // Problem with the query we set the restoreBusy flag to false so that the
                // progressbar won't be moving
                restoreBusy = false;

                // Notify the user that something went wrong
                MessageBox.Show(message, 
                                Interpreter.GetTranslation("txtError"), 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error );
            }
            finally
            {
                // As in the backup worker, the flag is cleared on every path and the connection is
                // closed.
                db.Disconnect();
                restoreBusy = false;
            }

            enableRestoreControls(true);
        }

        /// <summary>
        /// Start the backup
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Ok ends true only for a non-empty name that is either new or confirmed for
            // overwrite. The path is built before this check, so directory "D:\Backups" and name "
            // Shop_0303_1405 " give "D:\Backups\Shop_0303_1405.bak".
            bool Ok = true;

            // Generate save location for backup file
            location = backupDirectory + @"\" + txtBoxFilename.Text.Trim() + ".bak";

            // Clear errorprovider
            errorProvider.Clear();

            if (txtBoxFilename.Text.Trim() == "")
            {
                // The error icon is placed on the ".bak" suffix label, next to the file name box.
                errorProvider.SetError(lblBackupFileSuffix, Interpreter.GetTranslation("txtNoFilenameGiven"));
                Ok = false;
            }
            else if (System.IO.File.Exists(location))
            {
                Ok = false;

                // Confirm overwrite
                string message = Interpreter.GetTranslation("txtFileAlreadyExists")
                                  + Environment.NewLine
                                  + Interpreter.GetTranslation("txtDoYouWantToOverwriteIt") + "?";

                // Answering No leaves Ok false, so nothing starts.
                if (MessageBox.Show(message, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    Ok = true;
            }

            // The worker runs through ThreadManager so the form stays responsive; the returned
            // thread is kept in backupThread.
            if (Ok)
            {
                // Create thread
                this.backupThread = ThreadManager.Start(new ThreadStart(backupDatabaseThread), "frmBackupDatabase.backupDatabaseThread");
            }
        }

        /// <summary>
        /// Select the backup directory
        /// </summary>
        private void btnSelectBackupDirectory_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the previous directory unchanged.
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                lblBackupDirectory.Text = dialog.SelectedPath;
                // Once this is non-empty, the next timer tick enables the backup controls.
                this.backupDirectory = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Select the restore file
        /// </summary>
        private void btnSelectRestoreFile_Click(object sender, EventArgs e)
        {

            OpenFileDialog dialog = new OpenFileDialog();

            dialog.InitialDirectory = backupDirectory;
            // The filter limits the listing to *.bak files.
            dialog.Filter = "Database backup file | *.bak";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                lblRestoreFile.Text = dialog.FileName;
                // The Restore button is enabled on the next timer tick.
                this.restoreFile = dialog.FileName;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // The check is made at click time, so a file deleted after it was selected shows an
            // error icon and no restore starts.
            if (System.IO.File.Exists(restoreFile))
            {
                string message = Interpreter.GetTranslation("txtAreYouSureRestoreLog");
                
                // Button2 makes No the default, so pressing Enter does not start a restore.
                if (MessageBox.Show( message, 
                                     Interpreter.GetTranslation("txtWarning"), 
                                     MessageBoxButtons.YesNo, 
                                     MessageBoxIcon.Warning, 
                                     MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.restoreThread = ThreadManager.Start(new ThreadStart(restoreDatabaseThread), "frmBackupDatabase.resetoreDatabaseThread");
                }
            }
            else
            {
                errorProvider.SetError(lblRestoreFile, Interpreter.GetTranslation("txtFileDoesntExistis"));
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is ignored while either worker is busy; setting DialogResult closes the form
            // when it is shown modally.
            if (!backupBusy && !restoreBusy)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
