/*
 * Exception type that only passes its message through to Exception.
 */
using System;

namespace TelriTor.Database.Exceptions {
    public class DatabaseObjectException : Exception {
        public DatabaseObjectException(String message) : base(message) {
		}
    }
}
