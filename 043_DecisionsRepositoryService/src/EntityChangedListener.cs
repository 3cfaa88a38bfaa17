/*
 * Listens to audit change events for entities that have repository tracking records. The
 * constructor registers each instance with AuditService. When an entity is deleted, its tracking
 * record is removed. When an entity is updated, the listener looks up the repository token of the
 * account that last downloaded it and asks RepositoryService to send a change notification. The
 * lookup runs under a temporary system user context that is unregistered afterwards.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.AuditService;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer;

namespace Decisions.Repository.Service
{
    public class EntityChangedListener : IAuditListener
    {
        private static ORM<EntityHeaderData> orm = new ORM<EntityHeaderData>();
        private static Log log = new Log(typeof(EntityChangedListener));

        public EntityChangedListener()
        {
            AuditService.Instance.RegisterListener(this);
        }

        /// <summary>
        /// The tracking record uses the entity's own primary key as its Id, so reading that key
        /// finds the record directly; a null key gives null, and the event is ignored.
        /// </summary>
        private EntityRepositoryData GetEntityRepositoryData(IORMEntity entity)
        {
            string entityId = ORMPrimaryKeyFieldAttribute.GetKeyOnObject(entity, false);

            if (entityId != null)
                return EntityRepositoryData.GetById(entityId);

            return null;
        }

        public void EntityChanged(AbstractUserContext userContext, IORMEntity entity, ChangeType type)
        {
            // ignore any change with no IORMEntity
            if (entity == null)
                return;

            // remove entity if deleted
            if (type == ChangeType.Delete)
            {
                var data = GetEntityRepositoryData(entity);
                if (data != null)
                {
					EntityRepositoryData.Delete(data.Id);
                }
            }
            else if (type == ChangeType.Update)
            {
                var data = GetEntityRepositoryData(entity);

                if (data != null)
                {
                    // The email is read from the caller's context, so the notification names the
                    // user who made the change rather than the system user registered below.
                    string changedByEmail = userContext.GetAccount().EmailAddress;

                    // The account lookup below gets this system context instead of the caller's;
                    // the finally block unregisters it even when the lookup or the send throws.
                    var repoUser = new SystemUserContext();
                    UserContextHolder.Register(repoUser);

                    try
                    {
                        // do not send notification if we don't know anything about the entity
                        // (use only if entity has been downloaded to somewhere (EntityRepositoryData))
                        string githubToken = null;
                        
                        // When no downloader is recorded, the token stays null and the
                        // notification is still sent.
                        if (data.DownloadedBy != null)
                        {
                            // Get GitHub token for a person that has downloaded this item
                            var account = AccountService.Instance.GetByEmail(repoUser, data.DownloadedBy);
                            // Credentials come back as a nullable value whose Key is used as the
                            // token; without credentials the token stays null.
                            var cred = RepositoryService.GetCredentials(account.AccountID);

                            if (cred != null)
                                githubToken = cred.Value.Key;
                        }
                        
                        RepositoryService.Instance.SendRepositoryEntityChangedNotification(userContext, githubToken, data.Id, data.RepositoryItemId, changedByEmail, DateTime.Now);
                    } catch (Exception ex)
                    {
                        log.LogError(null, ex);
                    }
                    finally
                    {
                        UserContextHolder.UnRegister(repoUser);
                    }
                }
            }
        }
    }
}
