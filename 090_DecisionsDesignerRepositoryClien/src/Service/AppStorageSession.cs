/*
 * Fetches the module lists of several remote designer repositories once, when the session is
 * built, and answers tree, name, dependency and description lookups from that cached snapshot. For
 * each configured storage, the constructor first checks that the server can be reached, then pings
 * it with the storage's named session key, and only then downloads its modules. Each outcome is
 * kept as an error message per storage name, where an empty string means success. Tree nodes are
 * "storage/part/part" paths that map back to dotted module names.
 */
using Decisions.DesignerRepository.Shared;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DesignerRepository;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.DesignerRepository.Client.Service
{
    public class AppStorageSession
    {
        private AppStoreConfiguration[] storages;
        /// <summary>
        /// Keyed by storage EntityName; it only gains an entry when that storage's module download
        /// succeeds.
        /// </summary>
        private Dictionary<string, ModuleDetails[]> StorageModules = new Dictionary<string, ModuleDetails[]>();
        /// <summary>
        /// DownloadData writes one entry per storage it processes. GetModuleNamesForTree reads it
        /// by direct indexing, treating an empty value as success.
        /// </summary>
        private Dictionary<string, string> StorageDownloadErrors = new Dictionary<string, string>(); // storage name, error message
        private Log log = new Log("AppStorageSession");

        public AppStorageSession(AppStoreConfiguration[] repositories)
        {
            storages = repositories;

            // Because data is loaded here, every later lookup sees this one snapshot; seeing
            // remote changes needs a new session.
            DownloadData();
        }

        private void DownloadData()
        {
            foreach (var storage in storages)
            {
                // Reachability is checked before the session so the message points at the URL when
                // the server itself cannot be reached.
                if (!IsRepositoryServerAccessible(storage))
                {
                    StorageDownloadErrors[storage.EntityName] = String.Format("Cannot connect to {0}. Check Storage URL in Settings.", storage.EntityName);
                    continue;
                }

                if (!IsNamedSessionValid(storage))
                {
                    StorageDownloadErrors[storage.EntityName] = String.Format("Cannot connect to {0}. Check Settings.", storage.EntityName);
                    continue;
                }
               
                // Records an empty string on success or the exception message on failure.
                StorageDownloadErrors[storage.EntityName] = DownloadModulesWithDescription(storage);
            }
        }

        /// <summary>
        /// Returns storage names and module names for a tree
        /// </summary>
        public string[] GetModuleNamesForTree()
        {
            List<string> modules = new List<string>();
            foreach (var storage in storages)
            {
                // A storage with any recorded error shows as one unavailable node and contributes
                // no modules.
                if (!String.IsNullOrEmpty(StorageDownloadErrors[storage.EntityName]))
                {
                    modules.Add(string.Format("{0} [Unavailable]", storage.EntityName));
                    continue;
                }

                // Example: storage "Main" with module "A.B" yields node "Main/A/B"; a storage with
                // no modules appears as a bare "Main" node.
                if (StorageModules[storage.EntityName].Any())
                    modules.AddRange(
                        StorageModules[storage.EntityName].Select(m => $"{storage.EntityName}/{m.ModuleName.Replace(".", "/")}"));
                else
                {
                    modules.Add($"{storage.EntityName}");
                }
            }

            return modules.ToArray();
        }

        public string GetModuleDescriptionUrl(string storageName, string moduleName)
        {
            if (!StorageModules.ContainsKey(storageName))
                return null;

            var module = StorageModules[storageName].FirstOrDefault(m => m.ModuleName == moduleName);
            // An unknown storage gives null, while an unknown module in a known storage gives an
            // empty string.
            return module == null ? "" : module.DescriptionURL;
        }

        /// <summary>
        /// Converts "storage/abc/def" into "abc.def"
        /// </summary>
        public string GetModuleName(string nodeName)
        {
            if (String.IsNullOrEmpty(nodeName))
                return "";

            // Example: "Main/A/B" splits to storage "Main" and module "A.B". The name is returned
            // only if that exact module exists in the downloaded list.
            var array = nodeName.Split('/');
            if (array.Length == 1)
                return null; // root node, can't download it

            var storageName = array[0];
            var moduleName = String.Join(".", array.Skip(1));

            if (!StorageModules.ContainsKey(storageName))
                return ""; // do not allow packages from unknown storages

            var module = StorageModules[storageName].FirstOrDefault(m => m.ModuleName == moduleName);
            return module == null ? "" : module.ModuleName;
        }

        public string GetStorageName(string nodeName)
        {
            // No validation is done; the first path segment is taken as the storage, so "Main/A"
            // gives "Main".
            var array = nodeName.Split('/');
            return array[0];
        }

        /// <summary>
        /// Get initial dependencies (not including required dependencies of packages themselves)
        /// </summary>
        public string[] GetDependencies(string storageName, string moduleName)
        {
            if (!StorageModules.ContainsKey(storageName))
                return new string[] { };

            var module = StorageModules[storageName].FirstOrDefault(m => m.ModuleName == moduleName);
            // Returns the module's RequiredProjects as downloaded, without resolving their own
            // dependencies.
            return module == null ? new string[] { } : module.RequiredProjects;
        }

        public ModuleDetails GetModule(string storageName, string moduleName)
        {
            if (!StorageModules.ContainsKey(storageName))
                return null;

            return StorageModules[storageName].FirstOrDefault(m => m.ModuleName == moduleName);
        }

        public bool IsRepositoryServerAccessible(AppStoreConfiguration storage)
        {
            IDesignerRepositoryService proxy = null;
            try
            {
                proxy = RepositoryProxyHelper.GetProxy(GetRemoteServiceUrl(storage.URL));

                // Note: This works even if the session is not valid (what we want for the error message to show correct Storage URL in settings page)
                return RepositoryProxyHelper.IsServerAccessible(proxy, storage.URL);
            }
            catch (Exception e)
            {
                log.Warn(e.Message);
                return false;
            }
            finally
            {
                // Runs even when GetProxy threw, in which case proxy is still null.
                RepositoryProxyHelper.CloseProxy(proxy);
            }
        }

        public bool IsNamedSessionValid(AppStoreConfiguration storage)
        {
            // The proxy is created outside the try, so an exception from GetProxy reaches the
            // caller instead of returning false.
            var proxy = RepositoryProxyHelper.GetProxy(GetRemoteServiceUrl(storage.URL));
            var remoteUserContext = new SessionUserContext {SessionValue = storage.NamedSessionKey};
            
            try
            {
                // Any exception from the ping, not only an authentication one, counts as an
                // invalid session.
                proxy.Ping(remoteUserContext);
                return true;
            }
            catch (Exception e)
            {
                log.Error(e, "Error calling remote repository");
                return false;
            }
            finally
            {
                RepositoryProxyHelper.CloseProxy(proxy);
            }
        }

        private string GetRemoteServiceUrl(string url)
        {
            // Example: a URL "U" becomes "U/API/DesignerRepositoryService"; a URL already ending
            // in that suffix is used unchanged.
            return url.EndsWith("/API/DesignerRepositoryService") 
                ? url 
                : String.Format("{0}/API/DesignerRepositoryService", url);
        }

        private string DownloadModulesWithDescription(AppStoreConfiguration storage)
        {
            IDesignerRepositoryService proxy = null;
            try
            {
                var remoteUserContext = new SessionUserContext {SessionValue = storage.NamedSessionKey};

                proxy = RepositoryProxyHelper.GetProxy(GetRemoteServiceUrl(storage.URL));
                // Overwrites any earlier module list for this storage name.
                StorageModules[storage.EntityName] = proxy.GetModulesForAppStore(remoteUserContext);
                return "";
            }
            catch (Exception e)
            {
                log.Error(e);
                // The message becomes the storage's error, so GetModuleNamesForTree marks it
                // unavailable.
                return e.Message;
            }
            finally
            {
                RepositoryProxyHelper.CloseProxy(proxy);
            }
        }
    }
}
