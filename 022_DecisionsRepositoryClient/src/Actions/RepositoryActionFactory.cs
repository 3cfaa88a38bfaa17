/*
 * Builds the repository actions offered for a folder or a folder-based entity. Nothing is offered
 * unless a module setting allows it, the account has read permission on the folder, and the folder
 * lies outside the repository's own folder trees. Items whose primary key is known to the
 * repository client service get checkin and view-info actions, while other writable items get an
 * add action. Folders also get two checkout actions that carry their folder id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Service;
using TorveNor.ServiceLayer;
using TorveNor.Design.ConfigurationStorage.Attributes;
using Decisions.RepositoryClient.Service;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Association;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.RepositoryClient.Actions
{
    public class RepositoryActionFactory : IEntityActionFactory
    {
        private static Log log = new Log(typeof(RepositoryActionFactory));

        #region IEntityActionFactory Members
        /// <summary>
        /// Returns an empty array when the target is not an AbstractFolderEntity or any check
        /// fails. It never returns null.
        /// </summary>
        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, IPlatformEntity target, string targetId)
        {
            List<BaseActionType> actions = new List<BaseActionType>(); 
            
            RepositorySettings settings = ModuleSettingsAccessor<RepositorySettings>.GetSettings();
            // With the setting off, no permission or repository lookups are made at all.
            if (!settings.ShowRepositoryActions)
                return actions.ToArray();

            try
            {
                if (target as AbstractFolderEntity != null)
                {
                    string folderId;
                    // A Folder is checked by its own id; any other entity is checked by the id of
                    // the folder holding it.
                    if (target is Folder)
                        folderId = ((Folder)target).FolderID;
                    else
                        folderId = ((AbstractFolderEntity)target).EntityFolderID;

                    bool isFolderAssociation = target is FolderEntityAssociation;

                    // The permission is queried under the context currently on the holder, but for
                    // the account of the userContext that was passed in.
                    FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(UserContextHolder.GetCurrent(), folderId, userContext.GetAccount().AccountID);
                    // Bitmask test: Read|Write masked with Read equals Read, so it passes; Write
                    // alone masks to 0, so it fails.
                    bool hasPermission  = (permission & FolderPermission.Read)== FolderPermission.Read;

                    // An entity with an empty folder id, or a FolderEntityAssociation, cannot pass
                    // this way. A Folder can still pass through isEntityFolder.
                    bool mayAssociate = !string.IsNullOrEmpty(((AbstractFolderEntity)target).EntityFolderID) && ! isFolderAssociation;
                    bool isEntityFolder = target is Folder;

                    if ( hasPermission  && !Initializer.IsRepositoryFolder(folderId) && (mayAssociate || isEntityFolder ))
                    {
                        // The Account check compares the exact type. Non-writable types skip the
                        // add and checkin branch but, if they are Folders, still get the checkout
                        // actions.
                        if (target.GetType() != typeof(Account) && WritableHelper.IsWritable(target.GetType()))
                        {
                            AbstractFolderEntity entity = (AbstractFolderEntity)target;
                            string key = ORMPrimaryKeyFieldAttribute.GetKeyOnObject(target, false);
                            // A null key always leads to the add action, because the repository
                            // lookup is short-circuited.
                            if (key != null && RepositoryClientService.Instance.IsLocalEntityFromRepository(userContext, key))
                            {
                                actions.Add(new CheckinAction("Checkin", "Checkin current item to Repository", "Repository") { EntityName = entity.EntityName, ShortTypeName = entity.GetEntityShortName() });
                                actions.Add(new ViewRepositoryEntityInfoAction("View Info", "Views repository item details"));
                            }
                            else
                            { 
                                actions.Add(new AddToRepositoryAction("Add to Repository", "Adds entity into repository", "Repository") { EntityName = entity.EntityName, ShortTypeName = entity.GetEntityShortName() });
                            }
                        }

                        if (target is Folder)
                        {
                            Folder folder = (Folder)target;
                            actions.Add(new CheckoutVersionAction("Checkout", "Checkout from repository") { FolderId = folder.FolderID });
                            actions.Add(new CheckoutUserModuleAction("Checkout from user repository", "Checkout from user repository") { FolderId = folder.FolderID });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any actions added before the exception are still returned.
                log.LogError(null, ex);
            }

            return actions.ToArray();
        }
        #endregion
    }
}
