/*
 * Attribute recording a referenced table name and column name, set by its constructor and
 * changeable through properties. No AttributeUsage is given, so the framework defaults apply.
 */
namespace TelriTor.Database.Attributes
{
    public class DatabaseForeignKeyAttribute : System.Attribute
    {
        private string tableName;
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        private string columnName;
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        public DatabaseForeignKeyAttribute(string tableName,string columnName)
        {
            this.tableName = tableName;
            this.columnName = columnName;
        }
    }
}
