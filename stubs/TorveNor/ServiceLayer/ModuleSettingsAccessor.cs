// Stand-in for the platform's type TorveNor.ServiceLayer.ModuleSettingsAccessor<T>.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer
{
    /// <summary>
    /// Reads and saves a module's settings: the stored row of T, or new settings (stored at once)
    /// when there is none. GetSettings gives the same object until it is saved or the database file
    /// changes; SaveSettings stores that object.
    /// </summary>
    public static class ModuleSettingsAccessor<T> where T : class, new()
    {
        private static readonly object settingsLock = new object();
        private static T current;
        private static string currentFile;

        /// <summary>The stored settings (as GetSettings).</summary>
        public static T Instance
        {
            get { return GetSettings(); }
        }

        public static T GetSettings()
        {
            lock (settingsLock)
            {
                string file = DynamicORM.DatabaseFile;
                if (current == null || currentFile != file)
                {
                    ORM<T> orm = new ORM<T>();
                    T settings = orm.Fetch().FirstOrDefault(s => s.GetType() == typeof(T));
                    if (settings == null)
                    {
                        settings = new T();
                        orm.Store(settings);
                    }
                    current = settings;
                    currentFile = file;
                }
                return current;
            }
        }

        public static void SaveSettings()
        {
            lock (settingsLock)
            {
                T settings = GetSettings();
                new ORM<T>().Store(settings);
            }
        }

        public static void SaveSettings(T settings)
        {
            lock (settingsLock)
            {
                new ORM<T>().Store(settings);
                current = settings;
                currentFile = DynamicORM.DatabaseFile;
            }
        }
    }
}
