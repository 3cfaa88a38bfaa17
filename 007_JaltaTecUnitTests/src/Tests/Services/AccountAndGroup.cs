/*
 * Exercises account and group behaviour against the live service layer: a disabled account's login
 * is rejected, an account with an assignment cannot be deleted until the assignment is removed,
 * two group flow steps report the expected members, and a reused password is refused. Most tests
 * build their own fixtures through the private helpers, drive services or flows, and check results
 * with FrameworkUnitTestAssertion. Each test undoes what it created in a finally block through
 * DeleteAccount, RemoveAssignment or ORM deletes, so cleanup also runs after a failed assertion.
 * Flows are started by fixed IDs and receive their inputs as DataPair arrays keyed "EmailAddress"
 * and "GroupId".
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.NameGenerator;
using TorveNor.Utilities.Service;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class AccountAndGroup : IUnitTest
    {
        /// <summary>
        /// The action types requested from GetActionsForAnyEntity in DeletingUser; only Delete is
        /// asked for.
        /// </summary>
        private static EntityActionType[] ALL_ACTIONS = { EntityActionType.Delete };
        /// <summary>
        /// The inactive state is written with a direct ORM Store rather than through a service, so
        /// LoginUser sees the stored flag.
        /// </summary>
        public void DisabledUserLogin()
        {
            Account user = Helpers.GetNewAccount();
            try
            {
                // The account is stored as inactive before login, so the login is
                // expected to fail with InvalidUserAndPasswordException; any other exception or a
                // successful login fails the test.
                user.IsActive = false;
                new ORM<Account>().Store(user);
                PasswordCredentialsUserContext passwordCredentialsUserContext = new PasswordCredentialsUserContext()
                {
                    UserID = user.EmailAddress,
                    Password = user.GetPassword(user)
                };
                AccountService.Instance.LoginUser(passwordCredentialsUserContext);
                FrameworkUnitTestAssertion.AssertAlways("In Active user should not be allowed to login.");
            }
            catch (InvalidUserAndPasswordException)
            {
                // expected
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.ToString());
            }
            finally
            {
                // Runs on every path, including a login that wrongly succeeded, so the inactive
                // account never outlives the test; the folder entity is removed with it.
                new ORM<Account>().Delete(user, deleteFolderEntity: true);
            }
        }

        /// <summary>
        /// Checks that deletion is refused while the account has an assignment and allowed once it
        /// is gone: create the account, run the flow that assigns it, try the delete as admin,
        /// remove the assignment, then confirm and check the account is gone.
        /// </summary>
        public void DeletingUser()
        {
            // The flow run with this ID is expected to give the account an assignment named
            // assignmentName, as the assertion below checks.
            string testFlowId = "a61eada8-12b1-11e9-813a-080027c2f151";
            Account account = null;
            string assignmentName = "UnitTestAssignment";

            try
            {
                // Setup: Add new user
                account = CreateNewAccount();
                FrameworkUnitTestAssertion.AssertNotNull(account, "Account can not be null");

                // Run flow to create test assignment
                DataPair[] inputParam =
                {
                    new DataPair("EmailAddress", account.EmailAddress)
                };
                FlowEngine.Start(testFlowId, inputParam);

                // Assert Assignment
                PasswordCredentialsUserContext accountUserContext = new PasswordCredentialsUserContext() {
                    UserID = account.EmailAddress,
                    Password = account.GetPassword(account)
                };

                // Read in the new account's own credential context, so the assignment has to be
                // visible to that user and not just stored.
                Assignment[] assignments = AssignmentService.Instance.GetMyAssignments(accountUserContext);
                Assignment myAssignment = assignments.FirstOrDefault(t => t.EntityName == assignmentName);
                FrameworkUnitTestAssertion.AssertNotNull(myAssignment, $"Assignment with name {assignmentName} is not assigned to {account.EmailAddress}");

                PasswordCredentialsUserContext adminUserContext = new PasswordCredentialsUserContext()
                {
                    UserID = "admin@sample.example",
                    Password = "admin",
                    DisplayType = DisplayType.Portal
                };

                BaseActionType[] actions = FolderService.GetActionsForAnyEntity(adminUserContext, ALL_ACTIONS, typeof(Account).FullName, account.AccountID);
                // The delete action is picked by its display name "Delete <email>"; if none has
                // that name, FirstOrDefault returns null and the next line throws, ending the test
                // there.
                BaseActionType deleteAction = actions.FirstOrDefault(s => s.Name == $"Delete {account.EmailAddress}");
                // This unique name, built from ID, type, action name and category, is reused for
                // the first attempt, the later lookup and the confirmed delete.
                string deleteActionUniqueName = ActionIdentifierHelper.MakeEntityActionUniqueName(account.AccountID, typeof(Account).FullName, deleteAction.Name, deleteAction.Category);

                // First attempt while the assignment still exists; the returned text has to
                // contain the refusal message.
                string result = CommonActionService.Instance.ProcessDisplayMethodReturnAction(adminUserContext, deleteActionUniqueName, account.AccountID);
                FrameworkUnitTestAssertion.Assert(result.Contains($"Cannot delete or deactivate this account because it has the following assignments"), "Fail : Cannot delete user that have any assignment");

                // Remove Assignment
                RemoveAssignment(assignmentName);

                // After the assignment is removed the action is resolved again by unique name, and
                // its name must still be "Delete <email>".
                deleteAction = FolderService.Instance.GetActionByUniqueName(adminUserContext, deleteActionUniqueName);
                FrameworkUnitTestAssertion.Assert(deleteAction.Name == $"Delete {account.EmailAddress}", $"Fail : Response does't match, Expected: 'Delete {account.EmailAddress}' and Actual: '{deleteAction.Name}'");

                // Try to delete user
                CommonActionService.Instance.ProcessConfirmAction(adminUserContext, deleteActionUniqueName, account.AccountID);
                // A null result from GetByEmail is what proves ProcessConfirmAction deleted the
                // account.
                Account matchAccount = AccountService.Instance.GetByEmail(adminUserContext, account.EmailAddress);

                FrameworkUnitTestAssertion.Assert(matchAccount == null, "After performing delete action account is not deleted");

            }
            finally
            {
                //Remove any added initiated assignment
                RemoveAssignment(assignmentName);
                // The null-conditional covers CreateNewAccount failing before account is set;
                // RemoveAssignment above deletes only what still matches, so after the earlier
                // removal it finds nothing.
                DeleteAccount(account?.EmailAddress);
            }
        }

        /// <summary>
        /// The expected list grows with each run: after the first flow run the output must be
        /// {first}, after the second {first, second}, so both addresses have to be reported
        /// together.
        /// </summary>
        public void GetAccountsForGroupStep()
        {
            string flowId = "bf8682e3-6feb-11e9-a39e-902b34bb47a3";
            Group testGroup = null;
            List<string> accounts = new List<string>();

            try
            {
                testGroup = CreateNewGroup("TestGroup");
                string accountEmail = "test@sample.example";
                accounts.Add(accountEmail);
                // Assert for Output
                RunFlowAndAssertGetAccountsForGroupStepOutput(flowId, accountEmail, testGroup.GroupId, accounts.ToArray());
                // Add second mail id and assert for multiple entries 
                string dummyAccountEmail = "dummy@sample.example";
                accounts.Add(dummyAccountEmail);
                // Assert for Output
                RunFlowAndAssertGetAccountsForGroupStepOutput(flowId, dummyAccountEmail, testGroup.GroupId, accounts.ToArray());
            }
            finally
            {
                // Delete added accounts
                foreach(string email in accounts)
                {
                    // Every address passed to a flow is in accounts; DeleteAccount removes
                    // whatever stored accounts match it and does nothing when none do.
                    DeleteAccount(email);
                }

                // Delete added group 
                ORM<Group> groupORM = new ORM<Group>();
                groupORM.Delete(testGroup);
            }
        }

        /// <summary>
        /// Unlike GetAccountsForGroupStep, each run expects only the address just passed, e.g.
        /// {first} then {second}, so the second run must not report the first address.
        /// </summary>
        public void SetGroupAccountsStep()
        {
            string flowId = "5fab7946-86ca-11e9-a3a2-902b34bb47a3";
            Group testGroup = null;
            List<string> accounts = new List<string>();
            try
            {
                testGroup = CreateNewGroup("TestingGroup");
                string accountEmail = "test@test.com";
                accounts.Add(accountEmail);
                // Assert for Output
                RunFlowAndAssertGetAccountsForGroupStepOutput(flowId, accountEmail, testGroup.GroupId, new string[] { accountEmail });

                // Add second mail id and assert for multiple entries 
                string dummyAccountEmail = "dummy@dummy.com";
                accounts.Add(dummyAccountEmail);
                // Assert for Output
                RunFlowAndAssertGetAccountsForGroupStepOutput(flowId, dummyAccountEmail, testGroup.GroupId, new string[] { dummyAccountEmail });

            }
            finally
            {
                // Delete added accounts
                foreach (string email in accounts)
                {
                    DeleteAccount(email);
                }

                // Delete added group 
                ORM<Group> groupORM = new ORM<Group>();
                groupORM.Delete(testGroup);
            }
        }

        /// <summary>
        /// Runs the flow synchronously, takes its "Users" output, and checks it holds the same set
        /// of addresses as expectedOutput.
        /// </summary>
        private void RunFlowAndAssertGetAccountsForGroupStepOutput(string flowId, string emailAddress , string groupId , string[] expectedOutput)
        {
            // Flow inputs
            DataPair[] inputParam =
            {
                new DataPair("EmailAddress", emailAddress),
                new DataPair("GroupId", groupId),
            };
            // Start flow
            var flowCompletedInstruction = FlowEngine.StartSyncFlow(flowId, inputParam);
            // Get users Output
            DataPair resultValue = flowCompletedInstruction.ResultData.FirstOrDefault(p => p.Name == "Users");
            // Assumes the flow produced a "Users" pair holding a string array; a missing pair
            // leaves resultValue null and this line throws.
            string[] outputObject = (string[])resultValue.OutputValue;
            // Compare Output
            var result = outputObject.Except(expectedOutput);
            // Except in both directions gives set equality, ignoring order and duplicates: output
            // {a, b, b} against expected {b, a} passes, while {a} against {a, b} fails on the
            // second check.
            FrameworkUnitTestAssertion.Assert(result.Count() == 0 && !expectedOutput.Except(outputObject).Any(), "Get Accounts For Group step doesn't give correct accounts");
        }

        /// <summary>
        /// With CompareLastFourPasswords on, creates an account with its default password, changes
        /// it, then tries to set the creation password back; that reuse must be rejected with the
        /// validation message.
        /// </summary>
        public void CompareLastFourPasswordsTest()
        {
            string alreadyUsedPasswordValidationText = "Password must not match any of the previous four passwords for this account.";

            var getSettings =  ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.GetSettings();
            var initialValue = getSettings.CompareLastFourPasswords;
            // The setting is changed only when off, and initialValue is written back in finally.
            if (!initialValue) getSettings.CompareLastFourPasswords = true;
            Account Record = CreateNewAccount();
            FrameworkUnitTestAssertion.AssertNotNull(Record, "Account does not created when 'Compare Last Four Password' property set as true in portal settings");
            // Each service call here logs in again through Helpers to get a session context.
            AccountService.Instance.SetPassword(Helpers.LoginAndGetSessionUserContext(), Record.AccountID,"admin");
            var data1 = AccountService.Instance.GetByID(Helpers.LoginAndGetSessionUserContext(), Record.AccountID);
            // Confirms the first change took effect, so the later rejection is about reuse and not
            // a failed first change.
            FrameworkUnitTestAssertion.AssertEqual(data1.GetPassword(data1), "admin", "Password does not matched.");
            try
            {
                //Try To Set Account's Already Used Password Like below, should faild.
                AccountService.Instance.SetPassword(Helpers.LoginAndGetSessionUserContext(), data1.AccountID, "decisions");
                FrameworkUnitTestAssertion.AssertAlways($@" '{alreadyUsedPasswordValidationText}' Exception should be thrown");
            }
            catch (BusinessRuleFrameworkException ex)
            {
                // Matched by substring, so extra text around the validation message is accepted.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains(alreadyUsedPasswordValidationText), "Error message does not contains expected message. Expected: " + alreadyUsedPasswordValidationText + " and Actual: " + ex.Message);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.ToString());
            }
            finally
            {
                getSettings.CompareLastFourPasswords = initialValue;
                // Runs only if CreateNewAccount returned, since the try starts after it, so Record
                // is set here.
                DeleteAccount(Record.EmailAddress);
            }
        }

        #region private Methods

        /// <summary>
        /// Deletes every assignment whose entity_name equals the given name, including leftovers
        /// from earlier runs; with no match the loop does nothing.
        /// </summary>
        private void RemoveAssignment(string assignmentName)
        {
            ORM<Assignment> assignmentOrm = new ORM<Assignment>();
            Assignment[] assignments = assignmentOrm.Fetch(new FieldWhereCondition("entity_name", QueryMatchType.EqualTo, assignmentName));
            // Remove existing or older assignment
            foreach (Assignment assignment in assignments)
            {
                assignmentOrm.Delete(assignment, deleteFolderEntity: true);
            }
        }

        /// <summary>
        /// Builds an internal, portal-enabled account with a new GUID ID and a generated
        /// surname-based email, registers it under a system context with the given password, and
        /// returns the local object without reloading it.
        /// </summary>
        private Account CreateNewAccount(string password = "decisions")
        {
            Account account = new Account();

            account.AccountID = Guid.NewGuid().ToString();
            account.EmailAddress = NameGenerator.GetSurname() + "@sample.example";
            account.EntityFolderID = "ACCOUNTS FOLDER";
            account.CanUsePortal = true;
            account.AuthenticationType = UserAuthenticationType.Internal;

            AccountService.Instance.AddNewAccount(new SystemUserContext(), account, null, password);
            return account;
        }

        private Group CreateNewGroup(string groupName)
        {
            Group group = new Group();
            group.GroupId = Guid.NewGuid().ToString();
            // The GUID suffix keeps names distinct between runs, e.g. "TestGroup_" followed by a
            // fresh GUID.
            group.EntityName = $"{groupName}_{Guid.NewGuid()}";
            group.EntityFolderID = "GROUPS FOLDER";
            GroupService.Instance.AddNewGroup(new SystemUserContext(), group);
            return group;
        }

        /// <summary>
        /// Deletes all accounts whose email_address equals the argument, with their folder
        /// entities, so a repeated address is fully cleared.
        /// </summary>
        private void DeleteAccount(string emailAddress)
        {
            ORM<Account> accountOrm = new ORM<Account>();
            Account[] matchedAccount = accountOrm.Fetch(new FieldWhereCondition("email_address", QueryMatchType.EqualTo, emailAddress));
            foreach (Account account in matchedAccount)
            {
                accountOrm.Delete(account, deleteFolderEntity: true);
            }
        }
        #endregion private methods
    }
}
