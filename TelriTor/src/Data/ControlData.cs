/*
 * Holds one device value in several forms at once: the raw bytes as received or to be sent, a
 * number, a string, a bool, a double and an arbitrary object, plus the DataSetting that describes
 * it. The properties only store and return their fields, except StringValue, which can fill itself
 * from Options. Merge combines two instances field by field, so a value delivered in several
 * pieces can be built up by merging each new piece onto the result so far.
 */
using System;
using TelriTor.Communication;

namespace TelriTor.Data
{
    public class ControlData
    {
        /// <summary>
        /// Bytearray values as received or to be send.
        /// </summary>
        private byte[] rawValue;
        /// <summary>
        /// Optional, this array is used to know what the link values mean.
        /// 
        /// For example:
        /// 0 = 50Hz
        /// 1 = 60Hz
        /// </summary>
        private string[] options;
        /// <summary>
        /// As RawValue but converted to a long
        /// </summary>
        private Int64 value;
        /// <summary>
        /// As RawValue but converted to a string (in English culture)
        /// </summary>
        private string stringValue;
        private bool boolValue;

        private object objectValue;
        

        private DataSetting dataSettings;
        private double doubleValue;

        public byte[] RawValue
        {
            get
            {
                return rawValue;
            }
            set
            {
                rawValue = value;
            }
        }

        public string[] Options
        {
            get
            {
                return options;
            }
            set
            {
                options = value;
            }
        }

        public Int64 Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// The options lookup runs only when the string was set to exactly "", not when it is null.
        /// The constructor that takes only bytes leaves it null. The looked-up text is cached in
        /// the field, and Value must then be a valid index into Options. Example: with Options
        /// {"50Hz","60Hz"}, Value 1 and stringValue "", the getter stores and returns "60Hz".
        /// </summary>
        public string StringValue
        {
            get
            {
                if ((stringValue == "") && (options != null) && (options.Length > 0))
                {
                    stringValue = options[Value];
                }
                // Trimming happens on every read, and the stored field keeps any padding.
                if (stringValue != null)
                    return stringValue.Trim();
                else
                    return null;
            }
            set
            {
                stringValue = value;
            }
        }

        public object ObjectValue
        {
            get
            {
                return objectValue;
            }
            set
            {
                objectValue = value;
            }
        }

        public bool BoolValue
        {
            get
            {
                return boolValue;
            }
            set
            {
                boolValue = value;
            }
        }

        public double DoubleValue
        {
            get
            {
                return doubleValue;
            }
            set
            {
                doubleValue = value;
            }
        }

        public DataSetting DataSettings
        {
            get
            {
                return dataSettings;
            }
            set
            {
                dataSettings = value;
            }
        }
        
        public ControlData(byte[] rawValue)
        {
            this.rawValue = rawValue;
        }

        public ControlData(byte[] rawValue, string stringValue)
        {
            this.stringValue = stringValue;
            this.rawValue = rawValue;
        }

        /// <summary>
        /// The source must not be null, because its fields are read unconditionally. A null dest is
        /// replaced by an empty instance, so the result then copies the source bytes. When both
        /// sides have bytes, the result holds dest's bytes followed by source's, for example {1,2}
        /// and {3} give {1,2,3}. If only one side has bytes, the result's RawValue stays null.
        /// </summary>
        public static ControlData Merge(ControlData dest, ControlData source)
        {
            ControlData retValue = new ControlData(null);
            if (dest != null)
            {
                if ((source.rawValue != null) && (dest.rawValue != null))
                {
                    retValue.rawValue = new byte[dest.rawValue.Length + source.rawValue.Length];
                    Array.Copy(dest.rawValue, retValue.rawValue, dest.rawValue.Length);
                    Array.Copy(source.rawValue, 0, retValue.rawValue, dest.rawValue.Length, source.rawValue.Length);
                }
            }
            else
            {
                dest = new ControlData(null);
                if(source.rawValue != null)
                {
                    retValue.rawValue = new byte[source.rawValue.Length];
                    Array.Copy(source.rawValue, retValue.rawValue, source.rawValue.Length);
                }
            }
            // Strings and numbers are combined, with dest's text first and the doubles and longs
            // summed. Bool, object and options are taken from the source alone. DataSettings
            // prefers dest and falls back to source.
            retValue.stringValue = dest.stringValue + source.stringValue;
            retValue.boolValue = source.boolValue;
            if (dest.dataSettings != null)
            {
                retValue.dataSettings = dest.dataSettings;
            }
            else
            {
                retValue.dataSettings = source.dataSettings;
            }
            retValue.doubleValue = source.doubleValue + dest.doubleValue;
            retValue.objectValue = source.objectValue;
            retValue.options = source.options;
            retValue.value = source.value + dest.value;

            return retValue;
        }
    }
}
