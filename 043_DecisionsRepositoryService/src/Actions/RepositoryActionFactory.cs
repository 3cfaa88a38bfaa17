/*
 * Decides which repository actions appear on a platform entity. GetActions returns an empty array
 * unless the user has repository credentials and the target is a folder entity, not a
 * RepositoryItem, whose folder is not itself a repository folder. If the user can write to that
 * folder and belongs to the designers or administrators group, writable entities get Checkin plus
 * View Info when already stored in the repository, or Add to Repository otherwise. Folder targets
 * with write permission also get both checkout actions, bound to the folder's own id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Association;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using Decisions.Repository.Service.Data;
using TorveNor.Data.ORMapper;

namespace Decisions.Repository.Service.Actions
{
    public class RepositoryActionFactory : IEntityActionFactory
    {
        #region IEntityActionFactory Members

        /// <summary>
        /// Builds the list in nested checks, and every failed check falls through to the single
        /// return, so the result is empty rather than null. actionTypes and targetId are not read.
        /// </summary>
        public BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] actionTypes, IPlatformEntity target, string targetId)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            // Credentials are checked first, so users without repository access never trigger the
            // permission or storage lookups below.
            if (!RepositoryService.Instance.UserHasValidCredentialsForRepository(userContext))
            {
                return actions.ToArray();
            }

            // RepositoryItem targets skip every branch and get no actions from this factory.
            RepositoryItem repitem = target as RepositoryItem;
            if (repitem == null)
            {
                var folder = target as AbstractFolderEntity;
                if (folder != null)
                {
                    string folderId;
                    // A Folder is keyed by its own FolderID, while any other folder entity is
                    // keyed by EntityFolderID, the folder that contains it.
                    if (folder is Folder)
                        folderId = (folder as Folder).FolderID;
                    else
                        folderId = folder.EntityFolderID;

                    // Entities inside a repository folder get no actions.
                    if (!Helper.IsRepositoryFolder(folderId))
                    {
                        // Folders always pass. Other folder entities pass only if they are not
                        // FolderEntityAssociation instances and have a non-empty EntityFolderID,
                        // so association entries and unfiled entities get nothing.
                        if ((!(folder is FolderEntityAssociation) && !string.IsNullOrEmpty(folder.EntityFolderID)) || (folder is Folder))
                        {
                            // The lookup runs under a new system context but evaluates the current
                            // user's account id, so the result is that account's effective
                            // permission on the folder.
                            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folderId, userContext.GetAccount().AccountID);

                            // Bitmask test. For example, with Read|Write, Write & permission
                            // equals Write and the result is true. With Read alone it is false.
                            bool showAddToRepo = (FolderPermission.Write == (FolderPermission.Write & permission));
                            // Group ids are compared exactly with ==, so only these two literal
                            // ids count.
                            bool isDesigner = (userContext.GetAccount().GetGroupsForCurrentAccount().Where(g => g.GroupId == "DESIGNERS GROUP" || g.GroupId == "ADMINISTRATORS GROUP").Count() > 0);

                            // Account entities are excluded even for designers with write
                            // permission.
                            if (showAddToRepo && isDesigner && target.GetType() != typeof(Account))
                            {
                                if (WritableHelper.IsWritable(target.GetType()))
                                {
                                    // The primary key is read from the entity. A key that is not a
                                    // string becomes null, which counts as not stored and leads to
                                    // Add to Repository.
                                    string entityId = ORMPrimaryKeyFieldAttribute.GetKeyOnObject(folder, false) as string;
                                    bool isRepoEntity = (entityId != null ? RepositoryService.Instance.IsEntityStoredInRepository(userContext, entityId) : false);
                                    if (isRepoEntity)
                                    {
                                        actions.Add(
                                            new CheckinAction(
                                                "Checkin",
                                                "Checkin current item to Repository",
                                                "Repository"
                                            )
                                            { EntityName = folder.EntityName, ShortTypeName = folder.GetEntityShortName() }
                                        );

                                        actions.Add(
                                            new ViewRepositoryEntityInfoAction(
                                                "View Info",
                                                "Views repository item details"
                                            )
                                        );
                                    }
                                    else
                                    {
                                        actions.Add(
                                            new AddToRepositoryAction(
                                                "Add to Repository",
                                                "Adds entity into repository",
                                                "Repository"
                                            )
                                            { EntityName = folder.EntityName, ShortTypeName = folder.GetEntityShortName() }
                                        );
                                    }
                                }
                            }

                            // Checkout needs only write permission, not designer membership, and
                            // only on Folder targets.
                            if (showAddToRepo && folder is Folder)
                            {
                                Folder f = folder as Folder;
                                actions.Add(
                                    new CheckoutVersionAction(
                                        "Checkout",
                                        "Checkout from repository"
                                    )
                                    { FolderId = f.FolderID }
                                );
                                actions.Add(
                                    new CheckoutUserModuleAction(
                                        "Checkout from user repository",
                                        "Checkout from user repository"
                                    )
                                    { FolderId = f.FolderID }
                                );
                            }
                        }
                    }
                }
            }

            // Reached on every path, including when no action applied, so callers always receive
            // an array.
            return actions.ToArray();
        }

        #endregion
    }
}
