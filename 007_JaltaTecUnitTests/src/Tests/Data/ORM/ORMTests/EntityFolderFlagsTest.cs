/*
 * Checks that a parent Folder's ChildrenHaveSecurity and AnyChildrenDoNotHaveSecurity flags follow
 * changes to its child folders. SetupMethod logs in for an admin session context and creates the
 * parent folder FOLDER_ID only when Fetch returns null. EntityFolderFlags adds two children,
 * grants and revokes an account permission on one of them, and deletes the other. After each step
 * it refetches the parent and asserts both flags. Both the finally block and TeardownMethod delete
 * the children by entity_folder_id; teardown also removes the parent.
 */
using System;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class EntityFolderFlagsTest : IUnitTest
    {
        /// <summary>
        /// Serves as the parent's FolderID and as the EntityFolderID of every child created by the
        /// test.
        /// </summary>
        public static readonly string FOLDER_ID = "FOLDER_FLAGS_TEST";

        /// <summary>
        /// Set in SetupMethod; FolderService calls in the test need it, so setup must run first.
        /// </summary>
        private TorveNor.ServiceLayer.Utilities.SessionUserContext adminUserContext;

        [UnitTestSetupMethod]
        public void SetupMethod()
        {
            adminUserContext = JaltaTec.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext();

            //
            // Get or Create main folder for tests
            //
            ORM<Folder> orm = new ORM<Folder>();
            Folder folder = orm.Fetch(FOLDER_ID);
            // The parent is created only if it is missing, so a folder left behind by an earlier
            // run is reused as it is.
            if (folder == null)
            {
                folder = new Folder();

                folder.EntityFolderID = "43a5b706-3f49-11e4-bee1-902b3460db21";
                folder.FolderID = FOLDER_ID;
                folder.EntityName = "RootFolder";
                // The behavior type is stored as the full type name string, not as a Type.
                folder.FolderBehaviorType = typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderBehavior).FullName;
                folder.Store();
            }
        }

        public void EntityFolderFlags()
        {
            ORM<Folder> orm = new ORM<Folder>();
            Folder folder = orm.Fetch(FOLDER_ID);
            // Precondition: before any children are added, both flags on the parent are expected
            // to be false.
            FrameworkUnitTestAssertion.Assert(folder.ChildrenHaveSecurity == false, "ChildrenHaveSecurity flag must be FALSE");
            FrameworkUnitTestAssertion.Assert(folder.AnyChildrenDoNotHaveSecurity == false, "AnyChildrenDoNotHaveSecurity flag must be FALSE");

            Folder folderFirst = new Folder();
            Folder folderSecond = new Folder();
            // A fresh account, which receives the permission and is deleted again.
            Account account = JaltaTec.UnitTests.Tests.Utilities.Helpers.GetNewAccount();
            try
            {
                // Create folders
                folderFirst.EntityFolderID = FOLDER_ID;
                folderFirst.FolderID = Guid.NewGuid().ToString();
                folderFirst.EntityName = "SecurityFolder";
                folderFirst.FolderBehaviorType = typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderBehavior).FullName;
                folderFirst.Store();

                folderSecond.EntityFolderID = FOLDER_ID;
                folderSecond.FolderID = Guid.NewGuid().ToString();
                folderSecond.EntityName = "FolderDoNotHaveSecurity";
                folderSecond.FolderBehaviorType = typeof(TorveNor.ServiceLayer.Services.Folder.DefaultFolderBehavior).FullName;
                folderSecond.Store();

                // Refetch folder with flags
                orm.Refetch(folder);
                // Refetch reloads the flags into the existing folder object; with two children and
                // no permissions, no child has security and at least one lacks it.
                FrameworkUnitTestAssertion.Assert(folder.ChildrenHaveSecurity == false, "ChildrenHaveSecurity flag must be FALSE");
                FrameworkUnitTestAssertion.Assert(folder.AnyChildrenDoNotHaveSecurity == true, "AnyChildrenDoNotHaveSecurity flag must be TRUE");

                // Grant first folder permissions
                FolderService.Instance.AddAccountPermission(adminUserContext, folderFirst.FolderID, account.AccountID, FolderPermission.Publish);
                // Publish is now granted on the first child only, so one child has security while
                // the second still lacks it, and both flags are expected to be true.
                orm.Refetch(folder);
                FrameworkUnitTestAssertion.Assert(folder.ChildrenHaveSecurity == true, "ChildrenHaveSecurity flag must be TRUE");
                FrameworkUnitTestAssertion.Assert(folder.AnyChildrenDoNotHaveSecurity == true, "AnyChildrenDoNotHaveSecurity flag must be TRUE");

                // Delete folder without permissions
                orm.Delete(folderSecond.FolderID);
                // With the unsecured second child deleted, the only remaining child has a
                // permission, so AnyChildrenDoNotHaveSecurity turns false.
                orm.Refetch(folder);
                FrameworkUnitTestAssertion.Assert(folder.ChildrenHaveSecurity == true, "ChildrenHaveSecurity flag must be TRUE");
                FrameworkUnitTestAssertion.Assert(folder.AnyChildrenDoNotHaveSecurity == false, "AnyChildrenDoNotHaveSecurity flag must be FALSE");

                // Revoke permissions and delete account
                FolderService.Instance.RevokeAccountPermission(adminUserContext, folderFirst.FolderID, account.AccountID);
                // Once the permission is revoked and the account deleted, the remaining child has
                // no security again, so the flags return to false and true.
                ORM<Account> ormAccount = new ORM<Account>();
                ormAccount.Delete(account);
                orm.Refetch(folder);
                FrameworkUnitTestAssertion.Assert(folder.ChildrenHaveSecurity == false, "ChildrenHaveSecurity flag must be FALSE");
                FrameworkUnitTestAssertion.Assert(folder.AnyChildrenDoNotHaveSecurity == true, "AnyChildrenDoNotHaveSecurity flag must be TRUE");
            }
            finally
            {
                // Runs whether or not an assertion failed, removing the account and every child
                // under FOLDER_ID.
                ORM<Account> ormAccount = new ORM<Account>();
                ormAccount.Delete(account);

                // Deleting by the entity_folder_id condition removes all children of the parent at
                // once, whatever their generated FolderIDs.
                orm.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, FOLDER_ID) });
            }
        }

        [UnitTestTeardownMethod]
        public void TeardownMethod()
        {
            ORM<Folder> orm = new ORM<Folder>();
            // Children are deleted first, then the parent row itself by its id.
            orm.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, FOLDER_ID) });
            orm.Delete(FOLDER_ID);
        }
    }
}
