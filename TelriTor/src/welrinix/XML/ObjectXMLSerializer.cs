using System;
using System.IO;
using System.Xml.Serialization;

namespace welrinix.XML
{
    /// <summary>
    /// Loads an object from an XML file and saves it to one, with XmlSerializer.
    /// </summary>
    public static class ObjectXMLSerializer<T> where T : class
    {
        /// <summary>
        /// Reads the object from the file.
        /// </summary>
        public static T Load(string path)
        {
            return Load(path, null);
        }

        /// <summary>
        /// Reads the object from the file; extraTypes are the derived types it may hold.
        /// </summary>
        public static T Load(string path, Type[] extraTypes)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return (T)serializer(extraTypes).Deserialize(fs);
            }
        }

        /// <summary>
        /// Writes the object to the file.
        /// </summary>
        public static void Save(T obj, string path)
        {
            Save(obj, path, null);
        }

        /// <summary>
        /// Writes the object to the file; extraTypes are the derived types it may hold.
        /// </summary>
        public static void Save(T obj, string path, Type[] extraTypes)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                serializer(extraTypes).Serialize(fs, obj);
            }
        }

        private static XmlSerializer serializer(Type[] extraTypes)
        {
            return extraTypes == null ? new XmlSerializer(typeof(T)) : new XmlSerializer(typeof(T), extraTypes);
        }
    }
}
