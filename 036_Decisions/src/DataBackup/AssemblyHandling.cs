/*
 * Resolves assembly load requests that the runtime cannot satisfy by itself. AssemblyResolve is
 * attached to the AppDomain's AssemblyResolve event. It answers first from a static cache keyed by
 * the requested full name, then from assemblies already loaded in the domain, and finally through
 * TryLoad, which probes the shared directory and then the directories registered through
 * AddCustomDirectory. All state is static and shared process-wide, so directories must be added
 * before the lookups they should serve.
 */
namespace Decisions.DataBackup
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    public class AssemblyHandling
    {
        /// <summary>
        /// Keyed by the full requested name. Each value is either the resolved Assembly or a plain
        /// object that marks a name which failed, so repeated requests for a missing assembly skip
        /// probing.
        /// </summary>
        private static Hashtable assemblyMap = new Hashtable();

        // If this value is not null, we will check this directory (Directorty.Shared) for unresolved assemblies
        private static string sharedDirectoryBase = null;

        /// <summary>
        /// Probed in the order added, after the shared directory, and the first directory holding
        /// the dll wins.
        /// </summary>
        private static readonly List<string> customDirectories = new List<string>();

        public static void AddCustomDirectory(string directoryPath)
        {
            if (!customDirectories.Contains(directoryPath))
                customDirectories.Add(directoryPath);
        }

        public static Assembly AssemblyResolve(object sender, ResolveEventArgs args)
        {
            if (assemblyMap.ContainsKey(args.Name))
            {
                object assemblyEntry = assemblyMap[args.Name];
                // A non-Assembly entry is the failure marker, so a name that could not be found
                // before is reported as unresolvable at once.
                if (assemblyEntry is Assembly)
                {
                    return (Assembly) assemblyEntry;
                }

                return null;
            }
            string assemblyName = args.Name.Split(',')[0];
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assembly in assemblies)
            {
                string assemblyFound = assembly.FullName.Split(',')[0];
                if (assemblyFound.Equals(assemblyName))
                {
                    assemblyMap[args.Name] = assembly;
                    return assembly;
                }
            }
            Assembly loadedAssembly = AssemblyHandling.TryLoad(assemblyName);
            if (loadedAssembly != null)
            {
                assemblyMap[args.Name] = loadedAssembly;
            }
            else
            {
                // The failure is cached too, so the next request for this exact name returns null
                // without touching the disk.
                assemblyMap[args.Name] = new object();
            }
            return loadedAssembly;
        }

        public static Assembly TryLoad(string assembyName)
        {
            // The suffix check is case-sensitive: "Foo.dll" becomes "Foo", while "Foo.DLL" is kept
            // as it is and is not given a second extension below.
            if (assembyName.EndsWith(".dll"))
            {
                assembyName = assembyName.Substring(0, assembyName.Length - 4);
            }
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                string assemblyFound = assembly.FullName.Split(',')[0];
                if (assemblyFound.ToLower().Equals(assembyName.ToLower()))
                    return assembly;
            }
            string dllName = assembyName.ToLower().EndsWith(".dll") ? assembyName : assembyName + ".dll";

            Assembly result = null;

            if (AppDomain.CurrentDomain.BaseDirectory == null)
                throw new Exception("application base directory is not found");

            // When the dll already sits in the application base directory, null is returned and no
            // other directory is probed.
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dllName)))
                return null;

            // Since there's a different errorHandler for every segment of resolution, and an error
            // gets thrown per try/catch, Errors in DLL resolution (out of memory, etc) can cause
            // many error entries.  So let's catch these and throw one exception.

            if (sharedDirectoryBase != null)
            {
                try
                {
                    result = TryFileLoad(Path.Combine(sharedDirectoryBase, dllName));
                    if (result != null)
                        return result;
                    result = TryFileLoad(Path.Combine(Path.Combine(sharedDirectoryBase, "lib"), dllName));
                    if (result != null)
                        return result;
                }
                catch (Exception e)
                {
                    throw new Exception("Error loading DLL ", e);
                }
            }

            // A load error in any custom directory ends the search with an exception instead of
            // trying the remaining directories.
            foreach (var path in customDirectories)
            {
                try
                {
                    result = TryFileLoad(Path.Combine(path, dllName));
                    if (result != null)
                        return result;
                }
                catch (Exception e)
                {
                    throw new Exception("Error loading DLL ", e);
                }
            }

            return null;
        }

        private static Assembly TryFileLoad(string fileName)
        {
            try
            {
                // A missing file yields null, so the caller moves on to the next location. Only a
                // failed load of an existing file throws, with the path in the message.
                if (File.Exists(fileName))
                {
                    Assembly assembly = Assembly.LoadFile(fileName);
                    return assembly;
                }
            }
            catch (Exception e)
            {
                throw new Exception("error trying to load " + fileName, e);
            }
            return null;
        }
    }
}
