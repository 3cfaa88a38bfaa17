/*
 * Pushes account changes from the Control instance to the installed servers of every instance
 * stored under the account's entity folder. Each Sync method rejects null, refuses to run outside
 * Control, requires an entity folder, builds one AccountSync and sends it to each qualifying
 * server instance through AccountsSynchronizationProxies. Added and updated accounts carry the
 * full account and an admin flag from IsContractAdmin; removed accounts carry only the id.
 */
using System;
using System.Linq;

using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServerManagement;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    static class ControlAccountsSynchronization
    {
        public static void SyncAccountAdded(Account account)
        {
            if (account == null) throw new ArgumentNullException("account");

            // Only the Control instance may push; any other instance type gets
            // NotSupportedException and nothing is sent.
            if (TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance != InstanceType.Control)
            {
                throw new NotSupportedException("Operation not supported from outside Control Instance");
            }
            if (account.EntityFolderID == null) throw new Exception(String.Format("account '{0}' does not belong to a contract", account.AccountID));

            // IsContractAdmin runs before any server is contacted, so a missing contract throws
            // with nothing sent.
            var convertAccount = new AccountSync(account) { IsInstanceAdmin = IsContractAdmin(account), TypeOfSync = AccountSyncType.New };
            var orm = new ORM<Instance>();
            // Every Instance stored with the account's entity_folder_id is a target; if none is
            // found, nothing is sent.
            var contractInstances = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, account.EntityFolderID)
            {
                FieldConverter = new KeyFieldConverter()
            });
            foreach (var instance in contractInstances)
            {
                // Only server instances whose status is Installed and that have both Instance and
                // Server set are synced; the list is read with the current user context.
                var instanceServers = ServerInstanceService.Instance.GetByInstance(UserContextHolder.GetCurrent(), instance.InstanceID)
                                                           .Where(si => si.Status == InstanceStatus.Installed && si.Instance != null && si.Server != null)
                                                           .ToArray();
                foreach (var serverInstance in instanceServers)
                {
                    // Each server gets its own call with a one-element array; an exception from
                    // any call propagates and ends the loop for the remaining servers.
                    AccountsSynchronizationProxies.SyncUserInstance(serverInstance, new[] { convertAccount });
                }
            }
        }

        public static void SyncAccountRemoved(Account account)
        {
            if (account == null) throw new ArgumentNullException("account");

            // The delete message carries a new Account with only AccountID copied, and it skips
            // IsContractAdmin, so a removal does not need the contract lookup to succeed.
            var convertAccount = new AccountSync()
            {
                Account = new Account() { AccountID = account.AccountID },
                TypeOfSync = AccountSyncType.Delete
            };
            if (TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance != InstanceType.Control)
            {
                throw new NotSupportedException("Operation not supported from outside Control Instance");
            }
            if (account.EntityFolderID == null) throw new Exception(String.Format("account '{0}' does not belong to a contract", account.AccountID));

            var orm = new ORM<Instance>();
            var contractInstances = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, account.EntityFolderID)
            {
                FieldConverter = new KeyFieldConverter()
            });
            foreach (var instance in contractInstances)
            {
                var instanceServers = ServerInstanceService.Instance.GetByInstance(UserContextHolder.GetCurrent(), instance.InstanceID)
                                                           .Where(si => si.Status == InstanceStatus.Installed && si.Instance != null && si.Server != null)
                                                           .ToArray();
                foreach (var serverInstance in instanceServers)
                {
                    AccountsSynchronizationProxies.SyncUserInstance(serverInstance, new[] { convertAccount });
                }
            }
        }

        public static void SyncAccountUpdated(Account account)
        {
            if (account == null) throw new ArgumentNullException("account");

            if (TorveNor.ServiceLayer.Settings.InstanceSettings.TypeOfInstance != InstanceType.Control)
            {
                throw new NotSupportedException("Operation not supported from outside Control Instance");
            }
            if (account.EntityFolderID == null) throw new Exception(String.Format("account '{0}' does not belong to a contract", account.AccountID));

            // Follows the same steps as SyncAccountAdded except for TypeOfSync = Update; admin
            // status is computed again, so changes to the account's contract group membership
            // reach the instances.
            var convertAccount = new AccountSync(account) { IsInstanceAdmin = IsContractAdmin(account), TypeOfSync = AccountSyncType.Update };
            var orm = new ORM<Instance>();
            var contractInstances = orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, account.EntityFolderID)
            {
                FieldConverter = new KeyFieldConverter()
            });
            foreach (var instance in contractInstances)
            {
                var instanceServers = ServerInstanceService.Instance.GetByInstance(UserContextHolder.GetCurrent(), instance.InstanceID)
                                                           .Where(si => si.Status == InstanceStatus.Installed && si.Instance != null && si.Server != null)
                                                           .ToArray();
                foreach (var serverInstance in instanceServers)
                {
                    AccountsSynchronizationProxies.SyncUserInstance(serverInstance, new[] { convertAccount });
                }
            }
        }

        /// <summary>
        /// Loads the Contract for the account's entity folder, gets that contract's group id from
        /// its ExtensionId, and checks whether any of the account's groups has that id. For
        /// example, if the group id is G and the account is in groups A and G, the method returns
        /// true.
        /// </summary>
        internal static bool IsContractAdmin(Account account)
        {
            // A missing entity folder and missing contract data both throw instead of returning
            // false.
            if (account.EntityFolderID == null) throw new Exception(String.Format("account '{0}' is not an instance account. EntityFolderID is not set.", account.AccountID));
            Contract contract = ContractService.GetContract(account.EntityFolderID);
            if (contract == null) throw new Exception(String.Format("account '{0}' is not an instance account. No contract data on contract folder '{1}'", account.AccountID, account.EntityFolderID));

            String contractGroupId = ContractService.GetContractGroupId(contract.ExtensionId);
            // A null group list counts as empty and null entries are skipped, so such an account
            // is reported as a non-admin instead of causing an exception.
            return (account.GetGroupsForCurrentAccount() ?? new Group[0]).Any(g => g != null && g.GroupId == contractGroupId);
        }
    }
}
