/*
 * Applies an incoming account sync message to local storage, with one entry point for a user
 * instance and one for the control side. Each entry point checks its options, then calls
 * ObjectSynchronizer.DenyObjectToSync for the object's ID. It switches on SyncType and calls
 * AllowObjectToSync in a finally block, so the ID is released even when a branch throws. Payloads
 * arrive as byte arrays and are deserialized with WritableHelper.Read. On a user instance, Add and
 * Update hand off to each other by recursion depending on whether the account exists. On control,
 * Remove and SetPermissions act on the account's assignment to the instance that started the sync.
 */
using System;
using System.Linq;
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.ServerManagement.Sync;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Hosting.Service.Synchronization
{
	public class SyncUtility
	{
		private static readonly TorveNor.Log log = new TorveNor.Log(typeof(SyncUtility));

		/// <summary>
		/// One DynamicORM shared by all static calls; it stores entities by their runtime type and
		/// deletes by a Type plus ID.
		/// </summary>
		private static DynamicORM dORM = new DynamicORM();


		/// <summary>
		/// Applies a sync on a user instance. Only the Account type is accepted for every SyncType;
		/// any other type throws NotSupportedException.
		/// </summary>
		public static void SyncOnUserInstance(byte[] data, SyncOptions options)
		{
			if (options == null)
			{
				throw new ArgumentNullException(nameof(options));
			}

			if (string.IsNullOrWhiteSpace(options.ID))
			{
				throw new Exception("ID must be provided with sync options");
			}

			// Deny is called before the try, so if it throws, Allow is not called for this ID.
			ObjectSynchronizer.DenyObjectToSync(options.ID);

			try
			{
				switch (options.SyncType)
				{
					case SyncType.Add:
						if (options.Type == typeof(Account).FullName)
						{
							if (ArrayUtilities.IsEmpty(data))
							{
								throw new Exception("Data must be provided to sync account as " + options.SyncType);
							}

							// Read as the base entity and then cast, so a payload of another
							// entity type deserializes but is rejected by the Account check below.
							BaseORMEntity entity = WritableHelper.Read<BaseORMEntity>(data);
							if (entity == null)
							{
								throw new Exception("Entity can not be deserialized from received data");
							}

							Account account = entity as Account;
							if (account == null)
							{
								throw new Exception("AccountSyncOptions must be used with Account only");
							}

							ORM<Account> orm = new ORM<Account>();
							// An existing ID turns Add into Update by mutating the caller's
							// options and recursing. The nested call denies and allows the same
							// ID, and this call's finally allows it once more on return.
							if (orm.Exists(options.ID, false, false))
							{
								log.LogInfo(typeof(SyncUtility), "The account with Id: '{0}' exists already and will be updated", options.ID);
								options.SyncType = SyncType.Update;
								SyncOnUserInstance(data, options);
								return;
							}

							// Incoming placement values are overwritten: the ID comes from
							// options, the folder is fixed, the home folder is cleared and portal
							// use is turned on before the account is stored and
							// SetupAccountHomeFolder runs.
							account.AccountID = options.ID;
							account.EntityFolderID = "ACCOUNTS FOLDER";
							account.HomeFolderID = null;
							account.CanUsePortal = true;

							orm.Store(account);
							AccountService.SetupAccountHomeFolder(account);
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported to sync as {1}", options.Type, options.SyncType));
						}

						break;

					case SyncType.Update:
						if (options.Type == typeof(Account).FullName)
						{
							if (ArrayUtilities.IsEmpty(data))
							{
								throw new Exception("Data must be provided to sync account as " + options.SyncType);
							}

							// Unlike Add, the payload is read straight as Account.
							Account account = WritableHelper.Read<Account>(data);
							if (account == null)
							{
								throw new Exception("Account can not be deserialized from received data");
							}

							Account existAccount = AccountService.Instance.GetByID(UserContextHolder.GetCurrent(), options.ID);
							if (existAccount == null)
							{
								log.LogInfo(typeof(SyncUtility), "The account with Id: '{0}' does not exist and will be added", options.ID);
								options.SyncType = SyncType.Add;
								SyncOnUserInstance(data, options);
								return;
							}
							else
							{
								// AfterRead runs only when the local account exists; the fallback
								// path returns before reaching it.
								account.AfterRead();
							}

							// Folder placement and portal flag are kept from the local record, so
							// an Update payload cannot change them; only SetPermissions sets
							// CanUsePortal.
							account.AccountID = options.ID;
							account.EntityFolderID = existAccount.EntityFolderID;
							account.HomeFolderID = existAccount.HomeFolderID;
							account.CanUsePortal = existAccount.CanUsePortal;

							dORM.Store(account);
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported to sync as {1}", options.Type, options.SyncType));
						}

						break;

					case SyncType.Remove:
						if (options.Type == typeof(Account).FullName)
						{
							// The Type is resolved from its full name so the shared DynamicORM can
							// work by runtime type. The Exists check makes removing an absent
							// account a no-op. Remove ignores data.
							Type type = TypeUtilities.FindTypeByFullName(options.Type, true);
							if (dORM.Exists(type, options.ID, false, false))
							{
								dORM.Delete(type, options.ID);
							}
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported to sync as {1}", options.Type, options.SyncType));
						}

						break;

					case SyncType.SetPermissions:
						if (options.Type == typeof(Account).FullName)
						{
							if (ArrayUtilities.IsEmpty(data))
							{
								throw new Exception("Data must be provided to sync account as " + options.Type);
							}

							// A missing account is logged and the method returns without throwing;
							// the finally still releases the ID.
							Account account = AccountService.Instance.GetByID(UserContextHolder.GetCurrent(), options.ID);
							if (account == null)
							{
								log.LogError(typeof(SyncUtility), "Permissions can't be set on account since it does not exist with Id: " + options.ID);
								return;
							}

							HostingAccountPermissions accountPermissions = WritableHelper.Read<HostingAccountPermissions>(data);
							if (accountPermissions == null)
							{
								throw new Exception("HostingAccountPermissions object is not received");
							}

							// The portal access flag is stored first; the group changes below store the account too.
							account.CanUsePortal = accountPermissions.CanUsePortal;
							dORM.Store(account);

							// A null group list is treated as empty.
							Group[] groups = account.GetGroupsForCurrentAccount() ?? new Group[0];
							if (accountPermissions.IsAdmin)
							{
								// The admin group is added only when absent. The full list goes to
								// SetAccountGroups as IDs, so other memberships stay; for example,
								// [A, B] becomes [A, B, ADMINISTRATORS GROUP].
								if (!groups.Any(g => g != null && g.GroupId == "ADMINISTRATORS GROUP"))
								{
									Group[] newGroups = groups.Concat(new Group[] { GroupService.GetAdminGroup() }).ToArray();
									AccountService.Instance.SetAccountGroups(UserContextHolder.GetCurrent(), account.AccountID, newGroups.Select(g => g.GroupId).ToArray());
								}
							}
							else
							{
								if (groups.Any(g => g != null && g.GroupId == "ADMINISTRATORS GROUP"))
								{
									// Removal keeps every other non-null group; for example, [A,
									// ADMINISTRATORS GROUP] becomes [A].
									Group[] newGroups = groups.Where(g => g != null && g.GroupId != "ADMINISTRATORS GROUP").ToArray();
									AccountService.Instance.SetAccountGroups(UserContextHolder.GetCurrent(), account.AccountID, newGroups.Select(g => g.GroupId).ToArray());
								}
							}
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported for sync as {1}", options.Type, options.SyncType));
						}
						break;

					default:
						throw new Exception("Unknown sync type encountered");
				}
			}
			finally
			{
				ObjectSynchronizer.AllowObjectToSync(options.ID);
			}
		}


		/// <summary>
		/// Applies a sync on the control side. Account supports all four SyncTypes, and
		/// LoginHistory supports only Add.
		/// </summary>
		public static void SyncOnControl(byte[] data, SyncOptions options)
		{
			if (options == null)
			{
				throw new ArgumentNullException(nameof(options));
			}

			if (string.IsNullOrWhiteSpace(options.ID))
			{
				throw new Exception("ID must be provided with sync options");
			}

			ObjectSynchronizer.DenyObjectToSync(options.ID);

			try
			{
				switch (options.SyncType)
				{
					case SyncType.Add:
						if (options.Type == typeof(Account).FullName)
						{
							if (ArrayUtilities.IsEmpty(data))
							{
								throw new Exception("Data must be provided to sync account as " + options.SyncType);
							}

							Account account = WritableHelper.Read<Account>(data);
							if (account == null)
							{
								throw new Exception("Entity can not be deserialized from received data");
							}

							account.AccountID = options.ID;
							// The account is filed under the folder of the instance that started
							// the sync. This throws when that instance ID is missing or unknown.
							account.EntityFolderID = GetInstanceFolderId(options);
							// CanUsePortal is not set here, so the payload's value is stored.
							account.HomeFolderID = null;

							dORM.Store(account);
							AccountService.SetupAccountHomeFolder(account);
						}
						else if (options.Type == typeof(LoginHistory).FullName)
						{
							// No empty-data check is made for LoginHistory; the deserialized
							// record is stored as received.
							LoginHistory loginHistory = WritableHelper.Read<LoginHistory>(data);
							if (loginHistory == null)
							{
								throw new Exception("LoginHistory can not be deserialized from received data");
							}

							dORM.Store(loginHistory);
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported for sync Add", options.Type));
						}

						break;

					case SyncType.Update:
						if (options.Type == typeof(Account).FullName)
						{
							if (ArrayUtilities.IsEmpty(data))
							{
								throw new Exception("Data must be provided to sync account as: " + options.SyncType);
							}

							Account account = WritableHelper.Read<Account>(data);
							if (account == null)
							{
								throw new Exception("Account can not be deserialized from received data");
							}
							// Here AfterRead runs before the local lookup, unlike on the user
							// instance.
							account.AfterRead();

							Account existAccount = AccountService.Instance.GetByID(UserContextHolder.GetCurrent(), options.ID);
							if (existAccount == null)
							{
								// Control does not fall back to Add; a missing account is an
								// error.
								throw new AccountNotFoundException("Account can't be updated since it does not exist with Id: " + options.ID);
							}

							// Only the ID and folders come from the local record; CanUsePortal
							// keeps the payload's value.
							account.AccountID = options.ID;
							account.EntityFolderID = existAccount.EntityFolderID;
							account.HomeFolderID = existAccount.HomeFolderID;

							dORM.Store(account);
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported for sync Update", options.Type));
						}

						break;

					case SyncType.Remove:
						if (options.Type == typeof(Account).FullName)
						{
							// Remove on control unassigns the account from the initiating instance
							// rather than deleting it.
							InstanceService.Instance.UnassignAccountFromInstance(UserContextHolder.GetCurrent(), options.InitiatedByInstanceId, options.ID);
						}
						else
						{
							throw new NotSupportedException(string.Format("Type '{0}' is not supported for sync Remove", options.Type));
						}

						break;

					case SyncType.SetPermissions:
						if (options.Type == typeof(Account).FullName)
						{
							if (ArrayUtilities.IsEmpty(data))
							{
								throw new Exception("Data must be provided to sync account as: " + options.SyncType);
							}

							HostingAccountPermissions accountPermissions = WritableHelper.Read<HostingAccountPermissions>(data);
							if (accountPermissions == null)
							{
								throw new Exception("HostingAccountPermissions object is not received");
							}

							// Only IsAdmin from the payload is used here; CanUsePortal is not
							// applied on control.
							InstanceService.Instance.AssignAccountToInstanceAndSetAdmin(UserContextHolder.GetCurrent(), options.InitiatedByInstanceId, options.ID, accountPermissions.IsAdmin);
						}
						else
						{
							throw new NotSupportedException($"SetPermissions type is not supported to sync in Control");
						}
						break;

					default:
						throw new Exception("Unknown sync type encountered");
				}
			}
			finally
			{
				ObjectSynchronizer.AllowObjectToSync(options.ID);
			}
		}

		/// <summary>
		/// Resolves the entity folder of the instance named in InitiatedByInstanceId.
		/// </summary>
		private static string GetInstanceFolderId(SyncOptions options)
		{
			if (string.IsNullOrWhiteSpace(options.InitiatedByInstanceId))
			{
				throw new Exception("InitiatedByInstance is not provided in account sync options with Id: " + options.ID);
			}

			// The instance lookup returns a Folder, and that folder's own EntityFolderID is what
			// accounts are filed under.
			TorveNor.ServiceLayer.Services.Folder.Folder instanceFolder = InstanceService.Instance.GetByID(UserContextHolder.GetCurrent(), options.InitiatedByInstanceId);
			if (instanceFolder == null)
			{
				throw new Exception("Instance folder can't be found with Id: " + options.InitiatedByInstanceId);
			}

			return instanceFolder.EntityFolderID;
		}
	}
}
