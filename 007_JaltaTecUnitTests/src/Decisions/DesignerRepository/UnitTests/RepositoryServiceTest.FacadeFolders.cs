/*
 * Tests that checking a folder or a report into a module's Trunk branch creates facade folders
 * under the branch's root folder for the file's path, and that cancelled or superseded paths leave
 * none. Each test registers a system user context and creates a module through the provider stub.
 * It then runs StartCheckin, UpdateModuleFile and Commit or Cancel in that order, with the
 * returned session id threading the three calls together. Next it reads the branch's root Folder
 * id and asks AreThereFacadeFolders about a path. Exceptions become failed assertions, and the
 * finally block always unregisters the context and removes the module.
 */
using System;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer;

namespace Decisions.DesignerRepository.UnitTests
{
    internal partial class RepositoryServiceTest : IUnitTest
    {
        /// <summary>
        /// Checks the simplest case: a folder file checked in with an empty path must produce a
        /// facade folder named after the provider's folder name directly beneath the branch root.
        /// </summary>
        public void CreateFacadeFolderForRootFolder()
        {
            // Placeholder only; CreateModule replaces it, but if CreateModule throws, this initial
            // value is what the finally block passes to RemoveModule.
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            // Stays empty until StartCheckin returns; that id must then be passed to
            // UpdateModuleFile and to Commit or Cancel for the same session.
            var sessionID = string.Empty;
            // The service is bound to the provider's repository folder id, the same id later given
            // to RepositoryHelper.GetBranch, so the write and the read target one repository.
            var repoService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            SystemUserContext systemUserContext = new SystemUserContext();
            // Registered before the try so the finally block can always unregister it; the same
            // context object is passed to every service call below.
            UserContextHolder.Register(systemUserContext);
            try
            {
                // create a test module
                moduleName = provider.CreateModule();
                // Captured before the checkin so the assertion compares against the name the
                // folder file is stored under.
                string folderName = provider.GetFolderName();
                // create a facade checkin                
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Folder Test");
                //updating a folder file                
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, typeof(TorveNor.ServiceLayer.Services.Folder.Folder).FullName, provider.FOLDER_TEST_ID, provider.GetFolderName(), "", provider.GetFolderFileData(provider.FOLDER_TEST_ID));
                // Commit closes the session; facade folders are looked for only after it, against
                // committed branch state.
                repoService.Commit(systemUserContext, sessionID);
                RepositoryBranch branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                // The branch's Folder entity supplies the root id against which facade paths are
                // resolved.
                string rootFolderId = branch.GetEntity<TorveNor.ServiceLayer.Services.Folder.Folder>().FolderID;
                FrameworkUnitTestAssertion.Assert(AreThereFacadeFolders(rootFolderId, folderName), "Facade Folders are not created");
            }
            catch (Exception ex)
            {
                // Any exception from setup, checkin or lookup is turned into a failing assertion
                // carrying only the message, so the finally block still runs cleanup.
                FrameworkUnitTestAssertion.AssertAlways("" + ex.Message);
            }
            finally
            {
                //Finally delete test moudle
                UserContextHolder.UnRegister(systemUserContext);
                // Unregistering and removing the module run even when the test fails, so repeated
                // runs do not accumulate modules.
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Same flow as the root-folder case, but the folder is checked in under a two-level path
        /// and the facade chain must include both levels plus the folder's own name.
        /// </summary>
        public void CreateFacadeFolderForSubFolder()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var sessionID = string.Empty;
            var repoService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                // create a test module
                moduleName = provider.CreateModule();
                // Two segments, one containing a space; for a folder name F, the expected facade
                // path built below is "test/sub folder/F".
                var folderPath = "test/sub folder";
                // create a facade checkin                
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Folder Test");
                //updating a folder file                
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, typeof(TorveNor.ServiceLayer.Services.Folder.Folder).FullName, provider.FOLDER_TEST_ID, provider.GetFolderName(), folderPath, provider.GetFolderFileData(provider.FOLDER_TEST_ID));
                repoService.Commit(systemUserContext, sessionID);
                RepositoryBranch branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                string rootFolderId = branch.GetEntity<TorveNor.ServiceLayer.Services.Folder.Folder>().FolderID;
                // Appends the folder's own name to its path, because the folder itself sits below
                // the two path segments.
                FrameworkUnitTestAssertion.Assert(AreThereFacadeFolders(rootFolderId, folderPath + "/" + provider.GetFolderName()), "Facade Folders are not created");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways("" + ex.Message);
            }
            finally
            {
                //Finally delete test moudle
                UserContextHolder.UnRegister(systemUserContext);
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Commits a report under the provider's object path, then recommits the same report id
        /// under "v/d"; the old path must have no facade folders afterwards and the new one must.
        /// </summary>
        public void DeleteFacadeFolderAfterUpdateResource()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var sessionID = string.Empty;
            var repoService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                // create a test module
                moduleName = provider.CreateModule();
                // Read before any checkin so it still holds the first path after the report moves.
                string oldFolderName = provider.GetObjectPath();
                // create a facade checkin                
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                //updating a report file                
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, provider.GetElementRegistrationTypeName(),
                                              provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repoService.Commit(systemUserContext, sessionID);
                string newFolderName = "v/d";
                // A second session is needed because Commit ended the first; the new id overwrites
                // sessionID.
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, provider.GetElementRegistrationTypeName(),
                                              provider.REPORT_TEST_ID, provider.GetReportName(), newFolderName, provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repoService.Commit(systemUserContext, sessionID);
                RepositoryBranch branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                string rootFolderId = branch.GetEntity<TorveNor.ServiceLayer.Services.Folder.Folder>().FolderID;
                // The report left this path in the second commit, so its facade folders are
                // expected to be gone.
                FrameworkUnitTestAssertion.Assert(!AreThereFacadeFolders(rootFolderId, oldFolderName), "Facade Folders should not be created");
                // Passes when facade folders exist for both segments of "v/d".
                FrameworkUnitTestAssertion.Assert(AreThereFacadeFolders(rootFolderId, newFolderName), "Facade Folders is not created");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways("" + ex.Message);
            }
            finally
            {
                //Finally delete test moudle
                UserContextHolder.UnRegister(systemUserContext);
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Cancels the only checkin, so the report never reaches the branch and no facade folders
        /// may exist for its path.
        /// </summary>
        public void DeleteFacadeFolderAfterCancel()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var sessionID = string.Empty;
            var repoService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                // create a test module
                moduleName = provider.CreateModule();
                string folderName = provider.GetObjectPath();
                // create a facade checkin                
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                //updating a report file                
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, provider.GetElementRegistrationTypeName(),
                                              provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                // Cancel discards the session's pending update instead of committing it.
                repoService.Cancel(systemUserContext, sessionID);
                RepositoryBranch branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                string rootFolderId = branch.GetEntity<TorveNor.ServiceLayer.Services.Folder.Folder>().FolderID;
                // The branch still has a root Folder entity after the cancel, since the lookup of
                // its id precedes this check.
                FrameworkUnitTestAssertion.Assert(!AreThereFacadeFolders(rootFolderId, folderName), "Facade Folders should not be created");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways("" + ex.Message);
            }
            finally
            {
                //Finally delete test moudle
                UserContextHolder.UnRegister(systemUserContext);
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Commits the report at its original path, then starts a move to "v/d" and cancels it; the
        /// committed path must keep its facade folders and the cancelled one must have none.
        /// </summary>
        public void CreateFacadeFolderAfterCancel()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var sessionID = string.Empty;
            var repoService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            SystemUserContext systemUserContext = new SystemUserContext();
            UserContextHolder.Register(systemUserContext);
            try
            {
                // create a test module
                moduleName = provider.CreateModule();
                string oldFolderName = provider.GetObjectPath();
                // create a facade checkin                
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                //updating a report file                
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, provider.GetElementRegistrationTypeName(),
                                              provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repoService.Commit(systemUserContext, sessionID);
                string newFolderName = "v/d";
                sessionID = repoService.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
                repoService.UpdateModuleFile(systemUserContext, sessionID, null, provider.GetElementRegistrationTypeName(),
                                              provider.REPORT_TEST_ID, provider.GetReportName(), newFolderName, provider.GetObjectFileData(provider.REPORT_TEST_ID));
                // Cancelling drops only this second session's move; the first commit stays in
                // place.
                repoService.Cancel(systemUserContext, sessionID);
                RepositoryBranch branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                string rootFolderId = branch.GetEntity<TorveNor.ServiceLayer.Services.Folder.Folder>().FolderID;
                // Passes when the originally committed path still has facade folders.
                FrameworkUnitTestAssertion.Assert(AreThereFacadeFolders(rootFolderId, oldFolderName), "Facade Folders should not be created");
                // Passes when the cancelled destination got no facade folders.
                FrameworkUnitTestAssertion.Assert(!AreThereFacadeFolders(rootFolderId, newFolderName), "Facade Folders is not created");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways("" + ex.Message);
            }
            finally
            {
                //Finally delete test moudle
                UserContextHolder.UnRegister(systemUserContext);
                provider.RemoveModule(moduleName);
            }
        }
    }
}
