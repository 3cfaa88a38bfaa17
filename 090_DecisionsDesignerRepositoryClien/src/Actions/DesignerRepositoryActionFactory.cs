/*
 * Builds the per-entity context-menu actions that link designer entities to repository projects.
 * GetActions first drops anything that is not an ORM entity, anything under the server root
 * folder, module settings, and anything under the users' home folder. When hideTfsActions is false
 * and ShowRepositoryActions is off, it offers only a single Add or Remove project action.
 * Otherwise it checks the service location, the folder permission and the group membership, then
 * offers the full set of repository flows plus a server link that GetRepositoryURL builds from the
 * user's repository credentials.
 */
using System;
using System.Web;
using System.Linq;
using System.Collections.Generic;
using Decisions.DesignerRepository.Client.Service;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using DecisionsServiceHost;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.DesignerRepository.Client.Actions
{
    public class DesignerRepositoryActionFactory : IEntityActionFactory
    {
        #region Private members

        /// <summary>
        /// One static logger is shared by all instances; errors in GetActions are logged here
        /// instead of being thrown to the caller.
        /// </summary>
        static Log log = new Log(typeof(DesignerRepositoryActionFactory));

        #endregion

        #region Interface Implementation

        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, IPlatformEntity target, string entityId)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            // Entities that are not ORM-backed have no primary key to pass to the flows, so they
            // get an empty array.
            if (!(target is BaseORMEntity))
                return actions.ToArray();

            // Any exception below is logged, and the actions added before the failure are still
            // returned from the final return.
            try
            {
                // Server-side entities and items in a user's home folder never get project
                // actions.
                if (TargetIsServerEntity(target) || TargetFromUserHomeFolder(target))
                {
                    return actions.ToArray();
                }

                // Detect if the environment is a production (non designer-only) instance.
                bool hideTfsActions =
                    Settings.GetSettings().GetServerType() == ServerType.Production
                    && Settings.InstanceSettings.TypeOfInstance == InstanceType.Default;

                var settings = ModuleSettingsAccessor<DesignerRepositorySettings>.GetSettings();
                // This short branch runs only when the instance is not treated as
                // production-default and the settings leave ShowRepositoryActions off; in every
                // other case the full action set below is built.
                if (!hideTfsActions && !settings.ShowRepositoryActions)
                {
                    // A non-null ModuleResource for this id and full type name means the entity
                    // already belongs to a project, so only removal is offered.
                    ModuleResource module = ModuleResource.GetModuleResources(entityId, target.GetType().FullName);
                    if (module != null)
                    {
                        // RefreshScope New asks for a refresh after the entity leaves the project.
                        actions.Add(new RunFlowWithDataAction($"Remove from Project [{module.ModuleName}]", "Remove From Project", "Import/Export", "9a71c902-0861-11e6-bf74-2c56dc3a68d2", new DataPair("entityId", ORMPrimaryKeyFieldAttribute.GetKeyOnObject(target)), new DataPair("typeName", target.GetType().FullName), new DataPair("moduleName",module.ModuleName)) { RefreshScope = ActionRefreshScope.New });
                    }
                    else
                    {
                        actions.Add(new RunFlowWithDataAction("Add To Project", "Add To Project", "Import/Export", "ff663d06-2849-4c62-9d9e-15d85b7a576c", new DataPair("id", ORMPrimaryKeyFieldAttribute.GetKeyOnObject(target)), new DataPair("typeName", target.GetType().FullName)));
                    }

                    return actions.ToArray();
                }
                else
                {
                    // show all repository actions
                    if (String.IsNullOrEmpty(settings.ServiceLocation))
                    {
                        // Without a service location none of the repository flows or the server
                        // link can work, so this branch returns nothing at all.
                        log.Error("Repository URL missing on Repository Settings");
                        return new BaseActionType[0];
                    }

                    AbstractFolderEntity afe = target as AbstractFolderEntity;
                    if (afe != null)
                    {
                        string folderId;
                        // For a Folder the folder's own id is used; for any other folder entity
                        // the id of the folder that contains it is used.
                        if (afe is Folder) folderId = (afe as Folder).FolderID; else folderId = afe.EntityFolderID;

                        // Permission is read for the account of the passed userContext, while the
                        // lookup itself runs under the current context from UserContextHolder.
                        FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(UserContextHolder.GetCurrent(), folderId, userContext.GetAccount().AccountID);

                        // Administrators always pass; otherwise the Append bit must be set in the
                        // flags, e.g. a permission holding Append plus other bits masks down to
                        // exactly Append.
                        bool hasWritePermission = userContext.GetAccount().IsAdministrator() || ((int)FolderPermission.Append == ((int)permission & (int)FolderPermission.Append));
                        // Write access alone is not enough: the account must also be in the
                        // designers or administrators group.
                        bool isMemberOfDevGroup = userContext.GetAccount().GetGroupsForCurrentAccount().Where(g => g.GroupId == "DESIGNERS GROUP" || g.GroupId == "ADMINISTRATORS GROUP").Any();
                        if (hasWritePermission && isMemberOfDevGroup)
                        {
                            // Account entities are excluded unless their folder is
                            // CLIENT_REPOSITORY_FOLDER_ID; every other type passes this check.
                            if (folderId == "CLIENT_REPOSITORY_FOLDER_ID" || target.GetType() != typeof(Account))     // don't let people check in their account item
                            {
                                // Project actions need a writable type, but the repository link
                                // further down is still added for read-only types.
                                if (WritableHelper.IsWritable(target.GetType()))
                                {
                                    // The module name is looked up by the entity's primary key;
                                    // empty or null means the entity belongs to no project yet.
                                    string moduleName = DesignerRepositoryClientService.GetModuleNameForEntity(afe.GetPrimaryKeyValue());
                                    if (string.IsNullOrEmpty(moduleName)) // the entity's folder is not in a project
                                    {
                                        actions.Add(new RunFlowWithDataAction("Add To Project", "Add To Project", "Designer Repository", "ff663d06-2849-4c62-9d9e-15d85b7a576c", new DataPair("id", afe.GetPrimaryKeyValue()), new DataPair("typeName", target.GetType().FullName)) { RefreshScope = ActionRefreshScope.Selected, Order = 1 });
                                        // Checkout passes null module and branch names, leaving
                                        // the flow to choose them.
                                        actions.Add(new RunFlowWithDataAction("Checkout Project", "Checkout", "Designer Repository", "2fe4baff-522b-11e5-bf23-d850e6bbcdbe", new DataPair("parentFolderId", folderId), new DataPair("moduleName", null), new DataPair("branchName", null)) { Order = 2 });
                                    }
                                    else
                                    {
                                        // The branch is resolved once and reused by every project
                                        // flow below, so all of them act on the same branch.
                                        string branch = DesignerRepositoryClientService.Instance.GetBranchForModule(userContext, moduleName);
                                        actions.Add(new RunFlowWithDataAction($"Send Changes for Project [{moduleName}]", "Commit/Send Changes to Server", "Designer Repository", "5f548e9e-6777-11e5-bf2d-d850e6bbcdbe", new DataPair("moduleName", moduleName), new DataPair("branchName", branch)) { Order = 1 });
                                        actions.Add(new RunFlowWithDataAction($"Update Project [{moduleName}] from Repository", "Update from Server", "Designer Repository", "2fe4baff-522b-11e5-bf23-d850e6bbcdbe", new DataPair("parentFolderId", folderId), new DataPair("moduleName", moduleName), new DataPair("branchName", branch)) { Order = 2 });
                                        actions.Add(new RunFlowWithDataAction($"Show Project [{moduleName}] Differences", "Project Differences", "Designer Repository", "db45381a-771d-11e5-bf34-d850e6bbcdbe", new DataPair("moduleName", moduleName), new DataPair("branchName", branch)) { Order = 3 });
                                        // This entry takes no data pairs and is not tied to the
                                        // current project.
                                        actions.Add(new RunFlowAction("Show All Recent Changes", "Designer Repository", "754578b6-396b-4e6f-868f-f34965d70af3", "Projects Differences") { Order = 4 });
                                        actions.Add(new RunFlowWithDataAction($"Revert Changes in Project [{moduleName}]", "Revert ", "Designer Repository", "7e730407-ac23-4247-9646-cdaeb406f611", new DataPair("moduleName", moduleName), new DataPair("branchName", branch), new DataPair("folderId", folderId)) { Order = 5 });
                                        actions.Add(new RunFlowWithDataAction($"Add Dependencies to [{moduleName}]", "Add Dependencies", "Designer Repository", "8796de6f-9078-422f-b131-3c7980d7d545", new DataPair("id", afe.GetPrimaryKeyValue()), new DataPair("typeName", target.GetType().FullName), new DataPair("moduleName", moduleName), new DataPair("branchName", branch)) { Order = 6 });
                                        actions.Add(new RunFlowWithDataAction($"Remove from Project [{moduleName}]", "Remove From Project", "Designer Repository", "9a71c902-0861-11e6-bf74-2c56dc3a68d2", new DataPair("entityId", ORMPrimaryKeyFieldAttribute.GetKeyOnObject(target)), new DataPair("typeName", target.GetType().FullName), new DataPair("moduleName", moduleName)) { Order = 7, RefreshScope = ActionRefreshScope.New });
                                    }
                                }

                                // The link is added only when the user has repository credentials;
                                // otherwise GetRepositoryURL yields null and it is skipped.
                                string repoUrl = GetRepositoryURL(settings.ServiceLocation, userContext);
                                if (repoUrl != null)
                                {
                                    actions.Add(new OpenUrlAction("Open Repository Server", "Open Repository Server", "Designer Repository", repoUrl) { Order = 8 });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Warn("Error getting Designer Repository URL or Credentials.  (Debug logging shows more detail)");
                log.Debug(ex.ToString());
            }

            return actions.ToArray();
        }

        /// <summary>
        /// Returns the URL to the repository server with the user information autologin.  Returns null if the user context
        /// has no credentials for the repository.
        /// </summary>
        /// <param name="serverLocation"></param>
        /// <param name="userContext"></param>
        /// <returns></returns>
        private string GetRepositoryURL(string serverLocation, AbstractUserContext userContext)
        {
            // A null pair means no stored credentials; only the Key (user name) is used below.
            KeyValuePair<string, string>? user = DesignerRepositoryClientService.GetCredentials(userContext);
            if (user == null)
                return null;

            // create the logged in url
            string userName = user.Value.Key;
            // The secured key is URL-encoded so characters such as '+' or '&' cannot break the
            // query string.
            string key = ServerConfigurationClient.CreateSecuredUserContextKey(userName);
            // For a service location S the result is S/?SecuredUserKey=<encoded
            // key>&FolderId=REPOSITORY_FOLDER_ID.
            return $"{serverLocation}/?SecuredUserKey={HttpUtility.UrlEncode(key)}&FolderId=REPOSITORY_FOLDER_ID";
        }

        /// <summary>
        /// True for module settings, and for any entity whose containing folder is the service
        /// repository root or lies beneath it.
        /// </summary>
        private bool TargetIsServerEntity(IPlatformEntity target)
        {
            AbstractFolderEntity afe = target as AbstractFolderEntity;
            if (afe == null)
                return false;

            // An entity with no containing folder cannot be placed in the tree, so it is treated
            // as not server-side.
            if (afe.EntityFolderID == null)
                return false;

            if (afe is AbstractModuleSettings)
                return true;

            // IsParent covers descendants of the root, and the equality check covers items placed
            // directly in the root folder itself.
            return FolderParentXref.IsParent(ServiceRepositoryConstants.ROOT_FOLDER_ID, afe.EntityFolderID) || (afe.EntityFolderID == ServiceRepositoryConstants.ROOT_FOLDER_ID);
        }

        /// <summary>
        /// Same test as TargetIsServerEntity, but rooted at USERS HOME FOLDER and without the
        /// module-settings case.
        /// </summary>
        private bool TargetFromUserHomeFolder(IPlatformEntity target)
        {
            AbstractFolderEntity afe = target as AbstractFolderEntity;
            if (afe == null)
                return false;

            if (afe.EntityFolderID == null)
                return false;
                        
            return FolderParentXref.IsParent("USERS HOME FOLDER", afe.EntityFolderID) || (afe.EntityFolderID == "USERS HOME FOLDER");
        }

        #endregion
    }
}
