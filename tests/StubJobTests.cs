/*
 * Drives the backup and restore jobs of frmBackupDatabase against a TdsServer started on loopback.
 * The test first creates a database through MSSQL_Database. It then sets the form's private file
 * fields by reflection and calls its private job methods through RunJob, which closes the message
 * box each job ends with. Finally the restored copy must be usable.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using TelriTor.Database;
using TelriTor.Forms;
using SqlServerStandIn;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The database jobs of the settings dialog against the SQL Server stand-in.
    /// </summary>
    public class StubJobTests
    {
        /// <summary>
        /// Runs a private job method of the form on this thread; the message box it ends with is closed when it shows.
        /// </summary>
        static void RunJob(frmBackupDatabase form, string method)
        {
            // A Forms timer ticks only while messages are pumped, which the modal message box
            // does, so the first open form other than the job's own is closed and the blocked
            // Invoke below can return.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                    if (open != form)
                    {
                        open.Close();
                        return;
                    }
            };
            closer.Start();
            typeof(frmBackupDatabase).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            closer.Dispose();
        }

        [Fact]
        public void CreateBackUpAndRestoreADatabase()
        {
            // Port 0 lets the system choose a free port, read back through server.Port.
            TdsServer server = new TdsServer(new SqlEngine(), IPAddress.Loopback, 0) { User = "sa", Password = "secret" };
            server.Start();
            string dir = Path.Combine(Path.GetTempPath(), "stubjob-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The address carries the port after a comma.
                string address = "127.0.0.1," + server.Port;
                MSSQL_Database db = new MSSQL_Database();
                Assert.True(db.Connect(address, "sa", "secret"));
                Assert.True(db.CreateDatabase("StubJobDb"));
                // The copy must not exist yet, so the later successful Use shows that the restore
                // created it.
                Assert.False(db.Use("StubJobCopy"));
                db.Disconnect();

                using (frmBackupDatabase form = new frmBackupDatabase { DatabaseServer = address, DatabaseUsername = "sa", DatabasePassword = "secret", DatabaseName = "StubJobDb", BackupDirectory = dir })
                {
                    string file = dir + @"\StubJobDb.bak";
                    typeof(frmBackupDatabase).GetField("location", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, file);
                    RunJob(form, "backupDatabaseThread");
                    Assert.True(File.Exists(file));

                    form.DatabaseName = "StubJobCopy";
                    typeof(frmBackupDatabase).GetField("restoreFile", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, file);
                    RunJob(form, "restoreDatabaseThread");
                }

                Assert.True(db.Connect(address, "sa", "secret"));
                Assert.True(db.Use("StubJobCopy"));
                db.Disconnect();
            }
            finally
            {
                server.Stop();
                Directory.Delete(dir, true);
            }
        }
    }
}
