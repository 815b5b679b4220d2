using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using log4net;

namespace TelriTor.Login
{
    /// <summary>
    /// The users of the program, the function restrictions and the user logged in. Stored as
    /// Users.xml in CommonApplicationData\Manufacturer\ProgramName.
    /// </summary>
    [Serializable]
    public class LoginSystem
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LoginSystem));

        private const string FILE_NAME = "Users.xml";

        private User currentUser = null;

        /// <summary>
        /// Folder part under CommonApplicationData.
        /// </summary>
        public static string Manufacturer { get; set; }

        /// <summary>
        /// Folder part under Manufacturer.
        /// </summary>
        public static string ProgramName { get; set; }

        /// <summary>
        /// The highest level that can be given to a user; Service is only had by a temporary login.
        /// </summary>
        public static enmLoginLevel MaxLevel
        {
            get { return enmLoginLevel.Amateur; }
        }

        /// <summary>
        /// The users.
        /// </summary>
        public List<User> Users { get; set; }

        /// <summary>
        /// The lowest levels of the functions.
        /// </summary>
        public List<LoginLevelRestriction> Restrictions { get; set; }

        /// <summary>
        /// The user that is logged in when nobody logged in (not in Users).
        /// </summary>
        public User StandardUser { get; set; }

        /// <summary>
        /// The user logged in; the standard user until someone logs in.
        /// </summary>
        [XmlIgnore]
        public User CurrentUser
        {
            get { return currentUser ?? StandardUser; }
            set { currentUser = value; }
        }

        /// <summary>
        /// A new login system has only the standard user, without password, at the highest level.
        /// </summary>
        public LoginSystem()
        {
            Users = new List<User>();
            Restrictions = new List<LoginLevelRestriction>();
            StandardUser = new User("Standard", "", MaxLevel);
        }

        private static string filePath()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                Manufacturer ?? "", ProgramName ?? "");
            return Path.Combine(folder, FILE_NAME);
        }

        /// <summary>
        /// Loads the stored users. Null when there is no file or it cannot be read.
        /// </summary>
        public static LoginSystem Load()
        {
            string path = filePath();
            if (!File.Exists(path))
                return null;
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    LoginSystem ls = (LoginSystem)new XmlSerializer(typeof(LoginSystem)).Deserialize(fs);
                    return ls.StandardUser == null ? null : ls;
                }
            }
            catch (Exception ex)
            {
                log.Error("[LoginSystem] Loading " + path + " failed", ex);
                return null;
            }
        }

        /// <summary>
        /// Stores the users and restrictions. False when writing fails.
        /// </summary>
        public bool Save()
        {
            string path = filePath();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream fs = File.Create(path))
                {
                    new XmlSerializer(typeof(LoginSystem)).Serialize(fs, this);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("[LoginSystem] Saving " + path + " failed", ex);
                return false;
            }
        }

        /// <summary>
        /// The user with this username and password, or null.
        /// </summary>
        public User GetUser(string username, string password)
        {
            foreach (User user in AllUsers)
            {
                if (user.Username == username && user.Password == (password ?? ""))
                    return user;
            }
            return null;
        }

        /// <summary>
        /// True when a user of the given level may use the function; false for an unknown function.
        /// </summary>
        public bool FunctionAvailable(string functionName, enmLoginLevel level)
        {
            LoginLevelRestriction restriction = Restrictions.Find(r => r.FunctionName == functionName);
            return restriction != null && level >= restriction.MinimalLevel;
        }

        /// <summary>
        /// The lowest level of a function; LEVEL_OFF for an unknown function.
        /// </summary>
        public enmLoginLevel GetFunctionLevel(string functionName)
        {
            LoginLevelRestriction restriction = Restrictions.Find(r => r.FunctionName == functionName);
            return restriction == null ? enmLoginLevel.LEVEL_OFF : restriction.MinimalLevel;
        }

        /// <summary>
        /// True when some user has at least this level (always for LEVEL_OFF).
        /// </summary>
        public bool MinimalLevelPresent(enmLoginLevel level)
        {
            return level == enmLoginLevel.LEVEL_OFF || AllUsers.Exists(u => u.AccessLevel >= level);
        }

        /// <summary>
        /// The standard user followed by Users.
        /// </summary>
        [XmlIgnore]
        public List<User> AllUsers
        {
            get
            {
                List<User> all = new List<User>();
                if (StandardUser != null)
                    all.Add(StandardUser);
                all.AddRange(Users);
                return all;
            }
        }
    }
}
