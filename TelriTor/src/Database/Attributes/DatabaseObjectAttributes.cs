/*
 * Declares three attribute classes with no members, so each one serves only as a marker on
 * whatever it decorates.
 */
using System;
using TelriTor.Database.Attributes;

namespace TelriTor.Database.Attributes {
	public class DatabaseObjectIgnoreAttribute : Attribute {
	}

	public class DatabaseObjectIndexAttribute : Attribute {
	}

	public class DatabaseObjectNullableAttribute : Attribute {
	}
}
