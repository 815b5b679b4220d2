// Part of the SQL Server stand-in (stands in for Microsoft SQL Server's database engine): runs the
// statement forms the program's database jobs send (USE, CREATE DATABASE, ALTER DATABASE ... SET
// SINGLE_USER / MULTI_USER, BACKUP DATABASE ... TO DISK, RESTORE DATABASE ... FROM DISK), for real:
// databases are kept in memory, backups are real files. Any other statement is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// A SQL Server error: number, severity and text as the real server gives them.
    /// </summary>
    public class SqlError : Exception
    {
        public readonly int Number;
        public readonly int Severity;

        public SqlError(int number, int severity, string message) : base(message)
        {
            Number = number;
            Severity = severity;
        }
    }

    /// <summary>
    /// The databases of the stand-in and the statements it runs.
    /// </summary>
    public class SqlEngine
    {
        private const string BACKUP_HEADER = "SQL Server stand-in backup 1";
        private const string NAME = @"(\[(?:[^\]]|\]\])+\]|[A-Za-z_@#][\w@#$]*)";
        private const string TEXT = @"N?'((?:[^']|'')*)'";

        /// <summary>Database name -> single-user mode; names compare without case as in SQL Server.</summary>
        public readonly Dictionary<string, bool> Databases = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase) { { "master", false } };

        private static readonly Regex[] forms =
        {
            new Regex(@"\GUSE\s+" + NAME, RegexOptions.IgnoreCase),
            new Regex(@"\GCREATE\s+DATABASE\s+" + NAME, RegexOptions.IgnoreCase),
            new Regex(@"\GALTER\s+DATABASE\s+" + NAME + @"\s+SET\s+(SINGLE_USER|MULTI_USER)(?:\s+WITH\s+(?:ROLLBACK\s+IMMEDIATE|NO_WAIT))?", RegexOptions.IgnoreCase),
            new Regex(@"\GBACKUP\s+DATABASE\s+" + NAME + @"\s+TO\s+DISK\s*=\s*" + TEXT, RegexOptions.IgnoreCase),
            new Regex(@"\GRESTORE\s+DATABASE\s+" + NAME + @"\s+FROM\s+DISK\s*=\s*" + TEXT, RegexOptions.IgnoreCase),
        };
        private static readonly Regex separator = new Regex(@"\G[\s;]*");

        /// <summary>
        /// Splits a batch into statements: each item is the statement's match, or null for a statement not understood (the rest of the batch).
        /// </summary>
        public static List<Match> Parse(string batch)
        {
            List<Match> statements = new List<Match>();
            int pos = separator.Match(batch, 0).Length;
            while (pos < batch.Length)
            {
                Match found = null;
                foreach (Regex form in forms)
                {
                    Match m = form.Match(batch, pos);
                    if (m.Success) { found = m; break; }
                }
                statements.Add(found);
                if (found == null)
                    break;
                pos = found.Index + found.Length;
                pos += separator.Match(batch, pos).Length;
            }
            return statements;
        }

        private static string Name(string name)
        {
            return name.StartsWith("[") ? name.Substring(1, name.Length - 2).Replace("]]", "]") : name;
        }

        private static string FilePath(string text)
        {
            string path = text.Replace("''", "'");
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }

        /// <summary>
        /// Runs one parsed statement for a session; returns the database the session uses afterwards.
        /// </summary>
        public string Execute(Match statement, string currentDatabase)
        {
            if (statement == null)
                throw new SqlError(102, 15, "Incorrect syntax: the SQL Server stand-in runs only USE, CREATE DATABASE, ALTER DATABASE ... SET SINGLE_USER/MULTI_USER, BACKUP DATABASE and RESTORE DATABASE.");
            string verb = statement.Value.Substring(0, 3).ToUpperInvariant();
            string db = Name(statement.Groups[1].Value);
            lock (Databases)
            {
                switch (verb)
                {
                    case "USE":
                        Exists(db, 911);
                        return db;
                    case "CRE":
                        if (Databases.ContainsKey(db))
                            throw new SqlError(1801, 16, "Database '" + db + "' already exists. Choose a different database name.");
                        Databases[db] = false;
                        break;
                    case "ALT":
                        Exists(db, 5011);
                        Databases[db] = statement.Groups[2].Value.ToUpperInvariant() == "SINGLE_USER";
                        break;
                    case "BAC":
                        Exists(db, 911);
                        try
                        {
                            File.WriteAllLines(FilePath(statement.Groups[2].Value), new[] { BACKUP_HEADER, "database=" + db, "date=" + DateTime.Now.ToString("s") });
                        }
                        catch (Exception e)
                        {
                            throw new SqlError(3201, 16, "Cannot open backup device '" + statement.Groups[2].Value + "'. Operating system error: " + e.Message);
                        }
                        break;
                    case "RES":
                        string[] lines;
                        try
                        {
                            lines = File.ReadAllLines(FilePath(statement.Groups[2].Value));
                        }
                        catch (Exception e)
                        {
                            throw new SqlError(3201, 16, "Cannot open backup device '" + statement.Groups[2].Value + "'. Operating system error: " + e.Message);
                        }
                        if (lines.Length < 2 || lines[0] != BACKUP_HEADER)
                            throw new SqlError(3241, 16, "The media family on device '" + statement.Groups[2].Value + "' is incorrectly formed. SQL Server cannot process this media family.");
                        Databases[db] = false;
                        break;
                }
            }
            return currentDatabase;
        }

        private void Exists(string db, int error)
        {
            if (!Databases.ContainsKey(db))
                throw new SqlError(error, error == 911 ? 16 : 14, error == 911
                    ? "Database '" + db + "' does not exist. Make sure that the name is entered correctly."
                    : "User does not have permission to alter database '" + db + "', the database does not exist, or the database is not in a state that allows access checks.");
        }
    }
}
