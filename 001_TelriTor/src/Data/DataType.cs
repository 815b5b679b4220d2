using System;
using System.Xml.Serialization;
using TelriTor.Data.DataTypes;
using TelriTor.Tools;

namespace TelriTor.Data
{
    namespace DataTypes
    {

        /// <summary>
        /// Base for plain values; subclasses set staticUnit to the physical unit shown with the
        /// value, or leave it unset when the value has no unit.
        /// </summary>
        public class DTYPE_VALUE : DataType
        {
            public DTYPE_VALUE()
            {
            }
        }

        public class DTYPE_BAR : DTYPE_VALUE
        {
            public DTYPE_BAR()
            {
                staticUnit = "bar";
            }
        }

        public class DTYPE_BRIGHTNESS : DTYPE_VALUE
        {
            public DTYPE_BRIGHTNESS()
            {

            }
        }
        public class DTYPE_CHECKSUM : DTYPE_VALUE
        {
            public DTYPE_CHECKSUM()
            {

            }
        }

        /// <summary>
        /// DTYPE_CURRENT is in milliamperes, DTYPE_CURRENT_A in amperes; convert between them by a
        /// factor of 1000.
        /// </summary>
        public class DTYPE_CURRENT : DTYPE_VALUE
        {
            public DTYPE_CURRENT()
            {
                staticUnit = "mA";
            }
        }

        public class DTYPE_CURRENT_A : DTYPE_VALUE
        {
            public DTYPE_CURRENT_A()
            {
                staticUnit = "A";
            }
        }

        public class DTYPE_DEVICEID : DTYPE_VALUE
        {
            public DTYPE_DEVICEID()
            {

            }
        }

        public class DTYPE_DISTCM : DTYPE_VALUE
        {
            public DTYPE_DISTCM()
            {
                staticUnit = "cm";
            }
        }

        public class DTYPE_HWVERSION : DTYPE_VALUE
        {
            public DTYPE_HWVERSION()
            {

            }
        }

        public class DTYPE_JGANR:DTYPE_VALUE
        {
            public DTYPE_JGANR()
            {

            }
        }

        public class DTYPE_LANGUAGE:DTYPE_VALUE
        {
            /// <summary>
            /// The language is expected as a single Byte value.
            /// </summary>
            public DTYPE_LANGUAGE()
            {
                expectedTypes.Add(typeof(Byte));
            }
        }

    }
}
