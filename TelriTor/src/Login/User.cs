using System;
using System.Collections.Generic;
using TelriTor.Tabpages;

namespace TelriTor.Login
{
    /// <summary>
    /// A user of the program with a login level and the tab layout the user chose.
    /// </summary>
    [Serializable]
    public class User
    {
        private List<TabDefinition> tabDefinitions = new List<TabDefinition>();

        /// <summary>
        /// Login name.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Name shown in the status bar.
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Level of the user.
        /// </summary>
        public enmLoginLevel AccessLevel { get; set; }

        /// <summary>
        /// Order and visibility of the tabs per device type; never null.
        /// </summary>
        public List<TabDefinition> TabDefinitions
        {
            get { return tabDefinitions; }
            set { tabDefinitions = value ?? new List<TabDefinition>(); }
        }

        public User()
        {
            Username = "";
            Password = "";
            FullName = "";
        }

        public User(string username, string password, enmLoginLevel accessLevel)
        {
            Username = username;
            Password = password;
            FullName = username;
            AccessLevel = accessLevel;
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}
