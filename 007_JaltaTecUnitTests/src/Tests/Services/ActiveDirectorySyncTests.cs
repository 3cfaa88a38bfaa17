/*
 * Runs Active Directory synchronization end to end against a live directory and checks how many
 * accounts end up in the database. Each test holds one shared static lock while it deletes
 * accounts whose identifier starts with UTAD, removes the groups that came from an LDAP source,
 * and stores a single server registration built from the integration settings. That registration's
 * sync scope is the whole tenant, chosen organizational units or chosen groups. The test then runs
 * a sync job, waits one second and queries the account table. The three tests that expect the
 * largest user counts run only on Mondays.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using System.Threading;
using System.Linq;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions.Common.Prompts;
using TorveNor.ServiceLayer.WebHooks;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class ActiveDirectorySyncTests : IUnitTest
    {

        /// <summary>
        /// Static, so every instance shares it. Each test holds it across its whole clear,
        /// configure, sync and count sequence, because all tests use the same account table, group
        /// rows and single stored server list, and overlapping runs would clear or replace each
        /// other's data.
        /// </summary>
        private static object SUPERLOCK = new object();

        public void TestFullADSync()
        {

            // On any other day the method returns at once, touching neither the database nor the
            // directory.
            if (DateTime.Today.DayOfWeek != DayOfWeek.Monday)
            {
                return;
            }
            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                // Null groups and null OUs select the Tenant scope, and true deletes LDAP-sourced
                // groups so the job starts from no synced groups.
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, null, null, true);
                var job = new ActiveDirectorySyncJob(null, true);
                job.RunScheduledItem();
                // Waits one second after the job call returns, before the count query.
                Thread.Sleep(1000);
                // strictEquals is false, so this is a minimum. For example, 24681 accounts pass
                // and 23999 fail.
                TestResultingUserCountByQuery(orm, 24000, false);
            }
        }

        /// <summary>
        /// Counts non-deleted accounts whose identifier begins with UTAD and a backslash. It
        /// asserts equality when strictEquals is true and a minimum otherwise.
        /// </summary>
        private static void TestResultingUserCountByQuery(DynamicORM orm, int desiredCountOfUsers, bool strictEquals)
        {

            // The C# escape leaves one backslash, so the pattern sent is UTAD\% and only
            // domain-qualified UTAD identifiers are counted.
            var dataSet = orm.RunQuery("select COUNT(1) from entity_account where deleted = 0 AND user_identifier LIKE 'UTAD\\%'");
            // If the cell is not a boxed int, count is null and neither assertion below runs.
            var count = dataSet.Tables[0].Rows[0][0] as int?;

            if (count != null)
            {
                if (strictEquals)
                {
                    FrameworkUnitTestAssertion.Assert((int)count == desiredCountOfUsers, "Sync AD found {0} users, but expected EXACTLY {1}.", count, desiredCountOfUsers);
                }
                else
                {
                    FrameworkUnitTestAssertion.Assert((int)count >= desiredCountOfUsers, "Sync AD found {0} users, but expected atleast {1}.", count, desiredCountOfUsers);
                }

            }
        }

        /// <summary>
        /// Clear the current AD accounts.
        /// </summary>
        private void ClearAccountsAndSetADSettingsFromIntegrationSettings(DynamicORM orm, string[] groupsToSync, string[] oUsToSync, bool clearGroups)
        {

            // First delete all synced ad accounts
            orm.RunQuery("delete from entity_account where user_identifier LIKE 'UTAD%'");
            // Runs after the raw SQL delete, so Account objects cached by the ORM are dropped
            // along with the rows. The delete pattern is UTAD% with no backslash, which is broader
            // than the count query's pattern.
            orm.ClearCache(typeof(Account));

            // To make sure we do a full sync, we delete all synced groups.
            if (clearGroups)
            {
                Group[] allGroups = (Group[])orm.Fetch(typeof(Group), false, false);
                foreach (Group grp in allGroups)
                {
                    // Only groups with an LDAP source server id are deleted, and groups without
                    // one stay.
                    if (!string.IsNullOrEmpty(grp.LDAPSourceServerId))
                    {
                        orm.Delete(grp);
                    }
                }
            }
            else
            {
                Group[] allGroups = (Group[])orm.Fetch(typeof(Group), false, false);
                foreach (Group grp in allGroups)
                {

                    // In this branch nothing is deleted. Every group, whether LDAP-sourced or not,
                    // gets LastUSN 0 and is stored. Every test in this class passes true, so none
                    // of them reaches this branch.
                    grp.LastUSN = 0;
                    orm.Store(grp);
                }

            }



            // We set these settings so that we sync with the correct AD information and the right settings per test
            var adSettings = CheckADSettingsInIntegrationSettings();
            adSettings.SyncOnlyUsers = false;
            // Groups take priority over OUs when both are given, and an empty array counts as
            // absent. TestOUOnlySync passes null groups and one OU, so it lands on the OUs option.
            if (groupsToSync != null && groupsToSync.Length > 0)
            {
                adSettings.SyncOption = ActiveDirectorySyncOption.Groups;
                adSettings.SelectedGroups = groupsToSync;
            }
            else if (oUsToSync != null && oUsToSync.Length > 0)
            {
                adSettings.SyncOption = ActiveDirectorySyncOption.OUs;
                adSettings.SelectedOrgUnits = oUsToSync;
            }
            else
            {

                adSettings.SyncOption = ActiveDirectorySyncOption.Tenant;
            }


            // Replaces the whole server list with this one registration, so any servers stored
            // earlier are gone. Store then persists the new list for the sync job to read.
            ModuleSettingsAccessor<ActiveDirectorySettings>.Instance.ActiveDirectoryServers = new[] { adSettings };
            ModuleSettingsAccessor<ActiveDirectorySettings>.Instance.Store();
        }

        private ActiveDirectoryServerRegistation CheckADSettingsInIntegrationSettings()
        {
            String adServerIp = IntegrationSettings.GetSettings().ADServerIP;
            // An empty server IP is reported through AssertTestMissing instead of an assertion
            // failure.
            if (String.IsNullOrEmpty(adServerIp))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("You must specify AD settings in IntegrationSettings.xml for AD tests to run.");
            }
            ActiveDirectoryServerRegistation testActiveDirectoryServerRegistation = new ActiveDirectoryServerRegistation();
            testActiveDirectoryServerRegistation.Server = IntegrationSettings.GetSettings().ADServerIP;
            // DomainName gets the same IP value as Server.
            testActiveDirectoryServerRegistation.DomainName = IntegrationSettings.GetSettings().ADServerIP;
            // The UTAD prefix is the one that the delete and count queries match on.
            testActiveDirectoryServerRegistation.DomainLoginPrefix = "UTAD";
            testActiveDirectoryServerRegistation.ElevatedUserName = IntegrationSettings.GetSettings().ADUserName;
            testActiveDirectoryServerRegistation.ElevatedUserPassword = IntegrationSettings.GetSettings().ADUserPassword;
            return testActiveDirectoryServerRegistation;
        }

        public void TestOUOnlySync()
        {

            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                // OU scope with a single OU, and the count must be exactly 167.
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, null, new string[] { "OU=Office A,OU=Main Testing OU,DC=UTAD,DC=local" }, true);
                var job = new ActiveDirectorySyncJob(null, true);
                job.RunScheduledItem();
                Thread.Sleep(1000);
                TestResultingUserCountByQuery(orm, 167, true);
            }



        }

        public void TestGroupOnlySyncSimple()
        {
            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                // Group scope with a single group, and the count must be exactly 137.
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, new string[] { "CN=Little Group No Overlap,OU=Main Testing OU,DC=UTAD,DC=local" }, null, true);
                var job = new ActiveDirectorySyncJob(null, true);
                job.RunScheduledItem();
                Thread.Sleep(1000);
                TestResultingUserCountByQuery(orm, 137, true);
            }



        }

        public void TestGroupOnlySyncBigGroup()
        {

            if (DateTime.Today.DayOfWeek != DayOfWeek.Monday)
            {
                return;
            }
            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, new string[] { "CN=Big Group A,OU=Main Testing OU,DC=UTAD,DC=local" }, null, true);
                var job = new ActiveDirectorySyncJob(null, true);
                job.RunScheduledItem();
                Thread.Sleep(1000);
                // A minimum count of 1050, and like the full sync this test runs only on Mondays.
                TestResultingUserCountByQuery(orm, 1050, false);
            }

        }

        /// <summary>
        /// Syncs one group whose name other groups contain as a substring. It then checks that
        /// exactly one account exists and that no other group containing that name was synced.
        /// </summary>
        public void TestGroupNameOverlap()
        {
            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, new string[] { "CN=Group A,OU=Similar Group Names,OU=Customer Tests,DC=UTAD,DC=local" }, null, true);
                var job = new ActiveDirectorySyncJob(null, true);
                job.RunScheduledItem();
                Thread.Sleep(1000);

                // Make sure one user was synced.
                var dataSet = orm.RunQuery(@"select COUNT(1) from entity_account where deleted = 0 AND user_identifier LIKE 'UTAD\useringroupa'");
                // The verbatim query above has no wildcard, so its LIKE matches only that one
                // identifier.
                var count = dataSet.Tables[0].Rows[0][0] as int?;

                // Unlike the helper, a null count fails here, because the condition needs a
                // non-null value equal to 1.
                FrameworkUnitTestAssertion.Assert(count != null && count == 1, "UTAD\\useringroupa was not found and should be the only user synced in the database.");

                // Make sure the wrong group was not synced.
                var groups = (Group[])orm.Fetch(typeof(Group), false, false);
                foreach (var group in groups)
                {

                    // Contains is case-sensitive while the Equals below ignores case. A group
                    // named UTAD\Group A2 passes the Contains check, fails the Equals check and
                    // triggers the assertion.
                    if (group.EntityName.Contains("Group A"))
                    {
                        if (!group.EntityName.Equals("UTAD\\Group A", StringComparison.OrdinalIgnoreCase))
                        {
                            // AssertAlways fails unconditionally and reports the name of the group
                            // it found.
                            FrameworkUnitTestAssertion.AssertAlways("Overlapping group was synced and SHOULD NOT HAVE BEEN.  Group found was: {0}", group.EntityName);
                        }

                    }
                }

            }

        }

        public void TestOUSyncBigOU()
        {
            if (DateTime.Today.DayOfWeek != DayOfWeek.Monday)
            {
                return;
            }
            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, null, new string[] { "OU=Main Testing OU,DC=UTAD,DC=local" }, true);
                var job = new ActiveDirectorySyncJob(null, true);
                job.RunScheduledItem();
                Thread.Sleep(1000);
                // A minimum of 24681 users for the OU that holds the other test OUs and groups,
                // and this test runs only on Mondays.
                TestResultingUserCountByQuery(orm, 24681, false);
            }

        }

        public void TestADSyncRestoresUsers()
        {
            lock (SUPERLOCK)
            {
                DynamicORM orm = new DynamicORM();
                ClearAccountsAndSetADSettingsFromIntegrationSettings(orm, null, null, true);
                var job = new ActiveDirectorySyncJob(null, true);

                Thread.Sleep(4000);
                FrameworkUnitTestAssertion.AssertTestMissing("Test TestADSyncRestoresUsers");

            }
        }


    }
}
