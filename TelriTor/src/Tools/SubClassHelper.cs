using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TelriTor.Tools
{
    /// <summary>
    /// Finds the classes derived from a type in the loaded assemblies.
    /// </summary>
    public static class SubClassHelper
    {
        /// <summary>
        /// Answers kept per base type, with the number of assemblies loaded when they were made.
        /// </summary>
        private static readonly Dictionary<Type, KeyValuePair<int, Type[]>> cache = new Dictionary<Type, KeyValuePair<int, Type[]>>();

        /// <summary>
        /// Every non-abstract class in the loaded assemblies that derives from the type.
        /// </summary>
        public static Type[] getSubTypes(Type baseType)
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            KeyValuePair<int, Type[]> known;
            lock (cache)
            {
                if (cache.TryGetValue(baseType, out known) && known.Key == assemblies.Length)
                    return known.Value;
            }
            List<Type> result = new List<Type>();
            foreach (Assembly a in assemblies)
            {
                if (a.IsDynamic)
                    continue;
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                result.AddRange(types.Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(baseType)));
            }
            lock (cache)
            {
                cache[baseType] = new KeyValuePair<int, Type[]>(assemblies.Length, result.ToArray());
            }
            return result.ToArray();
        }
    }
}
