/*
 * Holds the server, credentials and database name for Database.Connect, along with two flags that
 * the property setters clear as a side effect.
 */
namespace TelriTor.Database {
	public class DatabaseSettings {
		private string server;
		public string Server {
			get { return server; }
			set {
				// Any server other than the exact string localhost clears DefaultServer; assigning
				// localhost afterwards does not set it back.
				if (value != "localhost")
					defaultServer = false;
				server = value;
			}
		}

		private string username;
		public string Username {
			get { return username; }
			set {
				// Any username other than sa clears UserAuthentication, which makes Connect pass
				// the username and password; this setter never sets the flag back.
				if (value != "sa")
					userAuthentication = false;
				username = value;
			}
		}

		private string password;
		public string Password {
			get { return password; }
			set { password = value; }
		}

		private string databaseName;
		public string DatabaseName {
			get { return databaseName; }
			set { databaseName = value; }
		}

		private bool userAuthentication = true;
		public bool UserAuthentication {
			get { return userAuthentication; }
			set { userAuthentication = value; }
		}

		private bool defaultServer = true;
		public bool DefaultServer {
			get { return defaultServer; }
			set { defaultServer = value; }
		}

		public DatabaseSettings() {			
		}

		/// <summary>
		/// This constructor starts both flags as false, while the parameterless one keeps both
		/// true.
		/// </summary>
		public DatabaseSettings(string server, string username, string password, string databaseName)
			: this(server, username, password, databaseName, false, false)
		{
		}

		public DatabaseSettings(string server, string username, string password, string databaseName, bool userAut, bool defaultServer) {
			// Fields are assigned directly, so the localhost and sa rules in the setters do not
			// apply.
			this.server = server;
			this.username = username;
			this.password = password;
			this.userAuthentication = userAut;
			this.databaseName = databaseName;
			this.defaultServer = defaultServer;
		}

	}
}
