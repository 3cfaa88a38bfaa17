/*
 * Serves app-store browsing and installation against remote repositories configured as
 * AppStoreConfiguration objects in the app store settings folder. StartInstallApplicationSession
 * stores an AppStorageSession in a static dictionary under a fresh GUID. The tree, description,
 * dependency and install-check methods look up that session by id and resolve a selected node to
 * module and storage names before fetching module details. Resource listing and access info go
 * straight to a storage's URL instead. A copy takes two calls: register a copy context, then run
 * it by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DesignerRepository;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.Collections.Concurrent;

namespace Decisions.DesignerRepository.Client.Service
{
    [AutoRegisterService("AppStoreService", typeof(IAppStoreService))]
    [RegisterUser]
    public class AppStoreService : AuthenticatedService, IAppStoreService
    {
        private TorveNor.Log log = new TorveNor.Log("AppStoreService");

        /// <summary>
        /// Shared by every instance and keyed by the GUID string from
        /// StartInstallApplicationSession. In this code only FinishSession removes an entry.
        /// </summary>
        private static ConcurrentDictionary<String, AppStorageSession> appStorageSessions = new ConcurrentDictionary<string, AppStorageSession>();

        /// <summary>
        /// Registers a new AppStoreService with ServicesHolder when the holder has none for
        /// IAppStoreService, then returns the registered service.
        /// </summary>
        public static IAppStoreService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IAppStoreService)))
                    ServicesHolder.RegisterService(typeof(IAppStoreService), new AppStoreService());
                return ServicesHolder.GetService<IAppStoreService>();
            }
        }

        /// <summary>
        /// Resolves the named storage, opens a proxy to its normalized URL and requests the
        /// module's resources on the "Trunk" branch. Each file comes back in ToUpdate as a new
        /// resource marked "Added", while ToMerge and ToDelete stay empty. An unknown storage name
        /// leaves storage null, so the failure surfaces inside the try, where it is logged and
        /// rethrown.
        /// </summary>
        public CheckoutResources GetModuleResources(AbstractUserContext context, string storageName, string appName)
        {
            AppStoreConfiguration storage = this.GetStorageEntity(context, storageName);
            CheckoutResources result = new CheckoutResources();
            var resources = new List<ResourceCheckoutInfo>();

            IDesignerRepositoryService service = null;
            try
            {
                // The remote call runs under the storage's named session key, not under the
                // caller's context.
                SessionUserContext userContext = new SessionUserContext();
                userContext.SessionValue = storage.NamedSessionKey;
                service = RepositoryProxyHelper.GetProxy(GetRemoteServiceUrl(storage.URL));
                ModuleInfoFile[] files = service.GetModuleResources(userContext, appName, "Trunk");
                foreach (ModuleInfoFile file in files)
                {
                    ResourceCheckoutInfo toAdd = new ResourceCheckoutInfo()
                    {
                        Id = file.Id,
                        ServerRevisionId = file.ModifiedOnRevisionId,
                        TypeName = file.TypeName,
                        Name = file.Name,
                        Path = file.Path,
                        IsNew = true,
                        Action = "Added"
                    };
                    resources.Add(toAdd);
                }
                // ToUpdate here is still the empty array from construction, so this adds nothing
                // and the result holds only the remote files.
                if (result.ToUpdate != null)
                {
                    resources.AddRange(result.ToUpdate);
                }
                result.ToUpdate = resources.ToArray();
                return result;
            }
            catch(Exception ex)
            {
                log.Error(ex);
                throw ex;
            }
            finally
            {
                // The proxy is closed on success and failure alike.
                RepositoryProxyHelper.CloseProxy(service);
            }
        }

        /// <summary>
        /// A null or empty id, or an id with no stored session, raises a BusinessRuleException;
        /// otherwise the session is removed from the shared dictionary.
        /// </summary>
        public void FinishSession(string sessionId)
        {
            if (String.IsNullOrEmpty(sessionId))
                throw new TorveNor.BusinessRuleException("Session Id must be provided");

            if (!appStorageSessions.ContainsKey(sessionId))
                throw new TorveNor.BusinessRuleException("Session Id not found");
            AppStorageSession session;
            appStorageSessions.TryRemove(sessionId, out session);
        }

        /// <summary>
        /// Like the other session-based methods, this reads the dictionary by indexer, so an
        /// unknown or finished session id throws KeyNotFoundException.
        /// </summary>
        public string[] GetRequiredProjects(AbstractUserContext userContext, string sessionId, string storageName, string moduleName)
        {
            return appStorageSessions[sessionId].GetDependencies(storageName, moduleName);
        }

        /// <summary>
        /// Returns the first AppStoreConfiguration in the app store settings folder whose
        /// EntityName equals storageName, or null when none matches.
        /// </summary>
        private AppStoreConfiguration GetStorageEntity(AbstractUserContext userContext, string storageName)
        {
            Folder folder = FolderService.Instance.GetByID(userContext, ClientRepositoryConstants.APPLICATION_STORAGE_DATA_FOLDER_ID);
            return folder.GetFolderObjects<AppStoreConfiguration>(false, true).FirstOrDefault(st => st.EntityName == storageName);
        }

        private string GetRemoteServiceUrl(String url)
        {
            return url.EndsWith("/API/DesignerRepositoryService") ? url : String.Format("{0}/API/DesignerRepositoryService", url);
        }

        /// <summary>
        /// Passes the AppStoreConfiguration objects now in the settings folder to a new
        /// AppStorageSession and returns its GUID id, which the session-based methods take as
        /// sessionId.
        /// </summary>
        public string StartInstallApplicationSession(AbstractUserContext userContext)
        {
            var newSessionId = System.Guid.NewGuid().ToString();
            Folder folder = FolderService.Instance.GetByID(userContext, ClientRepositoryConstants.APPLICATION_STORAGE_DATA_FOLDER_ID);
            appStorageSessions[newSessionId] = new AppStorageSession(folder.GetFolderObjects<AppStoreConfiguration>(false, true));

            return newSessionId;
        }

        public string[] GetModulesNameForTree(AbstractUserContext userContext, string sessionId)
        {
            return appStorageSessions[sessionId].GetModuleNamesForTree();
        }

        public string GetDescriptionUrl(AbstractUserContext userContext, String sessionId, string storageName, string moduleName)
        {
            return appStorageSessions[sessionId].GetModuleDescriptionUrl(storageName, moduleName);
        }

        public string GetModuleNameBySelectedNode(AbstractUserContext userContext, String sessionId, string selectedModuleNode)
        {
            return appStorageSessions[sessionId].GetModuleName(selectedModuleNode);
        }

        public string GetStorageNameBySelectedNode(AbstractUserContext userContext, String sessionId, string selectedModuleNode)
        {
            return appStorageSessions[sessionId].GetStorageName(selectedModuleNode);
        }

        public ModuleDetails GetModuleWithDescription(AbstractUserContext userContext, String sessionId, string storageName, string moduleName)
        {
            return appStorageSessions[sessionId].GetModule(storageName, moduleName);
        }

        /// <summary>
        /// Resolves the selected node to a module name and a storage name through the session, then
        /// fetches that module; a missing module gives an empty string. The next five methods
        /// follow the same steps and return "", null, an empty array or false for a missing module.
        /// </summary>
        public string GetDescriptionURLBySelectedNode(AbstractUserContext userContext, String sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module == null ? "" : module.DescriptionURL;
        }

        public string GetDescriptionBySelectedNode(AbstractUserContext userContext, String sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module == null ? "" : module.Description;
        }

        public string GetModuleCreatedBy(AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module == null ? "" : module.CreatedBy;
        }

        public DateTime? GetModuleCreatedOn(AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module == null ? (DateTime?)null : module.CreatedOn;
        }

        public string[] GetRequiredProjectsBySelectedNode(AbstractUserContext userContext, String sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module == null ? new string[0] : module.RequiredProjects;
        }

        public bool ForceCopy(AbstractUserContext userContext, String sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module != null && module.ForceCopy;
        }

        /// <summary>
        /// An empty module name returns false before the storage lookup. Otherwise, only a module
        /// that exists, is not a category and has at least one resource can be installed.
        /// </summary>
        public bool CanInstall(AbstractUserContext userContext, string sessionId, string selectedNode)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            if (String.IsNullOrEmpty(moduleName))
                return false;
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            return module != null && !module.Category && module.ResourcesCount > 0;
        }

        /// <summary>
        /// Fetches the selected module's root folder locally and returns null if the fetch finds
        /// nothing. Otherwise it registers, under a fresh GUID, a CopyContextProvider that copies
        /// that folder into targetFolderId, and returns what RegisterContext gives back.
        /// </summary>
        public string GetProjectCopyContextId(AbstractUserContext userContext, string sessionId, string selectedNode, string targetFolderId)
        {
            string moduleName = appStorageSessions[sessionId].GetModuleName(selectedNode);
            string storageName = appStorageSessions[sessionId].GetStorageName(selectedNode);
            ModuleDetails module = GetModuleWithDescription(userContext, sessionId, storageName, moduleName);
            string rootFolderId = module.RootFolderId;

            Folder rootFolder = new TorveNor.Data.ORMapper.ORM<Folder>().Fetch(rootFolderId, false, false);
            if (rootFolder == null)
                return null;

            string id = System.Guid.NewGuid().ToString();
            // Any provider already registered under the new id is unregistered first, so the new
            // provider takes its place.
            if (ContextProviderRegistration.IsRegistered(id))
                ContextProviderRegistration.UnregisterProvider(id, true);

            CustomSteps.CopyContextProvider provider = new CustomSteps.CopyContextProvider(rootFolder, targetFolderId, false, false);
            return ContextProviderRegistration.RegisterContext(id, provider);
        }

        /// <summary>
        /// Looks up the provider registered under contextId and runs its deep copy as if the OK
        /// button had completed the edit. An id with no provider, or with a provider of another
        /// type, throws.
        /// </summary>
        public void CopyAppFolderByContextId(AbstractUserContext userContext, string contextId)
        {
            CustomSteps.CopyContextProvider provider = ContextProviderRegistration.Get(contextId) as CustomSteps.CopyContextProvider;
            if (provider == null)
                throw new Exception("Reflection Context provider not found with Id: " + contextId);
            provider.DoDeepCopy(provider, new TorveNor.Design.Properties.ContextProviderEditCompleteEventArgs(TorveNor.Design.Properties.EditCompleteType.OKButton));
        }


        /// <summary>
        /// Builds access info from the storage's normalized URL and named session key. As in
        /// GetModuleResources, an unknown storage name leaves storage null, and reading its URL
        /// then throws.
        /// </summary>
        public AbstractRepositoryProxyAccessInfo GetAccessInfo(AbstractUserContext context, string storageName)
        {
            AppStoreConfiguration storage = this.GetStorageEntity(context, storageName);
            return new AppClientProxyAccessInfo(GetRemoteServiceUrl(storage.URL), storage.NamedSessionKey);
        }
    }


}
