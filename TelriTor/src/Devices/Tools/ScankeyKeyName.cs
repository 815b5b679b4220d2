/*
 * Holds a key number together with a display name as a database object, stored in the
 * ScankeyKeyNames table with KeyNr marked as its index.
 */
using System.Xml.Serialization;
using TelriTor.Database;
using TelriTor.Database.Attributes;
namespace TelriTor.Devices.Tools
{
    [DatabaseObjectTableName("ScankeyKeyNames")]
    public class ScankeyKeyName : DatabaseObject
    {
        private int keyNr = 0;

        [DatabaseObjectIndex]
        public int KeyNr
        {
            get { return keyNr; }
            set { keyNr = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string name = "";

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
