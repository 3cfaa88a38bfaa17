// Stand-in for the platform's type TorveNor.Utilities.TypeUtilities.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace TorveNor.Utilities
{
    /// <summary>Finds types among the loaded assemblies, those compiled at run time included.</summary>
    public static class TypeUtilities
    {
        private static readonly ConcurrentDictionary<string, Type> registered = new ConcurrentDictionary<string, Type>();

        /// <summary>The type with this full name, or null where none is loaded.</summary>
        public static Type FindTypeByFullName(string fullName, bool useCache)
        {
            if (string.IsNullOrEmpty(fullName))
            {
                return null;
            }
            Type type = Type.GetType(fullName, false);
            if (type != null)
            {
                return type;
            }
            // Where two assemblies hold the name (a module and a client of it, in one process), the
            // one named for the type's namespace wins; else the one loaded last.
            foreach (Assembly assembly in Enumerable.Reverse(AppDomain.CurrentDomain.GetAssemblies()).OrderBy(a => fullName.StartsWith(a.GetName().Name + ".", StringComparison.Ordinal) ? 0 : 1))
            {
                type = assembly.GetType(fullName, false);
                if (type != null)
                {
                    return type;
                }
            }
            registered.TryGetValue(fullName, out type);
            return type;
        }

        public static Type FindTypeByFullName(string fullName)
        {
            return FindTypeByFullName(fullName, true);
        }

        /// <summary>The public classes that can be made and are, or derive from, or implement the type.</summary>
        public static Type[] FindAllPublicTypes(Type baseType)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(GetTypes)
                .Where(t => t.IsPublic && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && IsAssignable(baseType, t))
                .OrderBy(t => t == baseType ? 0 : 1)
                .ToArray();
        }

        /// <summary>Makes a type known by its full name, where a lookup by name would not find it.</summary>
        public static void RegisterNativeType(Type type)
        {
            registered[type.FullName] = type;
        }

        /// <summary>Makes a loaded type known by its full name; false when no type has that name.</summary>
        public static bool RegisterNativeType(string fullName, bool throwIfMissing)
        {
            Type type = FindTypeByFullName(fullName, false);
            if (type == null)
            {
                if (throwIfMissing)
                {
                    throw new TypeLoadException("Type not found: " + fullName);
                }
                return false;
            }
            registered[fullName] = type;
            return true;
        }

        /// <summary>The default value of a type: null for a class, zero for a value type.</summary>
        public static object GetDefaultValue(this Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>Whether a type derives from (or implements) another; a type that cannot be loaded does not.</summary>
        private static bool IsAssignable(Type baseType, Type type)
        {
            try
            {
                return baseType.IsAssignableFrom(type);
            }
            catch (TypeLoadException)
            {
                return false;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
        }

        private static Type[] GetTypes(Assembly assembly)
        {
            // The contracts the WCF call helper emits at run time are no program types.
            if (assembly.IsDynamic)
            {
                return new Type[0];
            }
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
            catch (System.IO.FileNotFoundException)
            {
                return new Type[0];
            }
        }

        /// <summary>The public types deriving from the base type, the base itself too when includeBase.</summary>
        public static Type[] FindAllPublicTypes(Type baseType, bool includeBase)
        {
            Type[] found = FindAllPublicTypes(baseType);
            if (!includeBase || Array.IndexOf(found, baseType) >= 0 || baseType.IsAbstract)
                return found;
            Type[] all = new Type[found.Length + 1];
            all[0] = baseType;
            found.CopyTo(all, 1);
            return all;
        }

        /// <summary>The public classes that carry the attribute (the unit-test runner's NUnit fixtures).</summary>
        public static Type[] FindAllPublicTypeWithAttribute(Type attributeType)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(GetTypes)
                .Where(t => t.IsPublic && t.IsClass && !t.ContainsGenericParameters && t.IsDefined(attributeType, false))
                .ToArray();
        }
    }
}
