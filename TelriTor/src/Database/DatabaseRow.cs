using System;
using System.Collections.Generic;

namespace TelriTor.Database
{
    /// <summary>
    /// One row of a table or query: the columns with their values.
    /// </summary>
    public class DatabaseRow
    {
        /// <summary>
        /// The table the row belongs to (for an insert).
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// The columns with their values.
        /// </summary>
        public List<DatabaseParameter> Items { get; set; }

        public DatabaseRow()
        {
            Items = new List<DatabaseParameter>();
        }

        /// <summary>
        /// The value of a column (case-insensitive), or null when the row has no such column.
        /// </summary>
        public object this[string field]
        {
            get
            {
                DatabaseParameter par = Items.Find(p => string.Equals(p.Field, field, StringComparison.OrdinalIgnoreCase));
                return par == null ? null : par.Value;
            }
        }
    }
}
