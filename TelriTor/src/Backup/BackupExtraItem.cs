/*
 * Declares an empty class with no members, marked for XML serialization.
 */
using System.Xml.Serialization;

namespace TelriTor.Backup
{
    [XmlInclude(typeof(BackupExtraItem))]
    public class BackupExtraItem
    {
    }
}
