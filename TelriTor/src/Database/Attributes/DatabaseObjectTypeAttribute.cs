/*
 * Attribute holding one Type, set by the constructor and readable or replaceable afterwards.
 */
using System;

namespace TelriTor.Database.Attributes {
	public class DatabaseObjectTypeAttribute : Attribute {
		private Type type;
		public Type Type {
			get { return type; }
			set { type = value;	}
		}

		public DatabaseObjectTypeAttribute(Type t) {
			type = t;
		}
	}
}
