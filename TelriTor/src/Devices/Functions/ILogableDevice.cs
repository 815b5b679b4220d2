using System;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Database;
using static TelriTor.Devices.Tools.LogCollector;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Device that can be driven by the LogCollector. It supplies the log table definitions and the
    /// rows, and it keeps the request times the collector uses for pacing.
    /// </summary>
    public interface ILogableDevice
    {
        /// <summary>
        /// Name of the device, to display in the log window
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// Indication of the log state towards the LogCollector system
        /// </summary>
        enmLogState LogState { get; set; }

        /// <summary>
        /// Indication if logging is enabled in the device
        /// </summary>
        bool LogEnabled { get; }

        /// <summary>
        /// Log interval of the device in seconds
        /// </summary>
        int LogInterval { get; }

        /// <summary>
        /// Indication if the log sequence is finished
        /// </summary>
        bool LogFinished { get; }

        /// <summary>
        /// Connection for communication
        /// </summary>
        Connection Connection { get; }

        /// <summary>
        /// Start time of the log sequence
        /// </summary>
        DateTime LogStart { get; set; }

        /// <summary>
        /// Time of the last received package
        /// </summary>
        DateTime LastLogReceived { get; set; }

        /// <summary>
        /// Last send of data request 
        /// </summary>
        DateTime LastLogRequest { get; set; }

        /// <summary>
        /// Last send of log enabled request 
        /// </summary>
        DateTime LastLogEnabledRequest { get; set; }

        /// <summary>
        /// Process a received log message
        /// </summary>
        /// <param name="logMessage"></param>
        /// <returns></returns>
        bool ProcessLogMessage(GarrevexMessage logMessage);

        /// <summary>
        /// Get the names of the log tables
        /// </summary>
        /// <returns></returns>
        List<string> GetLogTables();

        /// <summary>
        /// Create the table with the information of one log item.
        /// </summary>
        /// <returns>Column definitions of the log table</returns>
        List<DatabaseParameter> GetLogTableDef(string tableName);

        /// <summary>
        /// Collect a log item to be stored.
        /// </summary>
        /// <returns>Row that matches the log table definition</returns>
        DatabaseRow CollectLogItem();

        /// <summary>
        /// Get list of constraints 
        /// </summary>
        /// <returns></returns>
        List<DatabaseConstraint> GetConstraints();

        /// <summary>
        /// Routine to do log specific code, like call stored procedures
        /// </summary>
        /// <param name="database">Database to call procedures to</param>
        void DoLogSpecificCode(Database.Database database);

        /// <summary>
        /// Prepare the device for logging
        /// </summary>
        void GetLogEnabled();

        /// <summary>
        /// Prepare the device for logging of a log session
        /// </summary>
        /// <returns>True when prepared, otherwise ask again after 250ms</returns>
        bool PrepareLog();

        /// <summary>
        /// Finish the device for the current log session
        /// </summary>
        /// <returns>True when prepared, otherwise ask again after 250ms</returns>
        bool FinishLog();
    }
}
