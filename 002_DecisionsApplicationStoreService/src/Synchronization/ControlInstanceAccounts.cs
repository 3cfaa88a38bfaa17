/*
 * Serves account requests for one instance as a WCF service: GetInstanceAccounts lists every
 * account stored in the instance's contract folder, and Sync applies a batch of new, updated and
 * login-history changes to accounts in that folder. Both methods register a system user context
 * first and always unregister it in a finally block, so every ORM and service call between runs
 * under that context. Both resolve the instance, require it to sit in a folder that has contract
 * data, and treat that folder as the set of accounts belonging to the instance. Membership of the
 * contract's administrators group stands for the instance-admin flag in both directions.
 */
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;

namespace Decisions.ApplicationStore.Service.Synchronization
{
    /// <summary>
    /// IncludeExceptionDetailInFaults returns the message of each thrown exception, such as the
    /// missing-instance errors below, to the caller as fault detail.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    internal class ControlInstanceAccounts : IControlInstanceAccounts
    {
        /// <summary>
        /// The checks run in a fixed order (instance exists, has a folder ID, folder has a
        /// contract), and the first one that fails throws before any account is read.
        /// </summary>
        public AccountInfo[] GetInstanceAccounts(String instanceId)
        {
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                ORM<Instance> orm = new ORM<Instance>();
                Instance instance = orm.Fetch(instanceId) as Instance;
                if (instance == null)
                    throw new Exception(String.Format("Instance '{0}' does not exist", instanceId));
                if (instance.EntityFolderID == null)
                    throw new Exception(String.Format("Invalid Instance '{0}'. Instance is not in a contract folder.", instanceId));
                if (ContractService.GetContract(instance.EntityFolderID) == null)
                    throw new Exception(String.Format("Contract folder '{0}' has no contract data", instance.EntityFolderID));

                List<AccountInfo> accInfo = new List<AccountInfo>();
                // Accounts are selected where entity_folder_id equals the instance's folder ID,
                // with the value passed through a KeyFieldConverter for the comparison.
                Account[] accounts = orm.Fetch(typeof(Account), new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, instance.EntityFolderID) { FieldConverter = new KeyFieldConverter() } }) as Account[];
                foreach (Account acc in accounts)
                {
                    // Null entries in the fetched array are skipped rather than copied into the
                    // result.
                    if (acc == null) continue;
                    // The admin flag of each result is computed per account by IsContractAdmin at
                    // read time.
                    accInfo.Add(new AccountInfo(acc) { IsInstanceAdmin = ControlAccountsSynchronization.IsContractAdmin(acc) });
                }
                return accInfo.ToArray();
            }
            finally
            {
                // Runs even when a check throws, so the system context never stays registered
                // after the call.
                UserContextHolder.UnRegister(systemUserContext);
            }
        }

        /// <summary>
        /// Entries are applied one at a time in array order and each is passed to the account
        /// service on its own, so an exception partway leaves earlier entries already submitted and
        /// later ones untouched.
        /// </summary>
        public void Sync(String instanceId, AccountSync[] accounts)
        {
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                DynamicORM orm = new DynamicORM();
                Instance instance = (orm.Fetch(typeof(Instance), instanceId) as Instance);
                // A missing instance throws EntityNotFoundException carrying the entity type name
                // and the requested ID, unlike GetInstanceAccounts, which throws a plain
                // Exception.
                if (instance == null)
                    throw new EntityNotFoundException(String.Format("Instance '{0}' does not exist", instanceId)) { EntityTypeName = typeof(Instance).FullName,EntityID = instanceId };
                if (instance.EntityFolderID == null)
                    throw new Exception(String.Format("Invalid Instance '{0}'. Instance is not in a contract folder.", instanceId));
                Contract instanceContract = ContractService.GetContract(instance.EntityFolderID);
                if (instanceContract == null)
                    throw new Exception(String.Format("Contract folder '{0}' has no contract data", instance.EntityFolderID));

                // The administrators group is looked up once from the contract's ExtensionId and
                // reused for every entry; if it is missing, the whole batch is refused before any
                // account changes.
                Group contractAdminsGroup = orm.Fetch(typeof(Group), ContractService.GetContractGroupId(instanceContract.ExtensionId)) as Group;
                if (contractAdminsGroup == null)
                    throw new Exception(String.Format("Contract '{0}' doesn't have an Administrators Group",instanceContract.ExtensionId));

                foreach (AccountSync accSync in accounts)
                {
                    switch (accSync.TypeOfSync)
                    {
                        case AccountSyncType.New:
                            Account newAcc = new Account();
                            accSync.UpdateAccount(newAcc);
                            // Placing the new account in the instance's folder is what lets
                            // GetInstanceAccounts list it and lets the later folder checks in
                            // Update accept it.
                            newAcc.EntityFolderID = instance.EntityFolderID; //same as Contract Folder ID
                            if (accSync.IsInstanceAdmin)
                                newAcc.SetGroups(new Group[]{contractAdminsGroup});
                            else
                                newAcc.SetGroups(new Group[]{});
                            AccountService.AddNewAccount(systemUserContext, newAcc);
                            break;
                        case AccountSyncType.Delete:
                            // Deletion is always refused here, and the throw stops the rest of the
                            // batch.
                            throw new NotSupportedException("An Account can only be remove from Control instance");
                        case AccountSyncType.Update:
                            Account updatedAcc = orm.Fetch(typeof(Account), accSync.Account.AccountID) as Account;
                            if (updatedAcc == null)
                                throw new AccountNotFoundException(String.Format("account '{0}' does not exist", accSync.Account.AccountID)){AccountID=accSync.Account.AccountID};

                            // Stops an entry from changing an account that sits in a different
                            // folder from the instance.
                            if (updatedAcc.EntityFolderID != instance.EntityFolderID)
                                throw new Exception(String.Format("Account '{0}' is not in same contract as Instance '{1}'", accSync.Account.AccountID,instanceId));
                                
                            accSync.UpdateAccount(updatedAcc);
                            // Example: flag set with current groups [G1] gives [G1, admins]; flag
                            // set with admins already present leaves the groups as they are, so
                            // the group is never added twice; flag clear with [G1, admins, null]
                            // gives [G1], since nulls are dropped as well.
                            if (accSync.IsInstanceAdmin)
                            {
                                if (updatedAcc.GetGroupsForCurrentAccount() == null || 
                                    !updatedAcc.GetGroupsForCurrentAccount().Any(g => g != null && g.GroupId == contractAdminsGroup.GroupId))
                                {
                                    updatedAcc.SetGroups((updatedAcc.GetGroupsForCurrentAccount() ?? new Group[]{}).Concat(new Group[] { contractAdminsGroup }).ToArray());
                                }
                            }
                            else
                            {
                                updatedAcc.SetGroups((updatedAcc.GetGroupsForCurrentAccount() ?? new Group[]{}).Where(g => g != null && g.GroupId != contractAdminsGroup.GroupId).ToArray());
                            }
                            AccountService.Instance.Save(systemUserContext, updatedAcc);
                            break;
                        // Unlike Update, UpdateAccount is not called here, so the only change made
                        // before saving is what CreateLoginHistory adds.
                        case AccountSyncType.UpdateLoginHistory:
                            Account loginInAcc = orm.Fetch(typeof(Account), accSync.Account.AccountID) as Account;
                            if (loginInAcc == null)
                                throw new AccountNotFoundException(String.Format("account '{0}' does not exist", accSync.Account.AccountID)){AccountID=accSync.Account.AccountID};

                            if (loginInAcc.EntityFolderID != instance.EntityFolderID)
                                throw new Exception(String.Format("Account '{0}' is not in same contract as Instance '{1}'", accSync.Account.AccountID,instanceId));

                            accSync.CreateLoginHistory(loginInAcc);
                            AccountService.Instance.Save(systemUserContext, loginInAcc);
                            break;
                        default:
                            // Any other sync type ends the batch with NotSupportedException.
                            throw new NotSupportedException(String.Format("AccountSyncType '{0}' not supported", accSync.TypeOfSync));
                    }
                }
            }
            finally
            {
                UserContextHolder.UnRegister(systemUserContext);
            }
        }
    }
}
