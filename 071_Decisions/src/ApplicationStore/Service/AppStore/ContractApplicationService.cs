/*
 * Links store applications and installable modules to contract folders by saving link records
 * keyed by the contract folder id. The two Add methods first reject a pair that is already linked.
 * They then require a contract folder with contract behavior and Contract data, and a store folder
 * with ApplicationStoreData, before creating the record. The two Set methods resolve names through
 * ApplicationStoreService and reuse or add a link for each name. They then delete every earlier
 * link whose id is not in the resulting list. The Get methods query link records by
 * entity_folder_id, alone or together with an application or module id.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using Decisions.Hosting.Service;
using Decisions.Hosting.Service.Contract;


namespace Decisions.ApplicationStore.Service.AppStore
{
    [RegisterUser]
    [AutoRegisterService("ContractApplicationService", typeof(IContractApplicationService))]
    public class ContractApplicationService : BaseEntityService<ContractApplication>, IContractApplicationService
    {
        /// <summary>
        /// Creates and registers a new service only when none is registered under the interface,
        /// then returns whatever the holder has, so an already registered implementation takes
        /// precedence over a fresh instance.
        /// </summary>
        public static IContractApplicationService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IContractApplicationService)))
                    ServicesHolder.RegisterService(typeof(IContractApplicationService), new ContractApplicationService()); 
                return ServicesHolder.GetService<IContractApplicationService>();
            }
        }
        private readonly Log log = new Log(typeof (ContractApplicationService));

        /// <summary>
        /// Returns an empty array, so this service offers no create actions for any folder or user.
        /// </summary>
        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            return actions.ToArray();
        }

        /// <summary>
        /// Returns the GUID of the new link. Argument checks run before the try block. Every later
        /// failure is logged by the catch and rethrown, so callers still see the original
        /// exception.
        /// </summary>
        public string AddContractApplication(AbstractUserContext auc, string contractFolderId, string applicationFolderId)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");
            if (string.IsNullOrEmpty(applicationFolderId))
                throw new ArgumentException("applicationFolderId cannot be null nor empty", "applicationFolderId");

            try
            {
                // The duplicate check comes before any folder lookup, so an already linked pair
                // fails with the generic exception below even when the folders themselves are
                // valid.
                var existingContractApp = GetContractApplication(auc, contractFolderId, applicationFolderId);
                if (existingContractApp != null)
                {
                    // The exception thrown next is also caught and logged by the outer catch, so
                    // this case produces two error log entries.
                    log.LogError(this, string.Format("Contract Application for application '{0}' exists already in contract '{1}'",applicationFolderId ,contractFolderId ));
                    throw new Exception("Contract Application already exist");

                }
                // The inherited orm field is used here to fetch a Folder by id; a null result
                // means no folder with that id exists.
                Folder folder = (Folder) orm.Fetch(typeof (Folder), contractFolderId);
                if(folder==null)
                    throw new FolderNotFoundException(string.Format("Folder '{0}' does not exist", contractFolderId)){FolderID = contractFolderId};
                // The contract folder passes only if its behavior type name equals the full name
                // of ContractFolderBehavior and it also carries Contract extension data; failing
                // either raises a plain Exception.
                if (folder.FolderBehaviorType != typeof (ContractFolderBehavior).FullName
                    || folder.GetExtensionData<Contract>()==null)
                    throw new Exception(string.Format("There is no contract on folder '{0}'",contractFolderId));

                var appFolder = (Folder)orm.Fetch(typeof(Folder), applicationFolderId);
                if (appFolder == null)
                    throw new FolderNotFoundException(string.Format("Folder '{0}' does not exist", applicationFolderId)) { FolderID = applicationFolderId };

                // The application folder must carry ApplicationStoreData, whose EntityId becomes
                // the link's ApplicationId.
                var appData = appFolder.GetExtensionData<ApplicationStoreData>();
                if (appData == null)
                    throw new Exception(string.Format("Module data is not found on the folder: " + appFolder.FolderID));
                if (appFolder.FolderBehaviorType != typeof(ApplicationStoreFolderBehavior).FullName
                        || appData == null)
                    throw new Exception(string.Format("There is no application on folder '{0}'",
                                                      applicationFolderId));

                // The link gets a fresh GUID as its id, belongs to the contract through
                // EntityFolderID, and copies its name from the application folder's EntityName.
                ContractApplication contractApp = new ContractApplication
                    {
                        ContractApplicationId = Guid.NewGuid().ToString(),
                        EntityFolderID = contractFolderId,
                        EntityName = appFolder.EntityName,
                        ApplicationId = appData.EntityId,
                    };
                log.LogDebug(null, string.Format("saving ContractApplication for contract folder '{0}' and application folder '{1}'",contractFolderId ,applicationFolderId ));

                // Saved through the base entity service with the caller's user context.
                Save(auc, contractApp);

                log.LogDebug(null, "synchronizing Application");
                // validate connection between contract and application physical files
                appData.EnsureModuleFileIsAvailable();

                return contractApp.ContractApplicationId;
            }
            catch (Exception ex)
            {
                // ArgumentExceptions from the checks at the top are raised outside the try and
                // never reach this handler.
                log.LogError(this, ex);
                throw;
            }
        }




        /// <summary>
        /// Matches records whose entity_folder_id equals the contract folder id and whose
        /// application_id equals the given id. Only the folder id is passed through
        /// KeyFieldConverter.
        /// </summary>
        public ContractApplication GetContractApplication(AbstractUserContext userContext, string contractFolderId,
                                                          string applicationFolderId)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");
            if (string.IsNullOrEmpty(applicationFolderId))
                throw new ArgumentException("applicationFolderId cannot be null nor empty", "applicationFolderId");

            AndWhereSet conditions = new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, contractFolderId) { FieldConverter = new KeyFieldConverter() },
                new FieldWhereCondition("application_id", QueryMatchType.Equals, applicationFolderId));
            var items = orm.Fetch(conditions);
            // A null or empty fetch result gives null; when several records match, only the first
            // is returned.
            return items != null && items.Length > 0 ? items[0] : null;
        }
        /// <summary>
        /// Applies the same contract-folder checks as AddContractApplication before listing that
        /// contract's links, so a missing or non-contract folder throws instead of returning an
        /// empty list.
        /// </summary>
        public ContractApplication[] GetContractApplications(AbstractUserContext userContext, string contractFolderId)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");

            Folder folder = (Folder)orm.Fetch(typeof(Folder), contractFolderId);
            if (folder == null)
                throw new FolderNotFoundException(string.Format("Folder '{0}' does not exist", contractFolderId)) { FolderID = contractFolderId };
            if (folder.FolderBehaviorType != typeof(ContractFolderBehavior).FullName
                || folder.GetExtensionData<Contract>() == null)
                throw new Exception(string.Format("There is no contract on folder '{0}'", contractFolderId));



            var results = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, contractFolderId) { FieldConverter = new KeyFieldConverter() });
            // A null fetch result becomes an empty array, so callers can iterate without a null
            // check.
            return results ?? new ContractApplication[0];
        }

        /// <summary>
        /// Makes the contract's links match the given names. Example: existing links for A and B
        /// with names ["A","C"] keeps A, adds C and deletes B. Unknown names are logged and
        /// skipped. An empty array therefore deletes every existing link.
        /// </summary>
        public void SetContractApplications(AbstractUserContext userContext, string contractFolderId, string[] applicationNames)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");
            if (applicationNames == null)
                throw new ArgumentNullException("applicationNames");
            //throw when contract is not found
            Contract contractData = ContractService.GetContract(contractFolderId);
            if (contractData == null)
                throw new Exception(String.Format("Folder {0} has no contract data", contractFolderId));

            //Getting Application Ids from application name
            var existingContractApps = GetContractApplications(userContext, contractFolderId);
            var newContractAppIds = new List<string>();
            foreach (var appName in applicationNames)
            {
                var appItem = ApplicationStoreService.Instance.GetApplicationStoreItemByName(userContext, appName);
                if (appItem == null)
                {
                    log.LogWarn(this, "Application with name '{0}' is not found", appName);
                    continue;
                }

                // Calls go through Instance, the registered service, rather than this object, so a
                // different registered implementation would handle the lookup and the add.
                var appExistingContractApp = ContractApplicationService.Instance.GetContractApplication(userContext, contractFolderId, appItem.EntityId);
                if(appExistingContractApp==null)
                    newContractAppIds.Add(ContractApplicationService.Instance.AddContractApplication(userContext, contractFolderId, appItem.EntityId));
                else
                    newContractAppIds.Add(appExistingContractApp.ContractApplicationId);
            }

            foreach (var contractApp in existingContractApps)
            {
                // Matching is by ContractApplicationId, so an existing link survives only if its
                // id was produced or reused in the loop above.
                if (!newContractAppIds.Contains(contractApp.ContractApplicationId))
                {
                    ORM<ContractApplication> contractAppORM = new ORM<ContractApplication>();
                    contractAppORM.Delete(contractApp);
                }
            }

          // Runs after all adds and deletes, then persists the contract data.
          contractData.UpdateNumberOfModules();
          contractData.Store();
        }

        /// <summary>
        /// Mirrors AddContractApplication for installable modules, with the same duplicate check,
        /// folder checks and logging. The record's name comes from the module's CurrentVersionName,
        /// not the folder's EntityName.
        /// </summary>
        public string AddInstallableModule(AbstractUserContext auc, string contractFolderId, string moduleFolderId)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");
            if (string.IsNullOrEmpty(moduleFolderId))
                throw new ArgumentException("moduleFolderId cannot be null nor empty", "moduleFolderId");

            try
            {
                var existingContractModule = GetInstallableModule(auc, contractFolderId, moduleFolderId);
                if (existingContractModule != null)
                {
                    log.LogError(this, string.Format("Contract installable module for '{0}' exists already in contract '{1}'", moduleFolderId, contractFolderId));
                    throw new Exception("Contract Installable Module exists already");

                }
                Folder folder = (Folder)orm.Fetch(typeof(Folder), contractFolderId);
                if (folder == null)
                    throw new FolderNotFoundException(string.Format("Folder '{0}' does not exist", contractFolderId)) { FolderID = contractFolderId };

                if (folder.FolderBehaviorType != typeof(ContractFolderBehavior).FullName
                    || folder.GetExtensionData<Contract>() == null)
                    throw new Exception(string.Format("There is no contract on folder '{0}'", contractFolderId));

                var moduleFolder = (Folder)orm.Fetch(typeof(Folder), moduleFolderId);
                if (moduleFolder == null)
                    throw new FolderNotFoundException(string.Format("Folder '{0}' does not exist", moduleFolderId)) { FolderID = moduleFolderId };

                var moduleData = moduleFolder.GetExtensionData<ApplicationStoreData>();
                if (moduleData == null)
                    throw new Exception(string.Format("Module data is not found on the folder: " + moduleFolder.FolderID ));

                if (moduleFolder.FolderBehaviorType != typeof(ApplicationStoreFolderBehavior).FullName
                        || moduleData == null)
                    throw new Exception(string.Format("There is no application on folder '{0}'", moduleFolderId));

                // No id is assigned here. The returned value is whatever the record's Id holds
                // after Store.
                ContractInstallableModule installable = new ContractInstallableModule()
                {
                    EntityFolderID = contractFolderId,
                    EntityName = moduleData.CurrentVersionName,
                    ModuleId = moduleData.EntityId
                };
                installable.Store();
                return installable.Id;
            }
            catch (Exception ex)
            {
                log.LogError(this, ex);
                throw;
            }
        }



        /// <summary>
        /// Reconciles installable modules against the given names in the same way as
        /// SetContractApplications. The fetched contract is used only to require that it exists.
        /// Unmatched existing records are removed through each record's own Delete.
        /// </summary>
        public void SetInstallableModules(AbstractUserContext userContext, string contractFolderId,
                                          string[] installableModules)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");
            if (installableModules == null)
                throw new ArgumentNullException("installableModules");
            //throw when contract is not found
            Contract contractData = ContractService.GetContract(contractFolderId);
            if (contractData == null)
                throw new Exception(String.Format("Folder {0} has no contract data", contractFolderId));

            //Getting module Ids from module name
            var existingContractModules = GetInstallableModules(userContext, contractFolderId);
            var newContractModuleIds = new List<string>();
            foreach (var moduleName in installableModules)
            {
                var moduleItem = ApplicationStoreService.Instance.GetApplicationStoreItemByName(userContext, moduleName);
                if (moduleItem == null)
                {
                    log.LogWarn(this, "Hosting module with name '{0}' is not found", moduleName);
                    continue;
                }

                var moduleExists = ContractApplicationService.Instance.GetInstallableModule(userContext, contractFolderId, moduleItem.EntityId);
                if (moduleExists == null)
                    newContractModuleIds.Add(ContractApplicationService.Instance.AddInstallableModule(userContext, contractFolderId, moduleItem.EntityId));
                else
                    newContractModuleIds.Add(moduleExists.Id);
            }

            foreach (var contractModule in existingContractModules)
            {
                // Matching is by record Id, so a module is kept only if the loop added or reused
                // its Id.
                if (!newContractModuleIds.Contains(contractModule.Id))
                    contractModule.Delete();
            }


        }

        /// <summary>
        /// Validates the contract folder as the other contract methods do, then returns the fetched
        /// modules as the ORM gives them, with no empty-array substitute.
        /// </summary>
        public ContractInstallableModule[] GetInstallableModules(AbstractUserContext abstractUserContext, string contractFolderId)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");

            Folder folder = (Folder)orm.Fetch(typeof(Folder), contractFolderId);
            if (folder == null)
                throw new FolderNotFoundException(string.Format("Folder '{0}' does not exist", contractFolderId)) { FolderID = contractFolderId };
            if (folder.FolderBehaviorType != typeof(ContractFolderBehavior).FullName
                || folder.GetExtensionData<Contract>() == null)
                throw new Exception(string.Format("There is no contract on folder '{0}'", contractFolderId));

            // A separate ORM for ContractInstallableModule is needed because the inherited orm
            // field returns ContractApplication records.
            var moduleOrm = new ORM<ContractInstallableModule>();
            var results = moduleOrm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, contractFolderId) { FieldConverter = new KeyFieldConverter() });
            return results;
        }

        /// <summary>
        /// Matches on entity_folder_id, with the key converter applied, and on module_id. Returns
        /// the first match or null when nothing matches.
        /// </summary>
        public ContractInstallableModule GetInstallableModule(AbstractUserContext userContext, string contractFolderId, string moduleFolderId)
        {
            if (string.IsNullOrEmpty(contractFolderId))
                throw new ArgumentException("contractFolderId cannot be null nor empty", "contractFolderId");
            if (string.IsNullOrEmpty(moduleFolderId))
                throw new ArgumentException("moduleFolderId cannot be null nor empty", "moduleFolderId");

            AndWhereSet conditions = new AndWhereSet(
                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, contractFolderId) { FieldConverter = new KeyFieldConverter() },
                new FieldWhereCondition("module_id", QueryMatchType.Equals, moduleFolderId));

            // This local variable shadows the inherited orm field for the rest of the method.
            var orm = new ORM<ContractInstallableModule>();
            var items = orm.Fetch(conditions);
            return items != null && items.Length > 0 ? items[0] : null;
        }
    }
}
