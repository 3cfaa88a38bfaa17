/*
 * Applies a batch of account changes on an instance that is not the control instance, where
 * accounts are not limited to a contract folder and instance admin means membership of the group
 * returned by GroupService.GetAdminGroup. Sync registers a system user context for the whole batch
 * and always unregisters it in finally. Entries are handled in order: New creates an account,
 * Delete removes one, and Update rewrites fields and admin membership.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel;

namespace Decisions.ApplicationStore.Service.Synchronization
{
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    internal class UserInstanceAccounts : IUserInstanceAccounts
    {
        public void Sync(AccountSync[] accounts)
        {
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                ORM<Account> orm = new ORM<Account>();
                foreach (AccountSync accSync in accounts)
                {
                    // A null entry, or one with no Account, is ignored silently rather than
                    // failing the batch.
                    if (accSync == null || accSync.Account == null)
                        continue;
                    switch (accSync.TypeOfSync)
                    {
                        case AccountSyncType.New:
                            Account newAcc = new Account();
                            accSync.UpdateAccount(newAcc);
                            newAcc.SetGroups(accSync.IsInstanceAdmin
                                                 ? new Group[]{GroupService.GetAdminGroup()}
                                                 : new Group[]{});
                            AccountService.AddNewAccount(systemUserContext, newAcc);
                            break;
                        case AccountSyncType.Delete:
                            // Delete and Update both throw when the ID is missing, which ends the
                            // batch, but when no account has that ID they only log a warning and
                            // move on.
                            if (accSync.Account.AccountID == null)
                                throw new Exception("account to Delete did not specified AccountID");
                            Account delAcc = orm.Fetch(accSync.Account.AccountID);
                            if (delAcc == null)
                            {
                                new Log("Account").LogWarn(null, String.Format("account '{0}' does not exist", accSync.Account.AccountID));
                                break;
                            }
                            // The delete is issued by ID only after the fetch has confirmed the
                            // account exists.
                            orm.Delete(accSync.Account.AccountID);
                            break;
                        case AccountSyncType.Update:
                            if (accSync.Account.AccountID == null)
                                throw new Exception("account to Update did not specified AccountID");
                            Account updatedAcc = orm.Fetch(accSync.Account.AccountID);
                            if (updatedAcc == null)
                            {
                                new Log("Account").LogWarn(null, String.Format("account '{0}' does not exist", accSync.Account.AccountID));
                                break;
                            }
                            accSync.UpdateAccount(updatedAcc);
                            if (accSync.IsInstanceAdmin)
                            {
                                // Membership is checked against the fixed administrators group ID
                                // string, while the group added comes from GetAdminGroup; nothing
                                // is added when a group with that ID is already present.
                                if(updatedAcc.GetGroupsForCurrentAccount() == null ||
                                   !updatedAcc.GetGroupsForCurrentAccount().Any(g=>g!=null && g.GroupId == "ADMINISTRATORS GROUP"))
                                {
                                    updatedAcc.SetGroups((updatedAcc.GetGroupsForCurrentAccount() ?? new Group[] { })
                                                         .Concat(new Group[] {GroupService.GetAdminGroup()})
                                                         .ToArray());
                                }
                            }
                            else
                            {
                                // Clearing the flag keeps every group whose ID differs from the
                                // fixed administrators ID, so [G1, admins] becomes [G1].
                                updatedAcc.SetGroups((updatedAcc.GetGroupsForCurrentAccount() ?? new Group[]{})
                                                     .Where(g=>g.GroupId != "ADMINISTRATORS GROUP")
                                                     .ToArray());
                            }

                            // Each updated account is saved inside the loop, so changes from
                            // earlier entries are already submitted if a later entry throws.
                            AccountService.SaveAccount(systemUserContext, updatedAcc);
                            break;
                        default:
                            // UpdateLoginHistory, which the control-instance service accepts, also
                            // ends up here and fails the batch.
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
