/*
 * Keeps repository tracking records in step with audit events for folder entities. A delete
 * removes the entity's tracking record. A modify of a tracked entity sends a change notice through
 * the repository client service on a new thread. The lookups run under a system context that is
 * registered on the holder and unregistered in finally. The thread receives that context as its
 * start argument.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer.Services.AuditService;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer;
using System.Threading;
using Decisions.RepositoryClient.Service;

namespace Decisions.RepositoryClient.Data
{
    public class EntityChangedListener :IAuditListener
	{
		private static Log log = new Log(typeof(EntityChangedListener));

		/// <summary>
		/// Every instance registers itself on construction; EntityRepositoryData creates one
		/// through a static field.
		/// </summary>
		public EntityChangedListener()
		{
			AuditService.Instance.RegisterListener(this);
		}
	
		private EntityRepositoryData GetEntityRepositoryData(IORMEntity entity)
		{
			string entityId = ORMPrimaryKeyFieldAttribute.GetKeyOnObject(entity, false);
			if( entityId != null )
				return EntityRepositoryData.GetById(entityId);
			else
				return null;
		}

		#region IAuditListener Members

		public void EntityChanged(AbstractUserContext userContext, IORMEntity entity, ChangeType type)
		{
			if (entity == null)
				return;

			// Only AbstractFolderEntity changes are considered; other change types fall through
			// with no effect.
			if (!(entity is AbstractFolderEntity))
				return;

			if (type == ChangeType.Delete )
			{
				EntityRepositoryData data = GetEntityRepositoryData(entity);
				if (data != null)
				{
					EntityRepositoryData.Delete(data.Id);
				}
			}
			else if (type == ChangeType.Modify )
			{
				EntityRepositoryData data = GetEntityRepositoryData(entity);
				if (data != null)
				{
					// This is read before the system context is registered, so the notice names
					// the user who made the change.
					string modifiedBy = userContext.GetAccount().EmailAddress;

					SystemUserContext systemUserContext = new SystemUserContext();
					UserContextHolder.Register(systemUserContext);

					try
					{
						string checkedOutByEmail = null;
						// DownloadedBy is the email stored by AddOrUpdate. If no account matches
						// it, the failure is logged below and no notice is sent. If there are no
						// credentials, checkedOutByEmail stays null.
						if (data.DownloadedBy != null)
						{
							Account acc = AccountService.Instance.GetByEmail(systemUserContext, data.DownloadedBy);
							var kp = RepositoryClientService.GetCredentials(acc.AccountID);
							if( kp != null )
								checkedOutByEmail = kp.Value.Key;
						}
						// The audit call does not wait for the send, and DateTime.Now is taken
						// when the thread runs.
						new Thread(sp =>
						{
							try
							{
								RepositoryClientService.Instance.SendRepositoryEntityChangedNotification((AbstractUserContext)sp, checkedOutByEmail, data.Id, data.RepositoryItemId, modifiedBy, DateTime.Now);
							}
							catch ( Exception ex)
							{
								// The inner try keeps a logging failure from escaping the thread.
								try
								{
									log.LogError(null, ex, "Error running thread for remote repository notify");
								}
								catch {}
							}
						}).Start(systemUserContext);
						
					}
					catch (Exception ex)
					{
						log.LogError(null, ex);
					}
					finally
					{
						// The thread already holds the context as its argument, so unregistering
						// here does not take it away.
						UserContextHolder.UnRegister(systemUserContext);
					}
				}
			}		

		}

		#endregion
	}
}
