using System;
using System.Collections.Generic;
using TelriTor.Database;
using TelriTor.Settings;
using log4net;

namespace TelriTor.HourRegistration
{
    /// <summary>
    /// Hour registration: the hours of a day per key user, from the first to the last access of
    /// that user on the Scankeys, read from the Scankey log in the database (table Log, gathered
    /// by LogCollector). Only offered while an hour registration licence code is present.
    /// </summary>
    public static class HourRegistrationManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(HourRegistrationManager));

        /// <summary>
        /// The settings with the database to use.
        /// </summary>
        public static GarrevexStudioSettings Settings { get; set; }

        /// <summary>
        /// Connects to the database of Settings; null when that fails.
        /// </summary>
        public static MSSQL_Database Connect()
        {
            if (Settings == null)
                return null;
            string server = Settings.DbServer + "\\" + Settings.DbServerInstance;
            if (Settings.DbUseDefaultServer)
            {
                if (MSSQL_Database.InstalledInstances.Length == 0)
                    return null;
                server = MSSQL_Database.InstalledInstances[0].Server + "\\" + MSSQL_Database.InstalledInstances[0].Instance;
            }
            MSSQL_Database db = new MSSQL_Database();
            bool ok = Settings.DbUseWindowsAuth ? db.Connect(server, true) : db.Connect(server, Settings.DbUsername, Settings.DbPassword);
            if (ok && db.Use(Settings.DbDatabaseName))
                return db;
            db.Disconnect();
            return null;
        }

        /// <summary>
        /// True when the database of Settings can be used.
        /// </summary>
        public static bool TestDatabase()
        {
            MSSQL_Database db = Connect();
            if (db == null)
                return false;
            db.Disconnect();
            return true;
        }

        /// <summary>
        /// The hours of the given day per user and Scankey device number (only accesses). Null when
        /// the database cannot be read.
        /// </summary>
        public static List<HourRegistrationDay> GetHours(DateTime day)
        {
            MSSQL_Database db = Connect();
            if (db == null)
                return null;
            try
            {
                List<DatabaseParameter> pars = new List<DatabaseParameter>();
                pars.Add(new DatabaseParameter("dateFrom", day.Date));
                pars.Add(new DatabaseParameter("dateTo", day.Date.AddDays(1)));
                pars.Add(new DatabaseParameter("access", 0));
                List<DatabaseRow> rows = db.Query(
                    "SELECT LogUsername, MIN(LogTimestampCtrl) AS FirstAccess, MAX(LogTimestampCtrl) AS LastAccess " +
                    "FROM Log WHERE LogTimestampCtrl >= @dateFrom AND LogTimestampCtrl < @dateTo AND LogStatusId = @access " +
                    "GROUP BY LogUsername ORDER BY LogUsername", pars);
                if (rows == null)
                    return null;
                List<HourRegistrationDay> result = new List<HourRegistrationDay>();
                foreach (DatabaseRow row in rows)
                {
                    if (row["FirstAccess"] is DateTime && row["LastAccess"] is DateTime)
                    {
                        result.Add(new HourRegistrationDay(row["LogUsername"] as string ?? "",
                            (DateTime)row["FirstAccess"], (DateTime)row["LastAccess"]));
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                log.Error("[HourRegistrationManager] Reading hours failed", ex);
                return null;
            }
            finally
            {
                db.Disconnect();
            }
        }
    }
}
