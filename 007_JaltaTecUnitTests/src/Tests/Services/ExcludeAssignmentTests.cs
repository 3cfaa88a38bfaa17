/*
 * Runs the form-assignment flows with exclusions and checks what each run leaves for one assignee
 * account. Each test picks the accounts or groups to assign, the entries to exclude and sometimes
 * a role, then calls one of two wrappers that hand a flow ID to RunFlowToAssignForm. That method
 * reads the assignee's assignment count, starts the flow with the inputs as context data, and
 * looks the assignment up by name among the assignee's live assignments and among its excluded
 * ones. It packs the results into an AssignmentAssertion for the test's callback, then deletes
 * what it found. Setup supplies the shared group and role, and TearDown deletes them.
 */
using System;
using System.Linq;

using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Assignments.Exclude;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    /// <summary>
    /// Files every test in this class under the test framework's Assignment category.
    /// </summary>
    [FrameworkUnitTestCategory("Assignment")]
    class ExcludeAssignmentTests : IUnitTest
    {
        /// <summary>
        /// AssignGroup and AssignToRoleAndGroup pass this name as an assignment target and compare
        /// it with the EntityName of the returned group.
        /// </summary>
        const string testGroupName = "GroupForExcludeAssignmentTests";
        /// <summary>
        /// Set by Setup to a group holding the admin account and the second test user. AssignGroup
        /// expects exactly two assigned accounts because of these two members.
        /// </summary>
        Group testGroup;
        /// <summary>
        /// Created by Setup with only the admin account as a member. Its AssignmentRoleTypeId
        /// becomes the roleId context entry in the role flow, so role tests depend on Setup having
        /// run first.
        /// </summary>
        AssignmentRoleType role;
        
        /// <summary>
        /// Builds the shared group and role. CreateGroup reuses a group that already has this name,
        /// so a group left from an earlier run is given the listed accounts again rather than
        /// created twice.
        /// </summary>
        [UnitTestSetupMethod]
        public void Setup()
        {
            testGroup = CreateGroup(testGroupName, new[] { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, "user@vendor.example" });
            role = CreateRole(new[] { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL });
        }

        /// <summary>
        /// The null checks let teardown run even when Setup failed before setting one of the
        /// fields.
        /// </summary>
        [UnitTestTeardownMethod]
        public void TearDown()
        {
            if (testGroup != null)
                testGroup.Delete();
            if (role != null)
                role.Delete();
        }

        /// <summary>
        /// Assigns to two accounts and excludes the admin account, then checks from the admin's
        /// side. The assertion expects no live assignment for the admin but an excluded one that
        /// names the admin account ID. Because Assignment is null here, RunFlowToAssignForm leaves
        /// the account and group arrays empty, so the Length checks expect zero.
        /// </summary>
        public void AssignAccountsExcludeOne()
        {
            // Assign form to Admin and user, but exclude every assignment to the admin account
            string[] accordAssignAccountsAndGroups = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, "user@vendor.example" };
            string[] accordExcludes = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(AssignAccountsExcludeOne), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.Assignment, $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} excluded, but got the assignment");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.ExcludedAssignment, $"Assignment should be returned as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} should be excluded");

                // With the admin excluded, its count of current assignments before and after the
                // flow must match, so their difference is 0.
                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 0, $"The current assignment count should NOT be changed");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 0, $"Should NOT have assigned accounts");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 0, $"Should NOT have assigned groups");
            });
        }

        /// <summary>
        /// Assigns through the Administrators group while excluding the admin account. The test
        /// expects the account exclusion to win over membership in the group.
        /// </summary>
        public void AssignGroupExcludeAccount()
        {
            // Assign form to group "Administrators" but exclude every assignment to the admin account
            string[] accordAssignAccountsAndGroups = { "Administrators" };
            string[] accordExcludes = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(AssignGroupExcludeAccount), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.Assignment, $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} excluded, but got the assignment (by Group)");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.ExcludedAssignment, $"Assignment should be returned as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} should be excluded");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 0, $"The current assignment count should NOT be changed");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 0, $"Should NOT have assigned accounts");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                // assertion.Groups is always empty when Assignment is null, so the groups are read
                // from the excluded assignment's ID. This shows the group target was still
                // recorded on the assignment the admin is excluded from.
                Group[] assignedGroups = AssignmentService.Instance.GetGroupsWithAssignment(UserContextHolder.GetCurrent(), assertion.ExcludedAssignment.AssignmentId);
                FrameworkUnitTestAssertion.Assert(assignedGroups.Length == 1 && object.Equals(assignedGroups[0].EntityName, "Administrators"), $"Should have Administrators group assigned");
            });
        }

        /// <summary>
        /// The reverse case: a direct account assignment combined with an excluded group. The test
        /// expects the group exclusion to override the admin's direct assignment.
        /// </summary>
        public void AssignAccountExcludeGroup()
        {
            // Assign form to account admin, but exclude every assignment to "Administrators" group
            string[] accordAssignAccountsAndGroups = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL };
            string[] accordExcludes = { "Administrators" };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(AssignAccountExcludeGroup), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.Assignment, $"Group Administrators excluded, but {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} got the assignment");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.ExcludedAssignment, $"Assignment should be returned as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} should be excluded");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 0, $"The current assignment count should NOT be changed");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 0, $"Should NOT have assigned accounts");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 0, $"Should NOT have assigned groups");
            });
        }

        /// <summary>
        /// The same group is both assigned and excluded. The test expects exclusion to take
        /// precedence, leaving the admin with only an excluded assignment.
        /// </summary>
        public void AssignGroupExcludeGroup()
        {
            // Assign form to group "Administrators" but exclude every assignment to assignment in "Administrators" group
            string[] accordAssignAccountsAndGroups = { "Administrators" };
            string[] accordExcludes = { "Administrators" };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(AssignGroupExcludeGroup), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.Assignment, $"Group Administrators excluded, but {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} got the assignment");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.ExcludedAssignment, $"Assignment should be returned as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} should be excluded");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 0, $"The current assignment count should NOT be changed");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 0, $"Should NOT have assigned accounts");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 0, $"Should NOT have assigned groups");
            });
        }

        /// <summary>
        /// Runs the role flow with no extra targets, so the only assignee comes from the role,
        /// which Setup filled with the admin account. The exclusion is given as the account. The
        /// assignment name is the fixed role-flow name rather than the test method name.
        /// </summary>
        public void AssignRoleExcludeAccount()
        {
            string[] accordAssignAccountsAndGroups = { };
            string[] accordExcludes = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL };
            AssignFormToRole(role.AssignmentRoleTypeId, accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.Assignment, $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} excluded, but got the assignment (by Role)");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.ExcludedAssignment, $"Assignment should be returned as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} should be excluded");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 0, $"The current assignment count should NOT be changed");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 0, $"Should NOT have any assigned accounts");
            });
        }

        /// <summary>
        /// Same as the role test above, except the exclusion is the Administrators group, and the
        /// admin is still expected to end up excluded.
        /// </summary>
        public void AssignRoleExcludeGroup()
        {
            string[] accordAssignAccountsAndGroups = { };
            string[] accordExcludes = { "Administrators" };
            AssignFormToRole(role.AssignmentRoleTypeId, accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.Assignment, $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} excluded, but got the assignment (by Role)");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.ExcludedAssignment, $"Assignment should be returned as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"User {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} should be excluded");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 0, $"The current assignment count should NOT be changed");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 0, $"Should NOT have any assigned accounts");
            });
        }

        /// <summary>
        /// Here the assignee is the second user, who is not excluded, so the live assignment is
        /// found and used for both exclusion checks. The checks expect the admin account ID to be
        /// listed as excluded on that assignment and the user's ID not to be.
        /// </summary>
        public void FindsAccount_Excluded()
        {
            string[] accordAssignAccountsAndGroups = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, "user@vendor.example" };
            string[] accordExcludes = { "Administrators" };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, "user@vendor.example", nameof(FindsAccount_Excluded), assertion =>
            {
                FrameworkUnitTestAssertion.Assert(!ExcludeAssignmentHelper.IsAccountExcluded(assertion.Assignment, "ALL USER ACCOUNT"), $"User account should not be excluded");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.Assignment, "ADMINISTRATOR ACCOUNT"), $"Admin account should be excluded");

                // Searches the accounts of this assignment with the term "admin". The result must
                // contain an entry whose Id equals the admin account ID.
                var findUsers = AssignmentService.Instance.SearchForAssignment(UserContextHolder.GetCurrent(), assertion.Assignment.AssignmentId, "admin", 0, 30);
                var foundAdmin = findUsers.FirstOrDefault(a => a.Id == "ADMINISTRATOR ACCOUNT");
                FrameworkUnitTestAssertion.AssertNotNull(foundAdmin, $"{Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} is not found");

                // The search result must report the admin's state as Excluded, not just list the
                // account.
                FrameworkUnitTestAssertion.Assert(foundAdmin.State == State.Excluded, $"Expected {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} to be excluded");
            });
        }

        /// <summary>
        /// Assigns to a single account and excludes Administrators, using that account as the
        /// assignee. The checks then run against the excluded assignment, and a search for the
        /// second user must report that account in the Initial state rather than Excluded.
        /// </summary>
        public void FindsAccount_Initial()
        {
            string[] accordAssignAccountsAndGroups = { "admin@vendor.example" };
            string[] accordExcludes = { "Administrators" };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, "admin@vendor.example", nameof(FindsAccount_Initial), assertion =>
            {
                FrameworkUnitTestAssertion.Assert(!ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ALL USER ACCOUNT"), $"User account should not be excluded");
                FrameworkUnitTestAssertion.Assert(ExcludeAssignmentHelper.IsAccountExcluded(assertion.ExcludedAssignment, "ADMINISTRATOR ACCOUNT"), $"Admin account should be excluded");

                // The search runs against the excluded assignment's ID, because the assignee has
                // no live assignment in this case.
                var findUsers = AssignmentService.Instance.SearchForAssignment(UserContextHolder.GetCurrent(), assertion.ExcludedAssignment.AssignmentId, "user@vendor.example", 0, 30);
                var foundAllUsersAccount = findUsers.FirstOrDefault(a => a.Id == "ALL USER ACCOUNT");
                FrameworkUnitTestAssertion.AssertNotNull(foundAllUsersAccount, $"user@vendor.example is not found");

                // An account that is neither assigned nor excluded is expected to appear with
                // State.Initial.
                FrameworkUnitTestAssertion.Assert(foundAllUsersAccount.State == State.Initial, $"Expected {"user@vendor.example"} to be initial, but it is {foundAllUsersAccount.State}");
            });
        }

        /// <summary>
        /// The exclude list holds a null, an empty string and an unknown ID. The test expects the
        /// flow to skip all three and assign the admin normally, so the results must match
        /// AssignAccount exactly.
        /// </summary>
        public void IgnoreBadIDs()
        {
            string[] accordAssignAccountsAndGroups = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL };
            string[] accordExcludes = { null, "", "bad-id" };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(IgnoreBadIDs), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.ExcludedAssignment, $"Assignment should NOT be found as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.Assignment, $"Assignment should be created for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");

                // One new assignment for the admin raises its current count by exactly 1. For
                // example, 3 before and 4 after gives an AccountsDiff of 1.
                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 1, $"The current assignment count should be incremented for 1");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 1, $"Should return only one account");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should return {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                // A direct account target is expected to appear among the non-effective accounts
                // as well as among all accounts.
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 1 && assertion.AsAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should have {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} assigned as account");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 0, $"Should NOT have assigned groups");
            });
        }

        /// <summary>
        /// Baseline with no exclusions: a single direct account assignment should give one account,
        /// one as-account and no groups.
        /// </summary>
        public void AssignAccount()
        {
            string[] accordAssignAccountsAndGroups = { Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL };
            string[] accordExcludes = { };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(AssignAccount), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.ExcludedAssignment, $"Assignment should NOT be found as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.Assignment, $"Assignment should be created for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 1, $"The current assignment count should be incremented for 1");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 1, $"Should return only one account");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should return {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 1 && assertion.AsAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should have {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL} assigned as account");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 0, $"Should NOT have assigned groups");
            });
        }

        /// <summary>
        /// Assigns only the shared group. Both members count as assigned accounts, but none appear
        /// as as-accounts because neither was targeted directly. The test expects the admin to be
        /// first in AllAccounts.
        /// </summary>
        public void AssignGroup()
        {
            string[] accordAssignAccountsAndGroups = { testGroupName };
            string[] accordExcludes = { };
            AssignFormToAccountAndGroups(accordAssignAccountsAndGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, nameof(AssignGroup), assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.ExcludedAssignment, $"Assignment should NOT be found as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.Assignment, $"Assignment should be created for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 1, $"The current assignment count should be incremented for 1");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 2, $"2 accounts should be assigned");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should return {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 1 && assertion.Groups[0].EntityName == testGroupName, $"Should have only {testGroupName} assigned group");
            });
        }

        /// <summary>
        /// Combines the role (admin only) with the shared group (admin plus second user) and passes
        /// a null exclude list. The admin is expected once, giving two distinct accounts. Its count
        /// still rises by only 1, since it is one assignment.
        /// </summary>
        public void AssignToRoleAndGroup()
        {
            string[] accordAssignGroups = { testGroupName };
            string[] accordExcludes = null;
            AssignFormToRole(role.AssignmentRoleTypeId, accordAssignGroups, accordExcludes, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.ExcludedAssignment, $"Assignment should NOT be found as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.Assignment, $"Assignment should be created for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 1, $"The current assignment count should be incremented for 1");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 2, $"2 accounts should be assigned");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should return {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 1 && assertion.Groups[0].EntityName == testGroupName, $"Should have only {testGroupName} assigned group");
            });
        }

        /// <summary>
        /// Passes null for both targets and exclusions. The single assigned account comes from the
        /// role alone, and a role is not reported among the assignment's groups.
        /// </summary>
        public void AssignToRole()
        {
            AssignFormToRole(role.AssignmentRoleTypeId, null, null, Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, assertion =>
            {
                FrameworkUnitTestAssertion.AssertIsNull(assertion.ExcludedAssignment, $"Assignment should NOT be found as excluded for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.AssertNotNull(assertion.Assignment, $"Assignment should be created for {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");

                FrameworkUnitTestAssertion.Assert(assertion.AccountsDiff == 1, $"The current assignment count should be incremented for 1");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts.Length == 1, $"Should return only one account");
                FrameworkUnitTestAssertion.Assert(assertion.AllAccounts[0].EmailAddress == Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL, $"Should return {Constants.ADMIN_ACCOUNT_DEFAULT_EMAIL}");
                FrameworkUnitTestAssertion.Assert(assertion.AsAccounts.Length == 0, $"Should NOT have assigned as accounts");
                FrameworkUnitTestAssertion.Assert(assertion.Groups.Length == 0, $"Should NOT have assigned groups");
            });
        }

        /// <summary>
        /// Runs the account-and-group flow without a role, so RunFlowToAssignForm adds no roleId
        /// entry. The calling tests pass their own method name as assignmentName, which lets the
        /// name lookups find only that test's assignment.
        /// </summary>
        private void AssignFormToAccountAndGroups(
            string[] assignAccountsAndGroups,
            string[] excludes,
            string assigneeEmail,
            string assignmentName,
            Action<AssignmentAssertion> assertAssignment)
        {
            RunFlowToAssignForm(
                "1cb146ea-ef3d-11e9-b110-9078415702be", // Flow: Assign User Form to Account or Accounts and Groups And Exclude
                assignAccountsAndGroups,
                excludes,
                assigneeEmail,
                assignmentName,
                assertAssignment);
        }

        /// <summary>
        /// Runs the role flow, always under the fixed name "Assign Form To Role". Every role test
        /// looks up the same name, so each one relies on the previous run's finally block having
        /// deleted its assignment.
        /// </summary>
        private void AssignFormToRole(
            string assignRoleId,
            string[] assignAccountsAndGroups,
            string[] excludes,
            string assigneeEmail,
            Action<AssignmentAssertion> assertAssignment)
        {
            RunFlowToAssignForm(
                "4eda9a61-f31f-11e9-b111-9078415702be", // Flow: Assign User Form to Role And Exclude
                assignAccountsAndGroups,
                excludes,
                assigneeEmail,
                "Assign Form To Role",
                assertAssignment,
                assignRoleId);
        }

        /// <summary>
        /// Core driver for every test. It starts the flow, collects the live assignment, its
        /// accounts and groups, the excluded assignment and the change in count. It passes all of
        /// these to the callback inside try, so the finally block deletes the found objects even
        /// when an assertion throws.
        /// </summary>
        private void RunFlowToAssignForm(
            string flowId,
            string[] assignAccountsAndGroups,
            string[] excludes,
            string assigneeEmail,
            string assignmentName,
            Action<AssignmentAssertion> assertAssignment,
            string roleId = null)
        {
            // userContext is captured once but only used for the assignment lookup. The other
            // service calls fetch the current context again themselves.
            var userContext = UserContextHolder.GetCurrent();
            var assigneeAccount = AccountService.Instance.GetByEmail(UserContextHolder.GetCurrent(), assigneeEmail);
            // Taken before the flow starts, so that AccountsDiff measures only what this flow
            // added for the assignee.
            var initialAssignmentCount = AssignmentService.Instance.GetCurrentAssignmentCountByAccountId(UserContextHolder.GetCurrent(), assigneeAccount.AccountID);
            Assignment assignment = null;
            Assignment foundExcludedAssignment = null;

            try
            {
                // The target and exclude arrays are passed as given, including null, which
                // AssignToRole and AssignToRoleAndGroup rely on to test missing lists.
                DataPair[] contextData = new[]
                {
                    new DataPair("AccountsAndGroups", assignAccountsAndGroups),
                    new DataPair("Excluded", excludes),
                    new DataPair("AssignmentName", assignmentName)
                };
                // The roleId entry is appended only for a non-empty ID, so the account-and-group
                // flow never receives that key. Concat with ToArray builds a new array with four
                // entries in place of three.
                if (!String.IsNullOrEmpty(roleId))
                    contextData = contextData.Concat(new[] { new DataPair("roleId", roleId) }).ToArray();
                FlowEngine.Start(flowId, contextData);
                // Matches by EntityName among the assignee's assignments and takes the first
                // match, or null when the flow left the assignee only excluded.
                assignment = AssignmentService.Instance.GetAssignmentsByUserEmail(userContext, assigneeEmail).FirstOrDefault(s => s.EntityName == assignmentName);
                // Subtracted from the earlier count. For example, 7 before and 7 after gives an
                // AccountsDiff of 0, which the exclusion tests expect.
                var countAfterAssignment = AssignmentService.Instance.GetCurrentAssignmentCountByAccountId(UserContextHolder.GetCurrent(), assigneeAccount.AccountID);
                // Empty defaults let callbacks read Length without null checks when no live
                // assignment was found.
                Account[] assignedAccounts = new Account[0];
                Account[] assignedAsAccounts = new Account[0];
                Group[] assignedGroups = new Group[0];
                // Accounts, non-effective accounts and groups are queried only for a live
                // assignment. Tests that need them for an excluded one query them directly.
                if (assignment != null)
                {
                    assignedAccounts = AssignmentService.Instance.GetAccountsWithAssignment(UserContextHolder.GetCurrent(), assignment.AssignmentId);
                    assignedAsAccounts = AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(UserContextHolder.GetCurrent(), assignment.AssignmentId);
                    assignedGroups = AssignmentService.Instance.GetGroupsWithAssignment(UserContextHolder.GetCurrent(), assignment.AssignmentId);
                }

                // This lookup runs whether or not a live assignment was found, so a test can
                // assert that one of the two is null and the other is set.
                var excludedAssignments = ExcludeAssignmentHelper.GetExcludedAssignmentsForAccount(assigneeAccount.AccountID);
                foundExcludedAssignment = excludedAssignments.FirstOrDefault(s => s.EntityName == assignmentName);

                AssignmentAssertion assert = new AssignmentAssertion()
                {
                    AssigneeEmail = assigneeEmail,
                    Assignment = assignment,
                    AccountsDiff = countAfterAssignment - initialAssignmentCount,
                    AllAccounts = assignedAccounts,
                    AsAccounts = assignedAsAccounts,
                    ExcludedAssignment = foundExcludedAssignment,
                    Groups = assignedGroups,
                };
                // Runs the test's own checks while the created objects still exist, before the
                // finally block removes them.
                assertAssignment(assert);
            }
            finally
            {
                // Only the objects matched by name are deleted, and an assignment created under a
                // different name is not touched here.
                if (assignment != null)
                    assignment.Delete();
                if (foundExcludedAssignment != null)
                    foundExcludedAssignment.Delete();
            }
        }

        /// <summary>
        /// Resolves the given emails or names into account and group info, then gets or creates the
        /// group by name. A new group is stored once before its accounts are set and again
        /// afterwards, while an existing group is stored only after. Only AccountsInfo is applied,
        /// so any group names in the input do not become members.
        /// </summary>
        private Group CreateGroup(string groupName, string[] accountsAndGroups)
        {
            var accountAndGroupList = AccountService.Instance.GetAccountAndGroupInfo(UserContextHolder.GetCurrent(), accountsAndGroups);
            var group = GroupService.GetByGroupName(groupName);
            if (group == null)
            {
                group = new Group()
                {
                    EntityName = groupName,
                    EntityFolderID = "GROUPS FOLDER"
                };
                group.Store();
            }
            group.SetAccounts(accountAndGroupList.AccountsInfo);
            group.Store();
            return group;
        }

        /// <summary>
        /// Always creates and stores a new role from the resolved accounts and groups, without
        /// setting a name. Each Setup run makes a fresh role, which TearDown deletes.
        /// </summary>
        private AssignmentRoleType CreateRole(string[] accountsAndGroups)
        {
            var accountAndGroupList = AccountService.Instance.GetAccountAndGroupInfo(UserContextHolder.GetCurrent(), accountsAndGroups);
            var role = new AssignmentRoleType()
            {
                AssignedAccounts = accountAndGroupList.AccountsInfo,
                AssignedGroups = accountAndGroupList.GroupInfo,
            };
            role.Store();
            return role;
        }
    }
}
