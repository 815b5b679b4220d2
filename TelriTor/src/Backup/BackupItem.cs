/*
 * Records one backed-up link: its number as a "0x"-prefixed hex string, its name, a data length
 * and the data bytes. The constructors and the LinkNr setter turn numbers into that string, and
 * Link parses it back.
 */
using System;
using System.Collections.Generic;
using TelriTor.Tools.Converters;
using System.Xml.Serialization;

namespace TelriTor.Backup
{
    [XmlInclude(typeof(BackupItem))]
    public class BackupItem
    {

        private string linkNr;
        private string linkName;
        private int dataLength;
        private List<byte> data;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it leaves every field unset.
        /// </summary>
        public BackupItem()
        {

        }

        public BackupItem(int link, string linkName, int dataLength)
        {
            this.linkNr = "0x" + HexConverter.toHex(link);
            this.linkName = linkName;
            this.dataLength = dataLength;
        }

        public BackupItem(object linkObj, int dataLength)
        {
            Type t = linkObj.GetType();

            // Only enum types whose name contains "Links" pass; the value is unboxed to int and
            // the member's name becomes linkName.
            if (t.IsEnum && t.Name.Contains("Links") == true)
            {
                int link = (int)linkObj;
                linkNr = "0x" + HexConverter.toHex(link);
                linkName = linkObj.ToString();
                this.dataLength = dataLength;
            }
            else
            {
                throw new ArgumentException("Not an Link enum", "linkObj");
            }
            
        }

        public string LinkNr
        {
            get { return linkNr; }
            set 
            {
                // Values that contain "0x" are kept as given; others are parsed as decimal, so
                // "16" is stored as "0x" plus HexConverter's text for 16.
                if (value.Contains("0x") == true)
                {
                    linkNr = value;

                }
                else
                {
                    linkNr = "0x" + HexConverter.toHex(int.Parse(value));
                }
            }
        }

        /// <summary>
        /// Not serialized; it is worked out from LinkNr on each read.
        /// </summary>
        [XmlIgnore]
        public int Link 
        {
            get { return (int)HexConverter.HexToInt(linkNr); }
        }

        public string LinkName
        {
            get { return linkName; }
            set { linkName = value; }
        }

        public int DataLength
        {
            get { return dataLength; }
            set { dataLength = value; }
        }

        public List<byte> Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
