/*
 * Collects log data from devices in the background, driven by repeated external calls to
 * TimerTick. Each tick runs one worker at a time. The worker first rebuilds the list of logable
 * devices from AllDevices. It then starts a separate database-check thread, which connects,
 * selects or creates the database and verifies tables about once a minute. Finally, if a license
 * is present, it moves each logable device through OFF, IDLE, PREPARE, COLLECTING and FINISH,
 * inserting each collected row into the configured database. The device list is shared by the
 * message handler, the check thread and the worker, and all of them read it inside
 * logDevicesLocker.
 */
using TelriTor.Communication;
using TelriTor.Database;
using TelriTor.Devices.Functions;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace TelriTor.Devices.Tools
{
    public static class LogCollector
    {
        /// <summary>
        /// The declared order matters, because the worker treats any state greater than IDLE
        /// (PREPARE, COLLECTING, FINISH) as busy when it sets BusyCollecting.
        /// </summary>
        public enum enmLogState
        {
            OFF,
            IDLE,
            PREPARE,
            COLLECTING,
            FINISH
        }

        /// <summary>
        /// Raised together with a log.Error entry for each failure. The message only tells whether
        /// it came from the periodic check, from row processing or from a timeout.
        /// </summary>
        public delegate void EventLogErrorDelegate(enmLogError error, string errorMessage);
        /// <summary>
        /// NONE is not raised by this class; every other value corresponds to one failing database
        /// step or to the collection timeout.
        /// </summary>
        public enum enmLogError
        {
            NONE,
            CONNECT,
            CREATE_DB,
            CREATE_TABLE,
            USE_DB,
            CREATE_COLUMN,
            ALTER_COLUMN,
            INSERT,
            TIMEOUT
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(LogCollector));

        /// <summary>
        /// Every read or change of logDevices in this class is done inside a Lock delegate on this
        /// object, including the message handler, the table check and the tick loop.
        /// </summary>
        private static TryLock logDevicesLocker = new TryLock("LogCollector.logDevices");
        /// <summary>
        /// Holds only the members of allDevices that implement ILogableDevice. It is rebuilt by
        /// checkDevices only when devicesChanged is set, so it stays empty until AllDevices has
        /// been assigned a differing list.
        /// </summary>
        private static List<ILogableDevice> logDevices = new List<ILogableDevice>();
        private static List<GarrevexDevice> allDevices = new List<GarrevexDevice>();
        /// <summary>
        /// Set by the AllDevices setter and cleared only after checkDevices has rebuilt logDevices.
        /// </summary>
        private static bool devicesChanged = false;

        /// <summary>
        /// Gates both the table check in dbCheck and all state processing in timerTickFunc; without
        /// it neither does any database work.
        /// </summary>
        private static bool licensePresent = false;

        public static event EventLogErrorDelegate EventLogError;
        /// <summary>
        /// Only TimerTick reads this, so disabling stops new workers from starting but does not
        /// stop one that is already running.
        /// </summary>
        private static bool enabled = false;
        private static Stopwatch swLogTime = new Stopwatch();
        /// <summary>
        /// Recomputed on each licensed tick: it is reset to false and then set when any device is
        /// past IDLE.
        /// </summary>
        private static bool logBusyCollecting = false;
        /// <summary>
        /// Shared by all devices, so two collections never start within one second of each other,
        /// even for different devices.
        /// </summary>
        private static DateTime lastStarted = DateTime.MinValue;
        /// <summary>
        /// Starts at DateTime.MinValue, so the first dbCheck runs at once.
        /// </summary>
        private static DateTime dbLastCheck;

        /// <summary>
        /// When null, dbCheck skips all database work but still logs the check.
        /// </summary>
        private static Database.Database database = null;
        private static string dbServer = null;
        private static string dbUsername = null;
        private static string dbPassword = null;
        private static string dbDatabaseName = null;
        /// <summary>
        /// When true, dbServer is ignored and the first installed MSSQL instance is used instead.
        /// </summary>
        private static bool dbUseDefaultServer = false;
        /// <summary>
        /// When true, the connection ignores dbUsername and dbPassword.
        /// </summary>
        private static bool dbUseWindowsAuth = false;

        private static Thread dbCheckThread = null;
        private static Thread timerTickThread = null;

        public static Database.Database Database
        {
            get { return LogCollector.database; }
            set { LogCollector.database = value; }
        }

        public static string DbServer
        {
            get { return LogCollector.dbServer; }
            set { LogCollector.dbServer = value; }
        }

        public static string DbUsername
        {
            get { return LogCollector.dbUsername; }
            set { LogCollector.dbUsername = value; }
        }

        public static string DbPassword
        {
            get { return LogCollector.dbPassword; }
            set { LogCollector.dbPassword = value; }
        }

        public static string DbDatabaseName
        {
            get { return LogCollector.dbDatabaseName; }
            set { LogCollector.dbDatabaseName = value; }
        }

        public static bool DbUseWindowsAuth
        {
            get { return LogCollector.dbUseWindowsAuth; }
            set { LogCollector.dbUseWindowsAuth = value; }
        }

        public static bool DbUseDefaultServer
        {
            get { return LogCollector.dbUseDefaultServer; }
            set { LogCollector.dbUseDefaultServer = value; }
        }

        /// <summary>
        /// Holds the result of the last licensed tick; without a license it keeps its last value.
        /// </summary>
        public static bool BusyCollecting
        {
            get { return logBusyCollecting; }
        }

        public static List<GarrevexDevice> AllDevices
        {
            get { return allDevices; }
            // Compares membership in both directions, so additions and removals are both detected.
            // Example: old {A,B} and new {B,C}, where C is new and A is gone, flags a change. The
            // same members in a different order flag nothing, but the new list reference is still
            // stored. A null value is ignored entirely, and an existing pending flag is never
            // cleared here.
            set
            {
                if (value != null)
                {
                    foreach (GarrevexDevice device in value)
                    {
                        if (!allDevices.Contains(device))
                        {
                            devicesChanged = true;
                        }
                    }

                    foreach (GarrevexDevice device in allDevices)
                    {
                        if (!value.Contains(device))
                        {
                            devicesChanged = true;
                        }
                    }

                    allDevices = value;
                }
            }
        }

        public static bool Enabled
        {
            get { return LogCollector.enabled; }
            // Only a real change moves dbLastCheck back one minute, which makes the next dbCheck
            // pass its one-minute throttle and run straight away.
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    dbLastCheck = DateTime.Now.AddMinutes(-1);
                }
            }
        }

        public static bool LicensePresent
        {
            get { return licensePresent; }
            // As with Enabled, changing the license forces the next dbCheck to run immediately
            // instead of waiting for the minute to pass.
            set
            {
                if (licensePresent != value)
                {
                    licensePresent = value;
                    dbLastCheck = DateTime.Now.AddMinutes(-1);
                }
            }
        }

        #region Device message processing

        /// <summary>
        /// Subscribed by checkDevices. A message is passed to its device only when that device is
        /// currently in logDevices, so devices not yet added by a rebuild never see log messages.
        /// </summary>
        private static void NetworkInterface_EventMessageReceived(GarrevexMessage message)
        {
            if(message.Device != null && message.Device is ILogableDevice)
            {
                logDevicesLocker.Lock(
                    delegate
                    {
                        if (logDevices.Contains(message.Device as ILogableDevice))
                        {
                            ILogableDevice device = message.Device as ILogableDevice;
                            device.ProcessLogMessage(message);
                        }
                    });
            }
        }

        #endregion

        /// <summary>
        /// Resolves the server name, then connects with either Windows authentication or SQL
        /// credentials. It is called for each periodic check and again before every row insert.
        /// </summary>
        private static bool databaseConnect()
        {
            string server = dbServer;

            if (dbUseDefaultServer)
            {
                // With the default-server option and no installed instance, it returns false
                // without trying to connect, which callers report as CONNECT.
                if (MSSQL_Database.InstalledInstances.Length > 0)
                {
                    MSSQL_DatabaseInstance instance = MSSQL_Database.InstalledInstances[0];
                    // Builds "server\instance"; for example Server "PC1" and Instance "SQLEXPRESS"
                    // give "PC1\SQLEXPRESS".
                    server = instance.Server + "\\" + instance.Instance;
                }
                else
                {
                    return false;
                }
            }

            if (dbUseWindowsAuth)
            {
                return database.Connect(server, true);
            }
            else
            {
                return database.Connect(server, dbUsername, dbPassword);
            }
        }

        /// <summary>
        /// Meant to be called repeatedly. At most one timerTickFunc worker exists at a time; while
        /// one is still running, further ticks do nothing.
        /// </summary>
        public static void TimerTick()
        {
            if (enabled)
            {
                // A finished thread reference is dropped so that the next check can start a new
                // worker.
                if (timerTickThread != null && !timerTickThread.IsAlive)
                {
                    timerTickThread = null;
                }

                if (timerTickThread == null)
                {
                    timerTickThread = ThreadManager.Start(new ThreadStart(timerTickFunc), "LogCollector.timerTickFunc");
                }
            }
        }

        /// <summary>
        /// Runs on its own thread. It connects, makes sure the configured database is selected,
        /// creating it when selecting fails, and then checks the tables. Any exception is
        /// swallowed, and since dbLastCheck is updated before the work starts, a failed check is
        /// retried only after a minute.
        /// </summary>
        private static void dbCheck()
        {
            //Database Check 
            if (dbLastCheck.AddMinutes(1) < DateTime.Now)
            {
                // Stamped before any work, so a slow or failing check does not run again on the
                // next ticks.
                dbLastCheck = DateTime.Now;
                if (licensePresent)
                {
                    log.Info("[LogCollector] Log check interval");

                    if (database != null)
                    {
                        try
                        {
                            if (databaseConnect())
                            {
                                // Use is tried only when another database is current. On failure
                                // it creates the database and calls Use again; each failed step is
                                // reported, but the flow carries on.
                                if (database.DatabaseName != dbDatabaseName && !database.Use(dbDatabaseName))
                                {
                                    if (database.CreateDatabase(dbDatabaseName) == false)
                                    {
                                        if(EventLogError != null)
                                        {
                                            EventLogError(enmLogError.CREATE_DB, "Error during DB check");
                                        }
                                        log.Error("[LogCollector] Error during Database check, CREATE DATABASE");
                                    }

                                    if (database.Use(dbDatabaseName) == false)
                                    {
                                        if (EventLogError != null)
                                        {
                                            EventLogError(enmLogError.USE_DB, "Error during DB check");
                                        }
                                        log.Error("[LogCollector] Error during Database check, USE DATABASE");
                                    }
                                }

                                // Tables are checked only when the connection actually ended on
                                // the configured database; otherwise the check ends with no
                                // further report.
                                if (database.DatabaseName == dbDatabaseName)
                                {
                                    checkLogTables();
                                }
                            }
                            else
                            {
                                if (EventLogError != null)
                                {
                                    EventLogError(enmLogError.CONNECT, "Error during DB check");
                                }
                                log.Error("[LogCollector] Error during Database check, CONNECT");
                            }
                        }
                        catch { }
                    }

                    log.Info("[LogCollector] DB check done");
                }
                else
                {
                    log.Info("[LogCollector] No license present!");
                }
            }
        }

        /// <summary>
        /// Checks every logable device's log tables in the selected database, creating a missing
        /// table or column. Constraints are added with tables created here; then the device's own
        /// log code runs.
        /// </summary>
        private static void checkLogTables()
        {
            // The whole pass over all devices runs inside the device-list lock, so the list cannot
            // be rebuilt in the middle of it.
            logDevicesLocker.Lock(delegate
            {
                foreach (ILogableDevice device in logDevices)
                {
                    bool created = false;
                    foreach (string table in device.GetLogTables())
                    {
                        // Existence is read before the definition check. This decides which error
                        // kind is reported and whether constraints must be added afterwards.
                        bool exists = database.CheckTableExists(table);
                        if (!database.CheckTableDefinition(table, device.GetLogTableDef(table), true))
                        {
                            if (EventLogError != null)
                            {
                                EventLogError(exists ? enmLogError.CREATE_COLUMN : enmLogError.CREATE_TABLE, "Error during DB check");
                            }
                            log.Error("[LogCollector] Error during Database check, " + (exists ? "CREATE COLUMN " : "CREATE TABLE ") + table);
                        }
                        // Accumulates across the device's tables. For example, with T1 present and
                        // T2 missing, created becomes true and all of the device's constraints are
                        // added.
                        created |= !exists;
                    }

                    // Constraints are added only when at least one table was missing beforehand,
                    // so tables that already exist are not altered on every check.
                    if (created)
                    {
                        foreach (DatabaseConstraint constraint in device.GetConstraints())
                        {
                            if (!database.AddConstraint(constraint))
                            {
                                if (EventLogError != null)
                                {
                                    EventLogError(enmLogError.ALTER_COLUMN, "Error during DB check");
                                }
                                log.Error("[LogCollector] Error during Database check, CONSTRAINT " + constraint.Name);
                            }
                        }
                    }

                    // Runs for each device on every check, whether or not the table or constraint
                    // steps failed.
                    device.DoLogSpecificCode(database);
                }
            });
        }

        /// <summary>
        /// Also re-attaches the message handler. Removing it before adding it keeps a single
        /// subscription, however many ticks call this.
        /// </summary>
        private static void checkDevices()
        {
            try
            {
                NetworkInterface.EventMessageReceived -= NetworkInterface_EventMessageReceived;
                NetworkInterface.EventMessageReceived += NetworkInterface_EventMessageReceived;

                // Rebuilds only on a flagged change. Any exception, including one from the
                // subscription, is swallowed.
                if (devicesChanged)
                {
                    logDevicesLocker.Lock(delegate
                    {
                        logDevices.Clear();

                        if (allDevices != null)
                        {
                            foreach (GarrevexDevice device in allDevices)
                            {
                                if (device is ILogableDevice)
                                {
                                    logDevices.Add(device as ILogableDevice);
                                }
                            }
                        }

                        devicesChanged = false;
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// The order is: refresh devices, start the database check if it is not running, then
        /// process states. The check thread runs alongside the processing, and both take the
        /// device-list lock.
        /// </summary>
        private static void timerTickFunc()
        {
            checkDevices();

            if (dbCheckThread != null && !dbCheckThread.IsAlive)
            {
                dbCheckThread = null;
            }

            if (dbCheckThread == null)
            {
                dbCheckThread = ThreadManager.Start(new ThreadStart(dbCheck), "LogCollector.dbCheck");
            }

            if (licensePresent)
            {
                //Process Log
                logBusyCollecting = false;
                logDevicesLocker.Lock(delegate
                {
                    // One exception ends processing for the remaining devices on this tick; it is
                    // logged and they are handled again on the next tick.
                    try
                    {
                        foreach (ILogableDevice device in logDevices)
                        {
                            //Check log Enabled
                            if (device.LastLogEnabledRequest.AddSeconds(30) < DateTime.Now)
                            {
                                device.GetLogEnabled();
                                device.LastLogEnabledRequest = DateTime.Now;
                            }

                            //If device busy
                            if (device.LogState > enmLogState.IDLE)
                            {
                                logBusyCollecting = true;
                            }

                            switch (device.LogState)
                            {
                                case enmLogState.OFF:
                                    if (device.LogEnabled)
                                    {
                                        device.LogState = enmLogState.IDLE;
                                        log.Info("[LogCollector] Log enabled for " + device.Name);
                                    }
                                    break;

                                case enmLogState.IDLE:
                                    // Two conditions must hold. The device's own interval must
                                    // have passed since its last request, and one second must have
                                    // passed since any device started. Example: LogInterval 60 and
                                    // LastLogRequest 10:00:00 make it eligible after 10:01:00. If
                                    // another device started at 10:01:00.5, it waits until after
                                    // 10:01:01.5.
                                    if (device.LastLogRequest.AddSeconds(device.LogInterval) < DateTime.Now && lastStarted.AddSeconds(1) < DateTime.Now)
                                    {
                                        lastStarted = DateTime.Now;
                                        device.LogStart = DateTime.Now;
                                        device.LogState = enmLogState.PREPARE;
                                        device.LastLogRequest = DateTime.Now;
                                        log.Info("[LogCollector] Request log [" + device.Name + "]");
                                    }

                                    // This is checked after the start. A device that starts and is
                                    // disabled on the same tick therefore ends in OFF, not
                                    // PREPARE.
                                    if (device.LogEnabled == false)
                                    {
                                        device.LogState = enmLogState.OFF;
                                        log.Info("[LogCollector] Log disabled [" + device.Name + "]");
                                    }
                                    break;

                                case enmLogState.PREPARE:
                                    // Retried on each tick until PrepareLog returns true.
                                    if (device.PrepareLog())
                                    {
                                        device.LogState = enmLogState.COLLECTING;
                                        log.Info("[LogCollector] Prepare log done [" + device.Name + "]");
                                    }
                                    break;

                                case enmLogState.COLLECTING:
                                    // At most one row per device per tick. A null row means
                                    // nothing was ready, and the timeout check still runs.
                                    DatabaseRow row = device.CollectLogItem();
                                    if (row != null)
                                    {
                                        log.Info("[LogCollector] Insert row [" + device.Name + "]");

                                        // Connects and selects the database again for every row,
                                        // so a dropped connection is retried per insert.
                                        if (databaseConnect())
                                        {
                                            if (database.Use(dbDatabaseName) == false)
                                            {
                                                if (EventLogError != null)
                                                {
                                                    EventLogError(enmLogError.USE_DB, "Error during Processing");
                                                }
                                                log.Error("[LogCollector] Error during processing, USE DATABASE");
                                            }
                                            else if (database.Insert(row) == false)
                                            {
                                                if (EventLogError != null)
                                                {
                                                    EventLogError(enmLogError.INSERT, "Error during Processing");
                                                }
                                                log.Error("[LogCollector] Error during processing, INSERT");
                                            }
                                        }
                                        else
                                        {
                                            if (EventLogError != null)
                                            {
                                                EventLogError(enmLogError.CONNECT, "Error during Processing");
                                            }
                                            log.Error("[LogCollector] Error during processing, CONNECT");
                                        }
                                    }

                                    // The whole collection must fit within one LogInterval
                                    // measured from LogStart. Example: LogInterval 60 and a start
                                    // at 10:00:00 force FINISH after 10:01:00 and raise TIMEOUT.
                                    // The timeout is checked before LogFinished, so a late finish
                                    // is still reported as a timeout.
                                    if (device.LogStart.AddSeconds(device.LogInterval) < DateTime.Now)
                                    {
                                        if (EventLogError != null)
                                        {
                                            EventLogError(enmLogError.TIMEOUT, "Error: Collecting timeout");
                                        }
                                        TimeSpan delta = DateTime.Now - device.LogStart;
                                        // Elapsed time is shown with two decimals, for example
                                        // 61.25.
                                        log.Error("[LogCollector] Log timeout " + delta.TotalSeconds.ToString("F2") + " sec for [" + device.Name + "]");
                                        device.LogState = enmLogState.FINISH;
                                    }
                                    else if (device.LogFinished)
                                    {
                                        device.LogState = enmLogState.FINISH;
                                        log.Info("[LogCollector] Log finished collecting [" + device.Name + "]");
                                    }
                                    break;

                                case enmLogState.FINISH:
                                    // Retried on each tick until FinishLog returns true. The next
                                    // start counts from LastLogRequest, which is set when the log
                                    // starts, so the interval runs from start to start, not from
                                    // the end of a run.
                                    if (device.FinishLog())
                                    {
                                        device.LogState = enmLogState.IDLE;
                                        DateTime now = DateTime.Now;
                                        TimeSpan delta = now - device.LogStart;
                                        log.Info("[LogCollector] Log done [" + device.Name + "] in " + delta.TotalSeconds + " sec");
                                    }
                                    break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error("[LogCollector] Exception during process log", ex);
                    }
                });
            }
        }
    }
}
