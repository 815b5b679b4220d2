using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using TelriTor.Data.DataTypes;
using TelriTor.Tools;

namespace TelriTor.Data
{
    /// <summary>
    /// What a link value means (DTYPE_…): its unit, the value types it expects and how it is shown
    /// as text. The subclasses are found by their class name, e.g. DataType.Get("DTYPE_MAC").
    /// </summary>
    public class DataType
    {
        private static Dictionary<string, DataType> registry;
        private static readonly object registryLock = new object();

        /// <summary>
        /// Unit shown with the value; null when the value has none.
        /// </summary>
        protected string staticUnit;

        /// <summary>
        /// Value types the data type takes; empty when any.
        /// </summary>
        protected List<Type> expectedTypes = new List<Type>();

        /// <summary>
        /// Unit shown with the value; null when the value has none.
        /// </summary>
        public string Unit
        {
            get { return staticUnit; }
        }

        /// <summary>
        /// Value types the data type takes; empty when any.
        /// </summary>
        public List<Type> ExpectedTypes
        {
            get { return expectedTypes; }
        }

        /// <summary>
        /// The value as text; null when it cannot be shown.
        /// </summary>
        public virtual string ConvertToString(object objectValue)
        {
            return objectValue == null ? null : Convert.ToString(objectValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The text as a value of type t; null when it does not convert.
        /// </summary>
        public virtual object ConvertFromString(string stringValue, Type t)
        {
            try
            {
                return Convert.ChangeType(stringValue, t, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The data type with this name (the class name, e.g. "DTYPE_MAC"); null when no class
        /// has the name.
        /// </summary>
        public static DataType Get(string name)
        {
            if (name == null)
                return null;
            lock (registryLock)
            {
                if (registry == null)
                {
                    registry = new Dictionary<string, DataType>();
                    foreach (Type t in typeof(DataType).Assembly.GetTypes())
                    {
                        if (typeof(DataType).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(DataType)
                            && t.GetConstructor(Type.EmptyTypes) != null && !registry.ContainsKey(t.Name))
                        {
                            registry.Add(t.Name, (DataType)Activator.CreateInstance(t));
                        }
                    }
                }
                DataType dt;
                registry.TryGetValue(name, out dt);
                return dt;
            }
        }
    }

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
