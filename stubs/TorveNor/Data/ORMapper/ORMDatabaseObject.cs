// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMDatabaseObject.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// A database object (a stored procedure) made from a SQL script that ships with a module:
    /// an embedded resource whose name ends with SqlScriptName, else the file of that name beside
    /// the module's assembly (or in its "sql" folder). In the SQLite stand-in a procedure is its
    /// script, run with the call's parameters (@name) each time it is called; its last SELECT
    /// gives the rows. The tables of ORMBacisTypes are made before it runs.
    /// </summary>
    public abstract class ORMDatabaseObject
    {
        public abstract string SqlScriptName { get; }

        public virtual Type[] ORMBacisTypes
        {
            get { return new Type[0]; }
        }

        /// <summary>The loaded database object whose script is sp_&lt;name&gt;.sql or &lt;name&gt;.sql, or null.</summary>
        public static ORMDatabaseObject FindProcedure(string procedureName)
        {
            string[] names = { "sp_" + procedureName + ".sql", procedureName + ".sql" };
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types.Where(t => t.IsClass && !t.IsAbstract && typeof(ORMDatabaseObject).IsAssignableFrom(t)))
                {
                    ORMDatabaseObject databaseObject = (ORMDatabaseObject)Activator.CreateInstance(type, true);
                    if (names.Any(n => string.Equals(n, databaseObject.SqlScriptName, StringComparison.OrdinalIgnoreCase)))
                        return databaseObject;
                }
            }
            return null;
        }

        /// <summary>Makes the tables of the entity types the script works on.</summary>
        public void EnsureBaseTables()
        {
            foreach (Type type in ORMBacisTypes ?? new Type[0])
                DynamicORM.DatabaseDriver.EnsureTable(ORMTypeInfo.Get(type));
        }

        /// <summary>The text of the script.</summary>
        public string GetScript()
        {
            Assembly assembly = GetType().Assembly;
            string resource = assembly.GetManifestResourceNames().FirstOrDefault(r => r.EndsWith(SqlScriptName, StringComparison.OrdinalIgnoreCase));
            if (resource != null)
            {
                using (Stream stream = assembly.GetManifestResourceStream(resource))
                using (StreamReader reader = new StreamReader(stream))
                    return reader.ReadToEnd();
            }
            string folder = Path.GetDirectoryName(assembly.Location) ?? "";
            foreach (string path in new[] { Path.Combine(folder, SqlScriptName), Path.Combine(Path.Combine(folder, "sql"), SqlScriptName) })
            {
                if (File.Exists(path))
                    return File.ReadAllText(path);
            }
            throw new FileNotFoundException("The script " + SqlScriptName + " of " + GetType().FullName + " was not found.");
        }
    }
}
