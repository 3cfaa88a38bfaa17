/*
 * Pushes one account change from the control instance to the started server instances of that
 * account's contract. Each public method checks the account and registers a system user context
 * for the call. It then builds one AccountSync describing an add, delete or modify. That sync goes
 * to every started server instance found under each folder returned for the account's
 * EntityFolderID. Failures are logged and rethrown, and the registered context is unregistered in
 * the finally block.
 */
using System;

using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServerManagement {
	internal static class ControlAccountsSynchronization {
		/// <summary>
		/// Shared by all three methods to record a sync failure before it is rethrown.
		/// </summary>
		private static Log log = new Log(typeof(ControlAccountsSynchronization));

		public static void SyncAccountAdded(Account account) {
			if (account == null)
				throw new ArgumentNullException("account");
			// Only the instance type is checked here, not the server type that ForwardHelper also
			// tests; this guard runs before any context is registered, so nothing needs releasing
			// if it throws.
			if (Settings.InstanceSettings.TypeOfInstance != InstanceType.ApplicationStoreSite)
				throw new NotSupportedException("Operation not supported from outside Control Instance");

			SystemUserContext userContext = new SystemUserContext();
			UserContextHolder.Register(userContext);
			try {

				// Without a folder there are no instances to reach; throwing inside the try means
				// the error is logged and the context is still released.
				if (account.EntityFolderID == null)
					throw new Exception(string.Format("account '{0}' does not belong to a contract", account.AccountID));

				// The full account is passed in, together with whether it is a contract admin.
				AccountSync accounts = new AccountSync(account) {
					IsInstanceAdmin = Decisions.ApplicationStore.Service.AppStore.ContractService.IsContractAdmin(account),
					TypeOfSync = AccountSyncType.Add
				};

				// Every started instance under each folder gets its own call, each carrying the
				// same AccountSync object in a one-element array.
				foreach (Folder.Folder folder in ((IBaseEntityService<Folder.Folder>)InstanceService.Instance).GetByFolderID(userContext, account.EntityFolderID)) {
					foreach (ServerInstance instance in ServerInstanceService.Instance.GetStartedServerInstances(UserContextHolder.GetCurrent(), folder.FolderID)) {
						InstanceCommunicationProxies.SyncUserInstanceAccounts(instance, new AccountSync[] { accounts });
					}
				}

			} catch (Exception e) {
				log.LogError(typeof(ControlAccountsSynchronization), e);
				// A bare throw keeps the original stack trace for the caller.
				throw;
			} finally {
				UserContextHolder.UnRegister(userContext);
			}
		}

		public static void SyncAccountRemoved(Account account) {
			if (account == null)
				throw new ArgumentNullException("account");
			if (Settings.InstanceSettings.TypeOfInstance != InstanceType.ApplicationStoreSite)
				throw new NotSupportedException("Operation not supported from outside Control Instance");

			SystemUserContext userContext = new SystemUserContext();
			UserContextHolder.Register(userContext);
			try {
				// A delete carries only the AccountID, so a bare account is built and no admin
				// flag is worked out; unlike the other two methods, it is built before the folder
				// check.
				AccountSync accounts = new AccountSync() {
					Account = new Account() { AccountID = account.AccountID },
					TypeOfSync = AccountSyncType.Delete
				};

				if (account.EntityFolderID == null)
					throw new Exception(string.Format("account '{0}' does not belong to a contract", account.AccountID));

				foreach (Folder.Folder folder in ((IBaseEntityService<Folder.Folder>)InstanceService.Instance).GetByFolderID(userContext, account.EntityFolderID)) {
					foreach (ServerInstance instance in ServerInstanceService.Instance.GetStartedServerInstances(UserContextHolder.GetCurrent(), folder.FolderID)) {
						InstanceCommunicationProxies.SyncUserInstanceAccounts(instance, new AccountSync[] { accounts });
					}
				}
			} catch (Exception e) {
				log.LogError(typeof(ControlAccountsSynchronization), e);
				throw;
			} finally {
				UserContextHolder.UnRegister(userContext);
			}
		}

		public static void SyncAccountUpdated(Account account) {
			if (account == null)
				throw new ArgumentNullException("account");
			if (Settings.InstanceSettings.TypeOfInstance != InstanceType.ApplicationStoreSite)
				throw new NotSupportedException("Operation not supported from outside Control Instance");

			SystemUserContext userContext = new SystemUserContext();
			UserContextHolder.Register(userContext);

			try {
				if (account.EntityFolderID == null)
					throw new Exception(string.Format("account '{0}' does not belong to a contract", account.AccountID));

				// Same shape as the add, but marked Modify instead of Add.
				AccountSync accounts = new AccountSync(account) {
					IsInstanceAdmin = Decisions.ApplicationStore.Service.AppStore.ContractService.IsContractAdmin(account),
					TypeOfSync = AccountSyncType.Modify
				};

				foreach (Folder.Folder folder in ((IBaseEntityService<Folder.Folder>)InstanceService.Instance).GetByFolderID(userContext, account.EntityFolderID)) {
					foreach (ServerInstance instance in ServerInstanceService.Instance.GetStartedServerInstances(UserContextHolder.GetCurrent(), folder.FolderID)) {
						InstanceCommunicationProxies.SyncUserInstanceAccounts(instance, new AccountSync[] { accounts });
					}
				}

			} catch (Exception e) {
				log.LogError(typeof(ControlAccountsSynchronization), e);
				throw;
			} finally {
				UserContextHolder.UnRegister(userContext);
			}
		}
	}
}
