/*
 * Abstract database base class: subclasses supply connection, raw query and schema operations, and
 * this class builds shared helpers on top of them. Object-level Insert, Update and Delete run a
 * DatabaseObject's Before hook, then the table-level abstract call, then its After hook, and
 * Insert also checks the table definition first. Query<T>, Read and Exists either turn query rows
 * into object values through SetValue, or build SELECT text whose @Field placeholders are bound
 * from the same parameter list. Dispose only calls Disconnect, so a using block ends the
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using log4net;

namespace TelriTor.Database {
    public abstract class Database : IDisposable {
        protected string databaseName = "";
        protected static readonly ILog log = LogManager.GetLogger(typeof(Database));

        public string DatabaseName {
            get { return databaseName; }
        }

        public abstract bool Connected { get; }

        //Database functions
        public abstract bool Connect(string server, bool userAuth);

        public abstract bool Connect(string server, bool userAuth, string database);

        public abstract bool Connect(string server, string username, string password);

        public abstract bool Connect(string server, string username, string password, string database);

        public abstract bool Connect(string connectionString);


        /// <summary>
        /// Shortcut that always includes the database name from the settings.
        /// </summary>
        public bool Connect(DatabaseSettings settings) {
            return Connect(settings, true);
        }

        /// <summary>
        /// Connect to a database.
        /// </summary>
        /// <param name="settings">The database settings</param>
        /// <param name="inclDatabase">Indicates that the database must be included immediately.</param>
        /// <returns>Connected True.</returns>
        public bool Connect(DatabaseSettings settings, bool inclDatabase) {
            // Null settings yield false without calling any Connect overload.
            if (settings != null) {
                if (inclDatabase) {
                    // With UserAuthentication set, only the server and the flag are passed and the
                    // stored username and password are ignored; otherwise the username and
                    // password overload is used.
                    if(settings.UserAuthentication)
                        return Connect(settings.Server, settings.UserAuthentication, settings.DatabaseName);
                    else
                        return Connect(settings.Server, settings.Username, settings.Password, settings.DatabaseName);
                } else {
                    // Same choice as above, but without naming a database.
                    if(settings.UserAuthentication)
                        return Connect(settings.Server, settings.UserAuthentication);
                    else
                        return Connect(settings.Server, settings.Username, settings.Password);
                }
            } else {
                return false;
            }
        }

        public abstract bool Disconnect();

        public abstract bool Use(string databaseName);

        //SQL functies

        public abstract List<DatabaseRow> Query(string sqlQuery, List<DatabaseParameter> parameters);

        public List<DatabaseRow> Query(string sqlQuery) {
            return this.Query(sqlQuery, null);
        }

        public List<T> Query<T>(string sqlQuery) {
            return Query<T>(sqlQuery, null);
        }

        /// <summary>
        /// Each row becomes a new object from DatabaseObject.Create(typeof(T)), and every column is
        /// copied in by field name. A null result from the underlying Query is passed on as null
        /// rather than as an empty list.
        /// </summary>
        public List<T> Query<T>(string sqlQuery, List<DatabaseParameter> parameters) {
            List<DatabaseRow> drs = Query(sqlQuery, parameters);
            if (drs != null) {
                List<T> objs = new List<T>();
                foreach (DatabaseRow dr in drs) {
                    DatabaseObject dbObj = DatabaseObject.Create(typeof(T));
                    foreach (DatabaseParameter dbPar in dr.Items) {
                        dbObj.SetValue(dbPar.Field, dbPar.Value);
                    }
                    // The built object is converted to T through Convert.ChangeType before it is
                    // added.
                    objs.Add((T)Convert.ChangeType(dbObj, typeof(T)));
                }
                return objs;
            } else
                return null;
        }

        public bool Exists(DatabaseObject dbObj) {
            string tableName = DatabaseObject.GetTableName(dbObj.GetType());
            // Adds one equality test per index parameter, joined by WHERE and then AND, each on a
            // new line. For index fields Id and Code the text is SELECT * FROM table, then WHERE
            // Id = @Id, then AND Code = @Code. With no index parameters there is no WHERE clause,
            // so any row in the table makes the result true.
            string sqlQuery = "SELECT * FROM " + tableName;
            bool first = true;
            foreach (DatabaseParameter dbPar in dbObj.GetIndexParameters()) {
                sqlQuery += Environment.NewLine;
                if (first)
                    sqlQuery += " WHERE";
                else
                    sqlQuery += " AND";
                sqlQuery = sqlQuery + " " + dbPar.Field + " = @" + dbPar.Field;
                first = false;
            }
            // The same index parameters bind the @ placeholders; a null result counts as not
            // existing.
            List<DatabaseRow> rows = this.Query(sqlQuery, dbObj.GetIndexParameters());
            if (rows == null)
                return false;
            return (rows.Count > 0);
        }

        public abstract int NonQuery(string sqlQuery, List<DatabaseParameter> parameters);

        public int NonQuery(string sqlQuery) {
            return NonQuery(sqlQuery, null);
        }

        //Use functies

        public abstract bool CreateDatabase(string databaseName);

        public abstract bool CheckTableExists(string tableName);

        public bool CheckTableExists(Type t) {
            string tableName = DatabaseObject.GetTableName(t);
            return CheckTableExists(tableName);
        }

        public abstract bool CheckColumnExists(string tableName, string columnName);

        public abstract bool CheckColumn(string tableName, DatabaseParameter column);

        public abstract bool CreateTable(string tableName, string content);

        public abstract bool CreateTable(string tableName, List<DatabaseParameter> parameters);

        /// <summary>
        /// Both the table name and the column definitions are derived from the type through
        /// DatabaseObject.
        /// </summary>
        public bool CreateTable(Type t) {
            string tableName = DatabaseObject.GetTableName(t);
            List<DatabaseParameter> parameters = DatabaseObject.GetTableDef(t);
            return CreateTable(tableName, parameters);
        }

        public abstract bool CheckTableDefinition(string tableName, List<DatabaseParameter> parameters, bool create);

        public bool CheckTableDefinition(Type t, bool create) {
            string tableName = DatabaseObject.GetTableName(t);
            List<DatabaseParameter> parameters = DatabaseObject.GetTableDef(t);
            return CheckTableDefinition(tableName, parameters, create);
        }

        public abstract bool CreateColumn(string tableName, DatabaseParameter column);

        public abstract bool AlterColumn(string tableName, DatabaseParameter column);        

        /// <summary>
        /// Gets all objects from database.
        /// </summary>
        /// <returns>List of objects.</returns>
        public List<T> GetObjects<T>() {
            // A null where list is passed on to the abstract overload.
            return GetObjects<T>(null);
        }

        public abstract List<T> GetObjects<T>(List<DatabaseParameter> whereParameters);

        public abstract List<T> GetObjects<T>(string sql, List<DatabaseParameter> parameters);

        public abstract int GetLastInsertedId();

        /// <summary>
        /// BeforeInsert may veto the insert. Then the table definition is checked with create set
        /// to true, the row is written, and the identity from GetLastInsertedId is stored on the
        /// object before AfterInsert runs. Any false step makes the whole call false, but a false
        /// AfterInsert still leaves the row written.
        /// </summary>
        public bool Insert(DatabaseObject dbObject) {
            if (dbObject != null) {
                if (dbObject.BeforeInsert(this)) {
                    bool result = false;
                    if (CheckTableDefinition(dbObject.GetType(), true)) {
                        result = Insert(DatabaseObject.GetTableName(dbObject.GetType()), dbObject.GetInsertParameters());
                        if (result) {
                            dbObject.Identity = GetLastInsertedId();
                            result = dbObject.AfterInsert(this);
                        }
                    }
                    return result;
                } else
                    return false;
            } else {
                return false;
            }
        }

        public bool Insert(DatabaseRow row) {
            return Insert(row.TableName, row.Items);
        }

        public abstract bool Insert(string tableName, List<DatabaseParameter> parameters);

        /// <summary>
        /// Writes the insert parameters as the update values and matches the row on the index
        /// parameters; unlike Insert, the table definition is not checked first. A false from
        /// AfterUpdate makes the result false after the update has already run.
        /// </summary>
        public bool Update(DatabaseObject dbObject) {
            if (dbObject.BeforeUpdate(this)) {
                bool result = Update(DatabaseObject.GetTableName(dbObject.GetType()), dbObject.GetInsertParameters(), dbObject.GetIndexParameters());
                if (result) {
                    result = dbObject.AfterUpdate(this);
                }
                return result;
            } else
                return false;
        }

        /// <summary>
        /// Deletes by the index parameters, with the same veto and hook pattern as Update.
        /// </summary>
        public bool Delete(DatabaseObject dbObject) {
            if (dbObject.BeforeDelete(this)) {
                bool result = Delete(DatabaseObject.GetTableName(dbObject.GetType()), dbObject.GetIndexParameters());
                if (result) {
                    result = dbObject.AfterDelete(this);
                }
                return result;
            } else
                return false;
        }

        public abstract bool Update(string tableName, List<DatabaseParameter> updateParameters, List<DatabaseParameter> whereParameters);

        public abstract bool Delete(string tableName, List<DatabaseParameter> whereParameters);

        public abstract bool DropTable(string tableName);

        public bool DropTable<T>() {
            return DropTable(DatabaseObject.GetTableName(typeof(T)));
        }

        public bool Read(DatabaseObject dbObj) {
            return Read(dbObj, dbObj.GetIndexParameters());
        }

        public bool Read(DatabaseObject dbObj, List<DatabaseParameter> wherePars) {
            string tableName = DatabaseObject.GetTableName(dbObj.GetType());
            string sqlQuery = "SELECT * FROM " + tableName + Environment.NewLine;
            sqlQuery += "WHERE ";
            bool first = true;
            foreach (DatabaseParameter dbPar in wherePars) {
                if (!first)
                    sqlQuery += " AND ";
                sqlQuery = sqlQuery + dbPar.Field + "= @" + dbPar.Field;
                first = false;
            }

            List<DatabaseRow> rows = this.Query(sqlQuery, wherePars);
            if (rows != null && rows.Count > 0) {
                DatabaseRow dr = rows[0];
                foreach (DatabaseParameter dbPar in dr.Items) {
                    // A column that SetValue rejects is skipped silently, and the read still
                    // returns true.
                    try {
                        dbObj.SetValue(dbPar.Field, dbPar.Value);
                    } catch {
                    }
                }
                return true;
            } else {
                return false;
            }
        }

        public abstract bool AddConstraint(DatabaseConstraint constr);

        /// <summary>
        /// The result of Disconnect is discarded.
        /// </summary>
        public void Dispose() {
            Disconnect();
        }
    }
}
