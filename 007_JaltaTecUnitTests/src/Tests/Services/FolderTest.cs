/*
 * Exercises folder operations of the service layer against one shared folder record whose key is
 * FOLDER_ID. SetupMethod logs in as an administrator and creates that folder only when the ORM
 * cannot fetch it. TeardownMethod deletes the folder again. All service calls share the admin user
 * context kept in adminUserContext. Tests that create extra folders, forms or accounts remove them
 * in finally blocks, so a failed assertion does not leave them behind. Assertion messages carry
 * the expected and the actual values.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class FolderTest : IUnitTest
    {
        /// <summary>
        /// Key of the folder record that SetupMethod creates and TeardownMethod deletes. It is
        /// public and static, so it can be read without an instance.
        /// </summary>
        public static readonly string FOLDER_ID = "FOLDER_ACTION_TEST";
        /// <summary>
        /// Session context of the logged-in administrator, set by SetupMethod. Every service call
        /// below runs under it except the one action query in FolderPermissionTest, which uses the
        /// new account's context.
        /// </summary>
        private AbstractUserContext adminUserContext;
        [UnitTestSetupMethod]
        public void SetupMethod()
        {
            this.adminUserContext = Core.UnitTests.Tests.Utilities.Helpers.LoginAndGetSessionUserContext();

            var orm = new ORM<Folder>();
            // A null result means no stored folder has this key. Only then is a new one built
            // below, so repeated setups do not store duplicates.
            var folder = orm.Fetch(FOLDER_ID, false);
            if(folder == null)
            {
                Folder newFolder = new Folder();
                // This parent ID is the value MoveToFolderTest asserts before moving. The same
                // string is the folder ID looked up in FolderPermissionTest.
                newFolder.EntityFolderID = "43a5b706-3f49-11e4-bee1-902b3460db21";
                newFolder.FolderID = FOLDER_ID;
                newFolder.EntityName = "FolderActionTest";
                // The behavior is stored as the full type name of DefaultFolderBehavior, the same
                // form that MoveToFolderTest passes to CreateRootFolder.
                newFolder.FolderBehaviorType = typeof(DefaultFolderBehavior).FullName;
                newFolder.Store();
            }
        }

        /// <summary>
        /// Writes a new name and description through the service, then fetches the folder again so
        /// the assertions read the stored values.
        /// </summary>
        public void SetNameAndDescription()
        {
            Folder folder = FolderService.Instance.GetByID(this.adminUserContext, FOLDER_ID);
            FolderService.Instance.SetNameAndDescription(this.adminUserContext, FOLDER_ID, "SetNameAndDescriptionTestFolder", "For Testing SetNameAndDescription");
            folder = FolderService.Instance.GetByID(this.adminUserContext, FOLDER_ID);
            FrameworkUnitTestAssertion.Assert(folder.EntityName == "SetNameAndDescriptionTestFolder", "Folder name does't matched. Expected : 'SetNameAndDescriptionTestFolder' and Actual : '" + folder.EntityName + "'");
            FrameworkUnitTestAssertion.Assert(folder.EntityDescription == "For Testing SetNameAndDescription", "Folder description does't matched. Expected : 'For Testing SetNameAndDescription' and Actual : '" + folder.EntityDescription + "'");
        }

        public void MoveToFolderTest()
        {
            /* In this test case we will use dummyFolder FolderID as parentFolder of folder that we have to move and  
               moved it to dummyFolder and check if parent ID properly stored or not
            */
            string dummyFolderId = null;
            // Declared outside the try block so the finally block can reach whatever was created.
            // Both stay null if the code fails before they are assigned.
            AbstractFolderEntity formEntity = null;
            try {
                Folder folder = FolderService.Instance.GetByID(this.adminUserContext, FOLDER_ID);
                // Adds a form named TestForm to the test folder, so the later lookup in
                // AllFolderEntities can check that the folder's contents travel with it.
                ConfigurationStorageService.Instance.CreateForm(this.adminUserContext, FOLDER_ID, "TestForm");
                FrameworkUnitTestAssertion.Assert(folder.EntityFolderID == "43a5b706-3f49-11e4-bee1-902b3460db21", "Entity Folder Id does't matched. Expected : '43a5b706-3f49-11e4-bee1-902b3460db21' and Actual : '" + folder.EntityFolderID + "'");
                // Creates a second root folder to act as the move target. Its returned ID is kept
                // for the assertion and for cleanup.
                dummyFolderId = FolderService.Instance.CreateRootFolder(this.adminUserContext, "MOVE_TO_FOLDER_TEST", "MoveToTestFolder", typeof(DefaultFolderBehavior).FullName);
                // The move is addressed by the full type name of Folder and the folder's entity
                // ID, with dummyFolderId as the new parent.
                FolderService.Instance.MoveToFolder(this.adminUserContext, typeof(Folder).FullName, folder.GetEntityId(), dummyFolderId);
                FrameworkUnitTestAssertion.Assert(folder.EntityFolderID == dummyFolderId, "Entity Folder Id does't matched. Expected : '" + dummyFolderId + "' and Actual : '" + folder.EntityFolderID + "'");
                formEntity = folder.AllFolderEntities.FirstOrDefault(s => s.EntityName == "TestForm");
                FrameworkUnitTestAssertion.Assert(formEntity != null, "After moving folder, Folder entity does not get moved");
                // Moving the folder back to the root is expected to clear its parent, which is
                // checked as a null EntityFolderID.
                FolderService.Instance.MoveAsRootFolder(this.adminUserContext, FOLDER_ID);
                FrameworkUnitTestAssertion.Assert(folder.EntityFolderID == null, "Entity Folder Id does't matched. Expected : 'null' and Actual : '" + folder.EntityFolderID + "'");
            }
            finally
            {
                // Cleanup runs even after a failed assertion. It deletes the form found in the
                // folder first, then the temporary target folder. The test folder itself is left
                // for TeardownMethod.
                var formDataORM = new ORM<AbstractFolderEntity>();
                formDataORM.Delete(formEntity);

                var folderORM = new ORM<Folder>();
                folderORM.Delete(dummyFolderId);
            }
            
        }

        /// <summary>
        /// Copies the test folder twice with DeepCopyDesignerProject. The first copy goes under
        /// FOLDER_ID as its parent. That copy is then copied again with a null parent, which makes
        /// it a root folder. Each copy must get a new FolderID and the requested name, and the
        /// first copy must contain the TestForm entity.
        /// </summary>
        public void CopyDesignerFolder()
        {
            // This one dictionary is passed to both copy calls; the test never reads its contents.
            Dictionary<string, string> idToClickThrough = new Dictionary<string, string>();
            string copiedFolderId = null;
            string copiedRootFolderId = null;
            AbstractFolderEntity formEntity = null;

            try
            {
                ConfigurationStorageService.Instance.CreateForm(this.adminUserContext, FOLDER_ID, "TestForm");
                // The arguments are the source folder, the new name, the new parent (here the
                // source itself), the dictionary and true. The returned string is the ID of the
                // new folder.
                copiedFolderId = FlowUtilitiesCore.DeepCopyDesignerProject(FOLDER_ID, "CopyDesignerTestFolder", FOLDER_ID, idToClickThrough, true);
                Folder folder = FolderService.Instance.GetByID(this.adminUserContext, copiedFolderId);
                FrameworkUnitTestAssertion.Assert(folder.EntityFolderID == FOLDER_ID, "Entity Folder Id does't matched. Expected : '" + FOLDER_ID + "' and Actual : '" + folder.EntityFolderID + "'");
                FrameworkUnitTestAssertion.Assert(folder.EntityName == "CopyDesignerTestFolder", "Folder Name does't matched. Expected : 'CopyDesignerTestFolder' and Actual :'" + folder.EntityName + "'");
                FrameworkUnitTestAssertion.Assert(folder.FolderID != FOLDER_ID, "After copying designer folder, Folder id should be changed");
                formEntity = folder.AllFolderEntities.FirstOrDefault(s => s.EntityName == "TestForm");
                FrameworkUnitTestAssertion.Assert(formEntity != null, "After copying designer folder, entities does not get copied");
                // Passing null as the parent is what makes this copy a root folder, which is
                // checked below by a null EntityFolderID.
                copiedRootFolderId = FlowUtilitiesCore.DeepCopyDesignerProject(copiedFolderId, "CopyToRootTestFolder", null, idToClickThrough, true);
                Folder rootFolder = FolderService.Instance.GetByID(this.adminUserContext, copiedRootFolderId);
                FrameworkUnitTestAssertion.Assert(rootFolder.EntityFolderID == null, "Entity Folder Id does't matched. Expected : 'null' and Actual : '" + rootFolder.EntityFolderID + "'");
                FrameworkUnitTestAssertion.Assert(rootFolder.EntityName == "CopyToRootTestFolder", "Folder Name does't matched. Expected : 'CopyToRootTestFolder' and Actual :'" + rootFolder.EntityName + "'");
                FrameworkUnitTestAssertion.Assert(rootFolder.FolderID != copiedFolderId, "After copying designer folder, Folder id should be changed");
            }
            finally
            {
                // Deletes the form found in the first copy, then both copied folders, even when an
                // assertion has failed.
                var formDataORM = new ORM<AbstractFolderEntity>();
                formDataORM.Delete(formEntity);

                var folderORM = new ORM<Folder>();
                folderORM.Delete(copiedFolderId);
                folderORM.Delete(copiedRootFolderId);
            }
        }

        /// <summary>
        /// Compares the folder actions a designer account sees with only CanEdit permission against
        /// what the administrator sees. The account must get 'Set Name and Description' but not
        /// 'Delete Folder'. The administrator must get both.
        /// </summary>
        public void FolderPermissionTest()
        {
            string folderId = "43a5b706-3f49-11e4-bee1-902b3460db21";
            // A fresh account is made for each run and deleted again in the finally block.
            Account account = Core.UnitTests.Tests.Utilities.Helpers.GetNewAccount();
            try
            {
                // Group membership is granted before the folder permission, and the action list is
                // then built for that account.
                AccountService.Instance.AddAccountToGroups(this.adminUserContext, account.AccountID, "DESIGNERS GROUP");
                Folder folder = FolderService.Instance.GetByID(this.adminUserContext, folderId);
                FolderService.Instance.AddAccountPermission(this.adminUserContext, folder.FolderID, account.AccountID, FolderPermission.CanEdit);
                // Builds a password-based context from the new account's email and password, so
                // the next action query is evaluated for that account and not for the
                // administrator.
                PasswordCredentialsUserContext accountUserContext = new PasswordCredentialsUserContext();
                accountUserContext.UserID = account.EmailAddress;
                accountUserContext.Password = account.GetPassword(account);

                // Asks for the actions shown in the entity browser for this folder. Results are
                // matched by action name, so renaming an action breaks these lookups.
                BaseActionType[] folderActions = FolderService.GetActionsForAnyEntity(accountUserContext, new EntityActionType[] { EntityActionType.EntityBrowser }, typeof(Folder).FullName, folderId, false);
                BaseActionType deleteFolderAction = folderActions.FirstOrDefault(s => s.Name == "Delete Folder");
                FrameworkUnitTestAssertion.Assert(deleteFolderAction == null, " Delete Folder action is present on folder when user have not 'CanDelete' permission");

                BaseActionType setNameAndDescriptionAction = folderActions.FirstOrDefault(s => s.Name == "Set Name and Description");
                FrameworkUnitTestAssertion.Assert(setNameAndDescriptionAction != null, "Set Name and Description action is not present on folder even after user have 'CanEdit' permission");


                // Runs the same query as the administrator, as the positive case for 'Delete
                // Folder'.
                folderActions = FolderService.GetActionsForAnyEntity(this.adminUserContext, new EntityActionType[] { EntityActionType.EntityBrowser }, typeof(Folder).FullName, folderId, false);
                deleteFolderAction = folderActions.FirstOrDefault(s => s.Name == "Delete Folder");
                FrameworkUnitTestAssertion.Assert(deleteFolderAction != null, "'Delete Folder' action is not present on folder even after user have 'CanDelete' permission");

                setNameAndDescriptionAction = folderActions.FirstOrDefault(s => s.Name == "Set Name and Description");
                FrameworkUnitTestAssertion.Assert(setNameAndDescriptionAction != null, "Set Name and Description action is not present on folder even after user have 'CanEdit' permission");

            }
            finally
            {
                // The permission is revoked on the folder first, and the account record is deleted
                // after it.
                FolderService.Instance.RevokeAccountPermission(this.adminUserContext, folderId, account.AccountID);

                var accountORM = new ORM<Account>();
                accountORM.Delete(account);

            }
        }


        /// <summary>
        /// Deletes the shared test folder by its key, undoing SetupMethod.
        /// </summary>
        [UnitTestTeardownMethod]
        public void TeardownMethod()
        {
            var orm = new ORM<Folder>();
            orm.Delete(FOLDER_ID);
        }
    }
}
