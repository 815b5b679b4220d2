/*
 * Lists the SQL Server instances registered on the local machine by reading the registry, and
 * implements the Database contract over one SqlConnection. Query and NonQuery reopen the
 * connection from the stored connection string when it is no longer open. When a database has been
 * chosen they issue USE first, then run the command while holding readerLocker. Query returns rows
 * as lists of name/value DatabaseParameter items, which GetObjects maps onto DatabaseObject
 * instances. The schema methods build DDL from DatabaseParameter descriptions through a fixed
 * CLR-to-SQL type map. Connect must succeed before anything else runs; while connection is null
 * the other methods return false, null or Int32.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using Microsoft.Win32;
using System.Threading;
using TelriTor.Tools;

namespace TelriTor.Database
{
    /// <summary>
    /// Holds one discovered instance: the host, the instance name and the variant text that Version
    /// is parsed from.
    /// </summary>
    public class MSSQL_DatabaseInstance
    {
        private string server;
        public string Server
        {
            get { return server; }
            set { server = value; }
        }

        private string instance;
        public string Instance
        {
            get { return instance; }
            set { instance = value; }
        }

        // The version is defined as mentioned for SQL SERVER VARIANT here: http://msdn.microsoft.com/en-en/library/cc879917.aspx
        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Parses the number between the five-character prefix "MSSQL" and the first dot. For
        /// "MSSQL15.ABC" the dot is at index 7, so the substring starts at 5 with length 2 and
        /// gives "15". A type without the prefix returns 0.
        /// </summary>
        public int Version
        {
            // Variant type should be MSSQL_VERSION.x, with x as the full version number.
            get
            {
                if(type.StartsWith("MSSQL"))
                {
                    // The length is the dot's index minus 5 because the prefix fills indices 0 to
                    // 4.
                    string versionString = type.Substring(5, type.IndexOf(".") - 5);
                    try
                    {                        
                        // For "MSSQL.X" the length is 0, so Parse gets an empty string and throws;
                        // the empty catch turns that into the fallback 0.
                        return Int32.Parse(versionString);
                    }
                    catch
                    {
                    }
                }
                return 0;
            }
        }

        
        public MSSQL_DatabaseInstance(string server, string instance, string type)
        {
            this.server = server;
            this.instance = instance;
            this.type = type;
        }
    }

    public class MSSQL_Database : Database
    {
        /// <summary>
        /// Static cache shared by every MSSQL_Database object. It stays null until a GetInstances
        /// scan completes.
        /// </summary>
        private static MSSQL_DatabaseInstance[] installedInstances;
        /// <summary>
        /// Returns an empty array instead of null while no scan has completed, so callers can
        /// enumerate it without a null check.
        /// </summary>
        public static MSSQL_DatabaseInstance[] InstalledInstances { get { if (installedInstances != null) return installedInstances; else return new MSSQL_DatabaseInstance[0]; }  }

        // global vars
        private SqlConnection connection;
        private string connectionString;
        /// <summary>
        /// Set for the length of a scan; a GetInstances call made while it is set returns without
        /// scanning.
        /// </summary>
        private static bool getInstancesBusy;
        /// <summary>
        /// Per-object lock held around each command execution, so commands on the one shared
        /// connection do not overlap.
        /// </summary>
        private Object readerLocker = new Object();
        /// <summary>
        /// Reports false both before the first Connect and after a close or a broken link. Query,
        /// NonQuery, Use, CreateColumn and Update use that false to reconnect from
        /// connectionString.
        /// </summary>
        public override bool Connected 
        {
            get
            {
                return (connection != null && connection.State == ConnectionState.Open);
            }        
        }

        
        /// <summary>
        /// MSSQL_Database's constructor
        /// </summary>
        public MSSQL_Database()
        {
            // Only while the cache is still null is GetInstances handed to ThreadManager.Start.
            // Until that scan stores its result, InstalledInstances yields an empty array.
            if (installedInstances == null ) 
            {
                ThreadManager.Start(new System.Threading.ThreadStart(GetInstances), "MSSQL_Database.GetInstances");
            }
        }

        /// <summary>
        /// Each subkey under the Instance Names key is opened, and each value name inside it is
        /// taken as an instance name, with the value data as its variant text. The host is recorded
        /// as "localhost". A value "SQLEXPRESS" holding "MSSQL15.SQLEXPRESS" becomes an instance
        /// with Version 15.
        /// </summary>
        public static void GetInstances()
        {
            if (!getInstancesBusy)
            {
                getInstancesBusy = true;
                try
                {
                    List<MSSQL_DatabaseInstance> instances = new List<MSSQL_DatabaseInstance>();
                    RegistryKey sqlKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names");
                    // When the key is absent the loops are skipped and an empty array is stored,
                    // so later constructors do not start another scan.
                    if (sqlKey != null)
                    {
                        RegistryKey instanceKey;
                        foreach (String subKey in sqlKey.GetSubKeyNames())
                        {
                            instanceKey = sqlKey.OpenSubKey(subKey);
                            foreach (String valueKey in instanceKey.GetValueNames())
                            {
                                // The value data is cast to string; data of another registry kind
                                // throws, and the catch below leaves the cache as it was.
                                instances.Add(new MSSQL_DatabaseInstance("localhost", valueKey, (string)instanceKey.GetValue(valueKey)));
                            }
                        }
                    }
                    // The cache is assigned only after the whole scan succeeds, so readers never
                    // see a partial list.
                    installedInstances = instances.ToArray();
                }
                catch
                {
                }
                // The flag is cleared outside the try, so a failed scan still lets a later call
                // try again.
                getInstancesBusy = false;
            }
        }


        #region Database Core Functions


        /// <summary>
        /// Only integrated Windows authentication is handled here; with userAuth false nothing is
        /// attempted and false is returned. Timeout=1 limits the connection attempt to one second,
        /// and no database is named.
        /// </summary>
        public override bool Connect(string server, bool userAuth)
        {
            if (userAuth)
            {
                string connString = "Data Source=" + server + ";";
                connString += "Integrated Security=True;";
                connString += "Timeout=1;";
                connString += "Integrated Security=SSPI;";
                return this.Connect(connString);
            }
            return false;
        }

        /// <summary>
        /// Works like the overload above but adds Initial Catalog, so the connection opens in that
        /// database. It does not set databaseName; only Use records a database for later USE
        /// statements.
        /// </summary>
        public override bool Connect(string server, bool userAuth, string database)
        {
            if (userAuth)
            {
                string connString = "Data Source=" + server + ";";
                connString += "Integrated Security=True;";
                connString += "Timeout=1;";
                connString += "Initial Catalog=" + database + ";";
                connString += "Integrated Security=SSPI;";
                return this.Connect(connString);
            }
            return false;
        }

        /// <summary>
        /// SQL Server login: the user name and password go into the connection string, and the
        /// default connect timeout applies.
        /// </summary>
        public override bool Connect(String server, String username, String password)
        {
            String connString = "Data Source=" + server + ";";
            connString += "User ID=" + username + ";";
            connString += "Password=" + password + ";";
            return this.Connect(connString);
        }

        public override bool Connect(String server, String username, String password, String database)
        {
            String connString = "Data Source=" + server + ";";
            connString += "User ID=" + username + ";";
            connString += "Password=" + password + ";";
            connString += "Initial Catalog=" + database;
            return this.Connect(connString);
        }

        /// <summary>
        /// The string is stored before Open, so later reconnects in the statement methods reuse it
        /// even if this attempt fails.
        /// </summary>
        public override bool Connect(string connectionString)
        {
            try
            {
                this.connectionString = connectionString;
                this.connection = new SqlConnection(connectionString);
                this.connection.Open();
                return true;
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  Error Connecting: ", e);
                // With connection null, the other methods skip execution and return their failure
                // value instead of attempting a reconnect.
                this.connection = null;
                return false;
            }
        }

        /// <summary>
        /// The reference is kept after Close and Dispose, so Connected turns false and the next
        /// Query or NonQuery opens a new connection from the stored string. Returns true also when
        /// nothing was open.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                if (this.connection != null)
                {
                    this.connection.Close();
                    this.connection.Dispose();
                }
                return true;
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  Error Disconnecting", e);
                return false;
            }
        }

        /// <summary>
        /// Success means ExecuteReader ran without throwing. Only then is the name stored in
        /// databaseName, which makes Query and NonQuery repeat the USE before each statement. A
        /// failure leaves the previous name in place.
        /// </summary>
        public override bool Use(string databaseName)
        {
            bool useSuccess = false;
            try
            {
                if (this.connection != null)
                {
                    if (!this.Connected)
                        this.Connect(connectionString);
                    string queryString = "USE " + databaseName;
                    using (SqlCommand selectCommand = new SqlCommand(queryString, this.connection))
                    {
                        lock (readerLocker)
                        {
                            using (SqlDataReader reader = selectCommand.ExecuteReader())
                            {
                                if (reader != null)
                                    useSuccess = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  Error selecting database " + this.databaseName, e);
                useSuccess = false; 
            }
            if(useSuccess)
            {
                this.databaseName = databaseName;
            }
            return useSuccess;
        }

        /// <summary>
        /// Returns null when there is no connection, when the USE step fails or when execution
        /// throws; a query with no rows yields an empty list. Each row becomes one DatabaseRow with
        /// one item per column, in column order; SQL NULL arrives as DBNull. For "SELECT id, name"
        /// returning (1, "a"), the row holds ("id", 1) and ("name", "a").
        /// </summary>
        public override List<DatabaseRow> Query(string sqlQuery, List<DatabaseParameter> parameters)
        {
            List<DatabaseRow> wert = null;
            try
            {
                if (this.connection != null)
                {
                    if (!this.Connected)
                        this.Connect(connectionString);
                    // A connection reopened from the stored string starts in its Initial Catalog,
                    // not the database chosen by Use, so the USE is repeated before each
                    // statement.
                    if (this.databaseName != "")
                    {
                        if (!Use(this.databaseName))
                        {
                            return null;
                        }
                    }
                    SqlCommand selectCommand = new SqlCommand(sqlQuery, this.connection);
                    if (parameters != null)
                    {
                        foreach (DatabaseParameter param in parameters)
                        {
                            // Each parameter is bound under "@" plus its Field, which must match
                            // the placeholder names used in sqlQuery.
                            selectCommand.Parameters.AddWithValue("@" + param.Field, param.Value);
                        }
                    }
                    // The lock spans the whole read because a SqlConnection by default allows only
                    // one open reader, and another command on it would fail meanwhile.
                    lock(readerLocker)
                    {
                        using (SqlDataReader reader = selectCommand.ExecuteReader())
                        {
                            // The list is created only after the reader opens, so a failure before
                            // this point leaves the result null.
                            wert = new List<DatabaseRow>();
                            if (reader.HasRows)
                            {
                                
                                while (reader.Read())
                                {
                                    DatabaseRow row = new DatabaseRow();
                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        row.Items.Add(new DatabaseParameter(reader.GetName(i), reader[i]));                                        
                                    }
                                    wert.Add(row);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  ERROR Parse Query :" + sqlQuery, e);
            }
            return wert;
        }

        /// <summary>
        /// Uses suppression: errors are logged and returned as Int32.MinValue rather than thrown.
        /// </summary>
        public override int NonQuery(string sqlQuery, List<DatabaseParameter> parameters)
        {
            return NonQuery(sqlQuery, parameters, true);
        }
        /// <summary>
        /// Returns ExecuteNonQuery's count, which is -1 for statements such as CREATE TABLE that
        /// count no rows. Returns Int32.MinValue when there is no connection, when USE fails or
        /// when execution throws. Callers treat only Int32.MinValue as failure, so both -1 and 0
        /// count as success. With suppressExp false the exception is logged and then rethrown.
        /// </summary>
        public int NonQuery(string sqlQuery, List<DatabaseParameter> parameters, bool suppressExp)
        {
           
            try
            {
                if (this.connection != null)
                {
                    int affectedRows = Int32.MinValue;
                    if (!this.Connected)
                        this.Connect(connectionString);

                    if (this.databaseName != "")
                    {
                        if (!Use(this.databaseName))
                        {
                            return Int32.MinValue;
                        }
                    }
                    using (SqlCommand nonQueryCommand = new SqlCommand(sqlQuery, this.connection))
                    {
                        // Allows up to 600 seconds for long DDL or bulk statements; Query keeps
                        // the default command timeout.
                        nonQueryCommand.CommandTimeout = 600;

                        if (parameters != null)
                        {

                            foreach (DatabaseParameter param in parameters)
                            {
                                // A null Value is sent as DBNull.Value, so it becomes SQL NULL
                                // instead of an unset parameter.
                                nonQueryCommand.Parameters.AddWithValue("@" + param.Field, param.Value ?? DBNull.Value);
                            }
                        }
                        lock (readerLocker)
                        {
                            affectedRows = nonQueryCommand.ExecuteNonQuery();
                        }
                    }
                    return affectedRows;
                
                }
                return Int32.MinValue;
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  ERROR Parse NonQuery :" + sqlQuery, e);
                if (!suppressExp)
                    throw e;
                return Int32.MinValue;
            }
        }

        public override List<T> GetObjects<T>(List<TelriTor.Database.DatabaseParameter> whereParameters)
        {
            string query = "SELECT * FROM " + DatabaseObject.GetTableName(typeof(T));
            if (whereParameters != null)
            {
                List<DatabaseParameter> delete = new List<DatabaseParameter>();
                int whereCounter = 0;
                foreach (DatabaseParameter param in whereParameters)
                {
                    query += Environment.NewLine;
                    if (whereCounter == 0)
                        query += " WHERE ";
                    else
                        query += " AND ";

                    // A null Value needs IS NULL, because "= NULL" never matches in SQL.
                    if (param.Value != null)
                    {
                        query += param.Field + " = @" + param.Field;
                    }
                    else
                    {
                        query += param.Field + " IS NULL";
                        // remove
                        delete.Add(param);
                    }
                    whereCounter++;
                }
                // Removal runs after the loop because changing a list inside its own foreach
                // throws.
                foreach (DatabaseParameter param in delete)
                {
                    whereParameters.Remove(param);
                }
            }
            return GetObjects<T>(query, whereParameters);
        }

        /// <summary>
        /// Creates a DatabaseObject for T for each row and sets each column on it by name through
        /// SetValue. Returns null when Query failed, and an empty list when there were no rows.
        /// </summary>
        public override List<T> GetObjects<T>(string sql, List<DatabaseParameter> parameters)
        {
            List<DatabaseRow> queryRes = this.Query(sql, parameters);
            if (queryRes != null)
            {
                List<T> retList = new List<T>();
                foreach (DatabaseRow row in queryRes)
                {
                    DatabaseObject newDBObj = DatabaseObject.Create(typeof(T));
                    foreach (DatabaseParameter param in row.Items)
                    {
                        newDBObj.SetValue(param.Field, param.Value);
                    }

                    retList.Add((T)Convert.ChangeType(newDBObj, typeof(T)));
                }
                return retList;
            }
            return null;
        }

        /// <summary>
        /// Goes through the one-argument NonQuery; any result other than Int32.MinValue counts as
        /// created.
        /// </summary>
        public override bool CreateDatabase(string databaseName)
        {
            string sql = "CREATE DATABASE " + databaseName.Trim();
            int aR = this.NonQuery(sql);
            return (aR != Int32.MinValue);
        }

        /// <summary>
        /// Looks the name up in sys.tables of the current database with a bound parameter. A failed
        /// query also gives false.
        /// </summary>
        public override bool CheckTableExists(string tableName)
        {
            bool exists = false;
            List<DatabaseParameter> parameters = new List<DatabaseParameter>();
            parameters.Add(new DatabaseParameter("tableName", tableName));
            List<DatabaseRow> result = this.Query("SELECT * FROM sys.tables WHERE name = @tableName;", parameters);
            if (result != null)
            {
                exists = (result.Count > 0);
            }
            return exists;
        }

        /// <summary>
        /// The column list is inserted unchanged between the parentheses.
        /// </summary>
        public override bool CreateTable(string tableName, string content)
        {
            string sql = "CREATE TABLE " + tableName + "(" + content + ");";
            int aR = this.NonQuery(sql);
            return (aR != Int32.MinValue);
        }

        /// <summary>
        /// Each parameter becomes "[Field] TYPE". Index adds PRIMARY KEY IDENTITY and Unique adds
        /// UNIQUE. A non-index column that is not nullable gets NOT NULL, preceded by a DEFAULT
        /// from Value when Value is set. A string Name with Value "x" gives "[Name] NVARCHAR(255)
        /// DEFAULT 'x' NOT NULL". Nullable non-index columns get no clause, so the server's default
        /// nullability applies.
        /// </summary>
        public override bool CreateTable(string tableName, List<DatabaseParameter> parameters)
        {
            string sql = "";
            int c = 0;

            foreach (DatabaseParameter param in parameters)
            {
                if (c > 0)
                {
                    // The separator adds a line break and indentation between column definitions,
                    // so the statement reads column by column in the log.
                    sql += ",\r\n                    ";
                }
                c++;
                // The SQL type comes from ValueType, not Value. One unsupported type aborts the
                // whole creation before any SQL is sent.
                string dbType = this.convertTypeToDatabaseType(param.ValueType);
                if (dbType != null)
                {
                    sql += "[" + param.Field + "] " + dbType + " ";
                    if (param.Index)
                    {
                        sql += " PRIMARY KEY IDENTITY ";
                    }

                    if (param.Unique)
                    {
                        sql += " UNIQUE";
                    }

                    if (!param.Index)
                    {
                        string defValue = "";
                        if (!param.Nullable)
                        {
                            if (param.Value != null)
                            {
                                defValue = " DEFAULT ";
                                // The quoting choice depends on the exact text "NVARCHAR(255)"
                                // returned by convertTypeToDatabaseType. DateTime values are
                                // written in invariant ISO form, and other values through their
                                // ToString.
                                if (dbType == "NVARCHAR(255)")
                                    defValue += "'" + param.Value + "'";                                
                                else if (param.Value is DateTime)
                                    defValue += "'" + ((DateTime)param.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                                else
                                    defValue += param.Value;
                            }
                            defValue += " NOT NULL";
                        }
                        sql += defValue;
                    }
                }
                else
                {
                    log.Error("[MSSQL_DATABASE]  CREATE TABLE ERROR, type not supported " + param.Value.GetType().ToString());
                    return false;
                }
            }
            string query = "CREATE TABLE " + tableName + "(" + sql + ");";

            int aR = this.NonQuery(query);
            return (aR != Int32.MinValue);
        }

        public override bool DropTable(string tableName)
        {
            string query = "DROP TABLE " + tableName;
            return (this.NonQuery(query) != Int32.MinValue);
        }

        /// <summary>
        /// A missing table is created from the full parameter list when create is set, and
        /// otherwise gives false. For an existing table only the presence of each column is
        /// checked, not its type. The result is false if any column is missing and could not be
        /// added, or was not added because create is false.
        /// </summary>
        public override bool CheckTableDefinition(string table, List<DatabaseParameter> parameters, bool create)
        {
            bool ok = true;
            if (!CheckTableExists(table))
            {
                if (create)
                    return CreateTable(table, parameters);
                else
                    return false;
            }

            foreach (DatabaseParameter param in parameters)
            {
                if (!CheckColumnExists(table, param.Field))
                {
                    if (create)
                    {
                        // create column
                        if (!CreateColumn(table, param))
                        {
                            log.Error("[MSSQL_DATBASE] Cannot create column: " + table + "." + param.Field);
                            ok = false;
                        }
                    }
                    else
                        ok = false;
                }
            }

            return ok;
        }

        /// <summary>
        /// A column whose type is outside the type map makes getColumnInfo return null, so it is
        /// reported here as missing.
        /// </summary>
        public override bool CheckColumnExists(string tableName, string columnName)
        {
            if (CheckTableExists(tableName))
            {
                DatabaseParameter col = getColumnInfo(tableName, columnName);
                return (col != null);
            }
            return false;
        }

        /// <summary>
        /// Compares the runtime type of the sample value from getColumnInfo with column.Value's
        /// type, then compares nullability. An INT NOT NULL column yields the sample 0 with
        /// Nullable false, so an int column description with Nullable false matches.
        /// </summary>
        public override bool CheckColumn(string tableName, DatabaseParameter column)
        {
            if (CheckColumnExists(tableName, column.Field))
            {
                // check type and nullable property
                DatabaseParameter dbColumn = getColumnInfo(tableName, column.Field);
                if (dbColumn != null && dbColumn.Value != null && dbColumn.Value.GetType() == column.Value.GetType())
                {
                    // type equals
                    if (dbColumn.Nullable == column.Nullable)
                        return true;
                    else
                        return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true without running anything when the column already exists. The IF NOT EXISTS
        /// guard keeps the ALTER from failing if the column appears in the meantime.
        /// </summary>
        public override bool CreateColumn(string tableName, DatabaseParameter column)
        {

            if (!this.CheckColumnExists(tableName, column.Field))
            {
                // Prepare value
                string type = convertTypeToDatabaseType(column.ValueType);
                if (type == null)
                {
                    log.Error("[MSSQL_DATABASE]  CREATE Column ERROR, type not supported " + column.Value.GetType().ToString());
                    return false;
                }

                // Nullable columns get an explicit NULL. Non-nullable ones get a DEFAULT, because
                // SQL Server refuses to add a NOT NULL column without a default to a table that
                // already has rows.
                string defValue = "NULL";
                if (!column.Nullable)
                {
                    defValue = "";
                    if (column.Value == null)
                        column.Value = getDefaultValue(column.ValueType);

                    if (column.Value != null)
                    {
                        defValue = "DEFAULT ";
                        if (type == "NVARCHAR(255)")
                            defValue += "'" + column.Value + "'";
                        else if (type == "BIT")
                        {
                            // BIT columns always default to 0, whatever Value holds.
                            defValue += "0";
                        }
                        else if (column.Value is DateTime)
                            defValue += "'" + ((DateTime)column.Value).ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                        else
                            defValue += column.Value;
                    }
                    // Each of the five mapped types has an entry in getDefaultValue, so a type
                    // that passed the check above always produces a DEFAULT clause. A non-nullable
                    // bool Active gives "ADD Active BIT DEFAULT 0 NOT NULL".
                    defValue += " NOT NULL";
                }

                // Only the IF NOT EXISTS lookup binds the table and column names; the ALTER TABLE
                // part takes them as text.
                string sql = @"
                    IF NOT EXISTS (SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName)
                    ALTER TABLE " + tableName + " ADD " + column.Field + " " + type + " " + defValue + ";";

                // Runs the command directly rather than through NonQuery, so no USE is issued. It
                // relies on the database already selected by the Query calls inside
                // CheckColumnExists.
                if (this.connection != null)
                {
                    if (!this.Connected)
                        this.Connect(connectionString);
                    try
                    {
                        SqlCommand selectCommand = new SqlCommand(sql, this.connection);
                        selectCommand.Parameters.AddWithValue("@tableName", tableName);
                        selectCommand.Parameters.AddWithValue("@columnName", column.Field);
                        lock (readerLocker)
                        {
                            selectCommand.ExecuteNonQuery();
                        }
                        return true;
                    }
                    catch (Exception e)
                    {
                        log.Error("[MSSQL_DATABASE]  ERROR in CREATE COLUMN :" + sql, e);
                        return false;
                    }
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// An existing column is altered to the mapped type with an explicit NULL, so after this it
        /// always allows NULL; the parameter's Nullable and Value are not used. A missing column is
        /// passed to CreateColumn instead, and an unsupported type returns false.
        /// </summary>
        public override bool AlterColumn(string tableName, DatabaseParameter column)
        {
            if (this.CheckColumnExists(tableName, column.Field))
            {
                string sql = @"ALTER TABLE " + tableName + @"
                            ALTER COLUMN " + column.Field;
                string type = this.convertTypeToDatabaseType(column.ValueType);
                System.Collections.Generic.List<DatabaseParameter> parameters = null;
                if (type != null)
                {
                    sql += " " + type;
                }
                else
                {
                    return false;
                }
                string def = "NULL";
                sql += " " + def;
                int aR = this.NonQuery(sql, parameters);
                return (aR != Int32.MinValue);
            }
            else
            {
                return this.CreateColumn(tableName, column);
            }
        }

        public override int GetLastInsertedId()
        {
            string sql = "SELECT @@IDENTITY";
            List<DatabaseRow> dbR = this.Query(sql);
            if (dbR != null && dbR.Count > 0)
            {
                if (dbR[0].Items[0].Value is DBNull)
                    return -1;
                return (int)Convert.ChangeType(dbR[0].Items[0].Value, typeof(int));
            }
            return -1;
        }

        public override bool Insert(string tableName, List<TelriTor.Database.DatabaseParameter> parameters)
        {
            string query = "INSERT into " + tableName;
            bool next = false;
            string fields = "(";
            string values = "(";

            foreach (DatabaseParameter param in parameters)
            {
                if (next)
                {
                    fields += ", ";
                    values += ", ";
                }
                else
                    next = true;
                fields += param.Field;
                values += "@" + param.Field;
            }

            fields += ") ";
            values += ") ";

            query += fields + "VALUES " + values + ";";

            if ( this.NonQuery(query, parameters) != Int32.MinValue)
                return true;
            return false;
        }

        public override bool Update(string tableName, List<DatabaseParameter> updateParameters, List<TelriTor.Database.DatabaseParameter> whereParameters)
        {
            string query = "UPDATE " + tableName + " SET ";
            bool next = false;

            foreach (DatabaseParameter param in updateParameters)
            {
                if (next)
                    query += ", ";

                query += param.Field + " = @" + param.Field;

                next = true;
            }

            query += " WHERE ";
            next = false;

            foreach (DatabaseParameter param in whereParameters)
            {
                if (next)
                    query += " AND ";
                else
                    next = true;

                query += param.Field + " = @" + param.Field;
            }


            List<DatabaseParameter> allParams = new List<DatabaseParameter>();

            allParams.AddRange(updateParameters);
            allParams.AddRange(whereParameters);

            try
            {
                if (this.connection != null)
                {
                    if (!this.Connected)
                        this.Connect(connectionString);

                    // NonQuery suppresses exceptions, so failure shows up as Int32.MinValue. An
                    // update that matches no rows returns 0 and still counts as success.
                    if (this.NonQuery(query, allParams) != Int32.MinValue)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  ERROR in UPDATE :" + query, e);
                return false;
            }
        }

        /// <summary>
        /// Runs directly rather than through NonQuery, so there is no reconnect and no USE step,
        /// and values are bound as given. Returns true even when no row matched.
        /// </summary>
        public override bool Delete(string tableName, List<TelriTor.Database.DatabaseParameter> whereParameters)
        {
            string query = "DELETE FROM " + tableName + " WHERE ";
            bool next = false;

            foreach (DatabaseParameter param in whereParameters)
            {
                if (next)
                    query += " AND ";
                else
                    next = true;

                query += param.Field + " = @" + param.Field;
            }

            try
            {
                if (this.connection != null)
                {
                    SqlCommand testcmd = new SqlCommand(query, this.connection);
                    foreach (DatabaseParameter param in whereParameters)
                    {
                        testcmd.Parameters.AddWithValue("@" + param.Field, param.Value);
                    }
                    lock (readerLocker)
                    {
                        testcmd.ExecuteNonQuery();
                    }
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                log.Error("[MSSQL_DATABASE]  ERROR in DELETE :" + query, e);
                return false;
            }
        }

        /// <summary>
        /// Only NOT_NULL and PRIMARY_KEY produce SQL. FOREIGN_KEY and an empty field list fall
        /// through to false.
        /// </summary>
        public override bool AddConstraint(DatabaseConstraint constr)
        {
            if (constr.Fields.Count > 0)
            {
                string sql;
                int aR;
                switch (constr.ConstraintType)
                {
                    case DatabaseConstraint.enmConstraintType.NOT_NULL:

                        bool ok = true;

                        // Each field is altered on its own TableName. The loop continues after a
                        // failure and reports false at the end if any statement failed.
                        foreach (DatabaseParameter field in constr.Fields)
                        {
                            string type = convertTypeToDatabaseType(field.ValueType);

                            sql = "ALTER TABLE " + field.TableName + " ALTER COLUMN " + field.Field + " " + type + " NOT NULL ";
                            // The field value is not part of the statement.

                            aR = this.NonQuery(sql);

                            if (aR == Int32.MinValue)
                                ok = false;
                        }

                        return ok;
                    case DatabaseConstraint.enmConstraintType.PRIMARY_KEY:
                        // Fields a and b on constraint n give "ALTER TABLE t ADD CONSTRAINT n
                        // PRIMARY KEY( a, b);".
                        sql = "ALTER TABLE " + constr.TableName + " ADD CONSTRAINT " + constr.Name + " PRIMARY KEY( ";
                        int i = 0;
                        foreach (DatabaseParameter field in constr.Fields)
                        {
                            if (i > 0)
                                sql += ", ";
                            sql += field.Field;
                            i++;
                        }
                        sql += ");";
                        aR = this.NonQuery(sql);
                        return (aR != Int32.MinValue);

                    case DatabaseConstraint.enmConstraintType.FOREIGN_KEY:
                        break;
                }
            }
            return false;

        }
        #endregion



        #region Helper Functions
        /// <summary>
        /// Reads the INFORMATION_SCHEMA.COLUMNS row for the column and requires exactly one match,
        /// so a name that occurs in several schemas returns null. The result carries the column
        /// name and TableName, the nullability, and a sample Value of the mapped type for type
        /// comparison.
        /// </summary>
        private DatabaseParameter getColumnInfo(string tableName, string columnName)
        {
            string sql = @"
                    SELECT *
                    FROM INFORMATION_SCHEMA.COLUMNS
                    WHERE TABLE_NAME = @tableName AND COLUMN_NAME = @columnName";
            List<DatabaseParameter> parameters = new List<DatabaseParameter>();
            parameters.Add(new DatabaseParameter("tableName", tableName));
            parameters.Add(new DatabaseParameter("columnName", columnName));
            List<DatabaseRow> result = this.Query(sql, parameters);
            if (result != null && result.Count == 1)
            {
                Type type = null;
                DatabaseRow row = result[0];
                bool nullable = false;
                // Get Values
                foreach (DatabaseParameter dbP in row.Items)
                {
                    switch (dbP.Field)
                    {
                        // DATA_TYPE holds the bare type name without length, such as nvarchar,
                        // which is why the reverse map has no lengths.
                        case "DATA_TYPE":
                            // Get Type
                            if (dbP.Value is string)
                                type = convertDatabaseTypeToType((string)dbP.Value);
                            break;
                        case "IS_NULLABLE":
                            if (dbP.Value is string)
                            {
                                string isNull = (string)dbP.Value;
                                // INFORMATION_SCHEMA reports nullability as the text "YES" or
                                // "NO".
                                nullable = (isNull == "YES");
                            }
                            break;
                    }
                }

                if (type != null)
                {
                    string val = "";
                    object convVal = null;
                    // String has no parameterless constructor for Activator, so an empty string is
                    // used; value types get their zero value, such as 0, false or
                    // DateTime.MinValue.
                    if (type == typeof(string))
                        convVal = val;
                    else
                        convVal = Activator.CreateInstance(type);

                    DatabaseParameter dbP = new DatabaseParameter(columnName, convVal);
                    dbP.Nullable = nullable;
                    dbP.TableName = tableName;
                    return dbP;
                }
            }
            return null;
        }

        /// <summary>
        /// Supplies DEFAULT values for NOT NULL columns in CreateColumn. Both int and double return
        /// the boxed int 0, which renders as "0" in SQL. Other types return null.
        /// </summary>
        private object getDefaultValue(Type t)
        {
            if (t == typeof(int))
                return 0;

            if (t == typeof(string))
                return "";

            if (t == typeof(DateTime))
                return new DateTime(1900, 1, 1);

            if (t == typeof(double))
                return 0;

            if (t == typeof(bool))
                return false;

            return null;
        }

        /// <summary>
        /// The match ignores case through ToUpper. Types such as varchar or bigint return null,
        /// which makes their columns look missing to CheckColumnExists.
        /// </summary>
        private Type convertDatabaseTypeToType(string dbType)
        {
            switch (dbType.ToUpper())
            {
                case "NVARCHAR":
                    return typeof(string);
                case "INT":
                    return typeof(int);
                case "DATETIME":
                    return typeof(DateTime);
                case "FLOAT":
                    return typeof(double);
                case "BIT":
                    return typeof(bool);
            }
            return null;
        }

        /// <summary>
        /// CreateTable and CreateColumn compare against the exact text "NVARCHAR(255)" to decide on
        /// quoting, so changing that mapping means changing those comparisons too. Null marks an
        /// unsupported type.
        /// </summary>
        private string convertTypeToDatabaseType(Type t)
        {
            if (t == typeof(int))
                return "INT";

            if (t == typeof(string))
                return "NVARCHAR(255)";

            if (t == typeof(DateTime))
                return "DATETIME";

            if (t == typeof(double))
                return "FLOAT";

            if (t == typeof(bool))
                return "BIT";

            return null;
        }
        #endregion

    }
}
