/*
 * Exposes a service endpoint that applies account sync records from a caller, returns recent API
 * client statistics, and switches statistics tracking and clustering settings. Each public method
 * registers a fresh SystemUserContext with UserContextHolder before any ORM, service or settings
 * call and unregisters it in a finally block, so the context is removed even when an exception
 * escapes. SyncAccounts handles records in array order, and an exception thrown for one record
 * stops the loop for all later records.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.ServerManagement;
using TorveNor.ServiceLayer.Services.Statistics;

namespace Decisions.Hosting.Service.Synchronization
{
    /// <summary>
    /// Exception details are sent to callers inside service faults, so the messages thrown below
    /// reach the remote side.
    /// </summary>
    [ServiceBehavior(IncludeExceptionDetailInFaults = true)]
    internal class UserInstanceAccounts : IUserInstanceCommunication
    {
        /// <summary>
        /// Only ManageStatisticalTracking writes to this logger.
        /// </summary>
        private readonly Log log = new Log(typeof(UserInstanceAccounts));
        public void SyncAccounts(AccountSync[] accounts)
        {
            SystemUserContext systemUser = new SystemUserContext();
            UserContextHolder.Register(systemUser);

            try
            {
                ORM<Account> accountORM = new ORM<Account>();
                foreach (AccountSync sync in accounts)
                {
                    // Null records, or records without an Account, are skipped silently instead of
                    // failing the batch.
                    if (sync == null || sync.Account == null)
                        continue;

                    switch (sync.TypeOfSync)
                    {
                        case AccountSyncType.AddNewAccount:
                            Account newAccount = new Account();
                            sync.UpdateAccount(newAccount);
                            // A new account gets the admin group alone when flagged as instance
                            // admin, otherwise an empty group set.
                            newAccount.SetGroups(sync.IsInstanceAdmin ? new[] { GroupService.GetAdminGroup() } : new Group[0]);
                            AccountService.AddNewAccount(systemUser, newAccount);
                            break;
                        case AccountSyncType.DeleteAccount:
                            // Throwing here ends the whole batch, so later records are not
                            // processed.
                            if (sync.Account.AccountID == null)
                                throw new Exception("account to Delete did not specified AccountID");
                            Account deleteAccount = accountORM.Fetch(sync.Account.AccountID);
                            // A missing account only logs a warning, so repeating a delete for the
                            // same ID does not throw.
                            if (deleteAccount == null)
                            {
                                new Log("Account").LogWarn(null, $"account '{sync.Account.AccountID}' does not exist");
                            }
                            else
                            {
                                // The delete uses the ID from the sync record, after the fetch has
                                // confirmed it exists.
                                accountORM.Delete(sync.Account.AccountID);
                            }
                            break;
                        case AccountSyncType.UpdateAccount:
                            if (sync.Account.AccountID == null)
                                throw new Exception("account to Update did not specified AccountID");
                            Account updateAccount = accountORM.Fetch(sync.Account.AccountID);
                            if (updateAccount == null)
                            {
                                new Log("Account").LogWarn(null, $"account '{sync.Account.AccountID}' does not exist");
                                break;
                            }
                            // Sync values are copied onto the stored account first, and
                            // SaveAccount below persists them after any group change.
                            sync.UpdateAccount(updateAccount);

                            // A null group list is treated as empty, so the Any and Where checks
                            // below need no null guard.
                            Group[] currentGroups = updateAccount.GetGroupsForCurrentAccount() ?? new Group[0];

                            if (sync.IsInstanceAdmin)
                            {
                                // The admin group is added only if absent, e.g. groups [A, B] with
                                // the admin flag become [A, B, ADMINISTRATORS GROUP];
                                // already-admin accounts are left untouched.
                                if (!currentGroups.Any(g => g != null && g.GroupId == "ADMINISTRATORS GROUP"))
                                {
                                    Group[] newAccountGroups = currentGroups.Concat(new[] { GroupService.GetAdminGroup() }).ToArray();
                                    AccountService.Instance.SetAccountGroups(UserContextHolder.GetCurrent(), updateAccount.AccountID, newAccountGroups.Select(g => g.GroupId).ToArray());
                                }
                            }
                            else
                            {
                                if (currentGroups.Any(g => g != null && g.GroupId == "ADMINISTRATORS GROUP"))
                                {
                                    // Removal also drops null entries, e.g. [A, ADMINISTRATORS
                                    // GROUP, null] becomes [A]; group IDs are then passed by ID.
                                    Group[] newAccountGroups = currentGroups.Where(g => g != null && g.GroupId != "ADMINISTRATORS GROUP").ToArray();
                                    AccountService.Instance.SetAccountGroups(UserContextHolder.GetCurrent(), updateAccount.AccountID, newAccountGroups.Select(g => g.GroupId).ToArray());
                                }
                            }

                            AccountService.SaveAccount(systemUser, updateAccount);
                            break;
                        default:
                            // Any other sync type throws, ending processing of the remaining
                            // records.
                            throw new NotSupportedException($"AccountSyncType '{sync.TypeOfSync}' not supported");
                    }
                }
            }
            finally
            {
                UserContextHolder.UnRegister(systemUser);
            }
        }

        public ClientStatistic[] LoadAllClientStatistics()
        {
            SystemUserContext systemUser = new SystemUserContext();
            UserContextHolder.Register(systemUser);

            try
            {
                ORM<ClientStatistic> statisticORM = new ORM<ClientStatistic>();
                // The cutoff is 14 days before local now, but it is sent as a culture-formatted
                // short date string, so the time of day is dropped: at 15:00 the cutoff becomes
                // midnight of the date 14 days back.
                DateTime twoWeeks = DateTime.Now.AddDays(-14);
                // Returns rows whose action_name is API/Before or API/After and whose date_time is
                // later than the cutoff.
                return statisticORM.Fetch(
                    new AndWhereSet(new OrWhereSet(new FieldWhereCondition("action_name", QueryMatchType.Equals, "API/Before"),
                    new FieldWhereCondition("action_name", QueryMatchType.Equals, "API/After")),
                    new FieldWhereCondition("date_time", QueryMatchType.GreaterThan, twoWeeks.ToShortDateString())));
            }

            finally
            {
                UserContextHolder.UnRegister(systemUser);
            }
        }

        public void ManageStatisticalTracking(bool enableTrackStat)
        {
            SystemUserContext systemUser = new SystemUserContext();
            UserContextHolder.Register(systemUser);

            try
            {
                ClientStatisticsSettings currentSetting = ModuleSettingsAccessor<ClientStatisticsSettings>.GetSettings();
                // Settings are written only when the requested state differs from the all-enabled
                // state; when tracking is only partly enabled and false is requested, isAllEnabled
                // is false, so nothing changes.
                bool isAllEnabled = currentSetting.CheckAllEnabled();
                if (enableTrackStat && !isAllEnabled)
                {
                    log.LogDebug(this, "Enabling statistical tracking");
                    currentSetting.SetupAll(true);
                    ModuleSettingsAccessor<ClientStatisticsSettings>.SaveSettings();
                }
                if (!enableTrackStat && isAllEnabled)
                {
                    log.LogDebug(this, "Disabling statistical tracking");
                    currentSetting.SetupAll(false);
                    ModuleSettingsAccessor<ClientStatisticsSettings>.SaveSettings();
                }
            }
            finally
            {
                UserContextHolder.UnRegister(systemUser);
            }
        }

        public void ManageClustering(bool enableCluster)
        {
            SystemUserContext systemUser = new SystemUserContext();
            UserContextHolder.Register(systemUser);

            try
            {
                ClusteringSettings currentSetting = ModuleSettingsAccessor<ClusteringSettings>.GetSettings();
                // Both flags always take the same value, and the settings are saved even when they
                // already matched.
                currentSetting.TurnOnClustering = enableCluster;
                currentSetting.AutoConfigureCluster = enableCluster;
                ModuleSettingsAccessor<ClusteringSettings>.SaveSettings();
            }
            finally
            {
                UserContextHolder.UnRegister(systemUser);
            }
        }
    }
}
