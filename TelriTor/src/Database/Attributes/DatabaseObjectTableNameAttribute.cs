/*
 * Attribute holding one table name string, set by the constructor and readable or replaceable
 * through TableName.
 */
using System;

namespace TelriTor.Database.Attributes {
	public class DatabaseObjectTableNameAttribute : Attribute {
		private string tableName;
		public string TableName {
			get { return tableName; }
			set { tableName = value; }
		}

		public DatabaseObjectTableNameAttribute(string tableName) {
			this.tableName = tableName;
		}
	}
}
