using System;
using System.Collections.Generic;
using System.Reflection;
using TelriTor.Database.Attributes;

namespace TelriTor.Database
{
    /// <summary>
    /// Handler that receives the DatabaseObject the event is about.
    /// </summary>
    public delegate void DatabaseObjectDelage(DatabaseObject dbObj);

    /// <summary>
    /// An object stored as one row of a table: its public read/write properties are the columns
    /// (int, string, DateTime, double, bool). The table is named by [DatabaseObjectTableName] or
    /// the type name; [DatabaseObjectIndex] marks the identity key, [DatabaseObjectNullable] a
    /// column that may be NULL and [DatabaseObjectIgnore] a property that is no column.
    /// </summary>
    public abstract class DatabaseObject
    {
        /// <summary>
        /// The id the database gave the row on insert.
        /// </summary>
        [DatabaseObjectIgnore]
        public int Identity { get; set; }

        /// <summary>
        /// A new object of exactly the given type.
        /// </summary>
        public static DatabaseObject Create(Type t)
        {
            return (DatabaseObject)Activator.CreateInstance(t);
        }

        /// <summary>
        /// The table of a type.
        /// </summary>
        public static string GetTableName(Type t)
        {
            object[] attrs = t.GetCustomAttributes(typeof(DatabaseObjectTableNameAttribute), true);
            if (attrs.Length > 0)
                return ((DatabaseObjectTableNameAttribute)attrs[0]).TableName;
            return t.Name;
        }

        private static List<PropertyInfo> columns(Type t)
        {
            List<PropertyInfo> result = new List<PropertyInfo>();
            foreach (PropertyInfo pi in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0 &&
                    !pi.IsDefined(typeof(DatabaseObjectIgnoreAttribute), true))
                    result.Add(pi);
            }
            return result;
        }

        private static bool isIndex(PropertyInfo pi)
        {
            return pi.IsDefined(typeof(DatabaseObjectIndexAttribute), true);
        }

        /// <summary>
        /// The columns of a type's table.
        /// </summary>
        public static List<DatabaseParameter> GetTableDef(Type t)
        {
            List<DatabaseParameter> result = new List<DatabaseParameter>();
            foreach (PropertyInfo pi in columns(t))
            {
                DatabaseParameter par = new DatabaseParameter(pi.Name, pi.PropertyType);
                par.TableName = GetTableName(t);
                par.Nullable = pi.IsDefined(typeof(DatabaseObjectNullableAttribute), true);
                par.Index = isIndex(pi);
                result.Add(par);
            }
            return result;
        }

        private List<DatabaseParameter> parameters(bool index)
        {
            List<DatabaseParameter> result = new List<DatabaseParameter>();
            foreach (PropertyInfo pi in columns(GetType()))
            {
                if (isIndex(pi) != index)
                    continue;
                DatabaseParameter par = new DatabaseParameter(pi.Name, pi.GetValue(this, null), index,
                    pi.IsDefined(typeof(DatabaseObjectNullableAttribute), true));
                par.ValueType = pi.PropertyType;
                par.TableName = GetTableName(GetType());
                result.Add(par);
            }
            return result;
        }

        /// <summary>
        /// The key columns with their values (the WHERE of a read, update or delete).
        /// </summary>
        public List<DatabaseParameter> GetIndexParameters()
        {
            return parameters(true);
        }

        /// <summary>
        /// The other columns with their values; the identity key is left out, as the database
        /// gives it.
        /// </summary>
        public List<DatabaseParameter> GetInsertParameters()
        {
            return parameters(false);
        }

        /// <summary>
        /// Sets the property of a column; a NULL value leaves it as it is.
        /// </summary>
        public void SetValue(string field, object value)
        {
            PropertyInfo pi = columns(GetType()).Find(p => string.Equals(p.Name, field, StringComparison.OrdinalIgnoreCase));
            if (pi == null || value == null || value is DBNull)
                return;
            pi.SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
        }

        public virtual bool BeforeInsert(Database db) { return true; }
        public virtual bool AfterInsert(Database db) { return true; }
        public virtual bool BeforeUpdate(Database db) { return true; }
        public virtual bool AfterUpdate(Database db) { return true; }
        public virtual bool BeforeDelete(Database db) { return true; }
        public virtual bool AfterDelete(Database db) { return true; }
    }
}
