/*
 * Tests the designer repository service's module and branch queries, and module creation, against
 * stub repository providers. Each test seeds a fixture through a provider stub and builds a
 * BaseDesignerRepositoryService on the stub's RepositoryFolderId. It calls one service or helper
 * method and compares the result with the checkins the stub reports through GetAllCheckins or with
 * fixed expected values. Read-only tests wrap the stub in a using block. Creation tests register a
 * SystemUserContext with UserContextHolder, and their finally blocks unregister it and remove the
 * modules they created. An unexpected exception is turned into a failing assertion that carries
 * its message.
 */
using System;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;
using TorveNor.Utilities;
using FolderData = TorveNor.ServiceLayer.Services.Folder.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.DesignerRepository.UnitTests
{
    /// <summary>
    /// Groups test cases for module and branch operations; each method builds its own provider and
    /// service, so no state is shared between them.
    /// </summary>
    class RepositoryServiceTest : IUnitTest
    {
        #region GetModuleResourcesAsOfDateTest

        /// <summary>
        /// Checks that an as-of-date query returns resources as they stood at R-3's checkin. Later
        /// edits are left out: ResourceId1 is still at R-2, ResourceId2 and ResourceId4 are at R-3,
        /// and ResourceId3 is absent (GetModuleInfoTest shows it first at R-4), giving three files.
        /// </summary>
        public void GetModuleResourcesAsOfDateTest()
        {
            using (var provider = new RepositoryTestResourcesProviderStub())
            {
                // Init seeds the multi-revision history, up to R-5, that both this test and
                // GetModuleInfoTest depend on.
                provider.Init();

                // Scoping the service to the stub's folder means it sees only the data this
                // fixture seeded.
                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);

                try
                {
                    // The cutoff is read from the stub's own checkin record rather than
                    // hard-coded, so it matches exactly the timestamp the stub assigned to R-3.
                    var revision3Date = provider.GetAllCheckins().First(ch => ch.RevisionId == "R-3").CreatedOnDate;
                    var files = srv.GetModuleResourcesAsOfDate(new SystemUserContext(), "module1", "Trunk", revision3Date);

                    FrameworkUnitTestAssertion.Assert(!files.IsEmpty(),
                    "File list should not be empty");
                    FrameworkUnitTestAssertion.Assert(files.Length == 3, "File list should have 3 files");

                    // First throws when nothing matches, so a missing resource also ends up in the
                    // catch handler below rather than in this assertion.
                    FrameworkUnitTestAssertion.Assert(files.First(fl => fl.Id == "ResourceId1" && fl.ModifiedOnRevisionId == "R-2") != null,
                        "Resource with id = ResourceId1  and ModifiedOnVersionNumber = R-2 does not exit ");

                    FrameworkUnitTestAssertion.Assert(files.First(fl => fl.Id == "ResourceId2" && fl.ModifiedOnRevisionId == "R-3") != null,
                        "Resource with id = ResourceId2  and ModifiedOnVersionNumber = R-3 does not exit ");

                    FrameworkUnitTestAssertion.Assert(files.First(fl => fl.Id == "ResourceId4" && fl.ModifiedOnRevisionId == "R-3") != null,
                        "Resource with id = ResourceId4  and ModifiedOnVersionNumber = R-3 does not exit ");
                }
                catch (Exception ex)
                {
                    // Any exception from setup, the service call or a failed lookup is reported as
                    // a test failure with the exception's message.
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }

        #endregion GetModuleResourcesAsOfDateTest


        #region GetModuleInfoTestEmptyResourcesList

        /// <summary>
        /// A trunk with one checkin and no resources must still report that checkin's id, date and
        /// state, with an empty file list.
        /// </summary>
        public void GetModuleInfoTestEmptyResourcesList()
        {
            using (var provider = new RepositoryTestResourcesProviderStub())
            {
                // InitEmptyTrunk leaves a single checkin, expected to be R-1, and no resource
                // files.
                provider.InitEmptyTrunk();

                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
                try
                {
                    // A null branch name yields the stub's trunk data, as the expectations below
                    // require.
                    ModuleInfo modInfo = srv.GetModuleInfo(new SystemUserContext(), "module1", null);
                    FrameworkUnitTestAssertion.Assert(modInfo.LastRevisionId == "R-1", "LastRevisionId is wrong revisionId {0}", modInfo.LastRevisionId);
                    // Index 0 is taken as the R-1 checkin because this fixture has only that one
                    // checkin.
                    FrameworkUnitTestAssertion.Assert(modInfo.LastRevisionDate == provider.GetAllCheckins()[0].CreatedOnDate, "LastRevisionDate is wrong {0}",
                        modInfo.LastRevisionDate);
                    FrameworkUnitTestAssertion.Assert(modInfo.State == provider.GetAllCheckins()[0].RepositoryState, "State is wrong {0}", modInfo.State);

                    FrameworkUnitTestAssertion.Assert(modInfo.Files.IsEmpty(), "File list should be empty");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }
        #endregion GetModuleInfoTestEmptyResourcesList

        #region GetModuleInfoTest

        /// <summary>
        /// Latest view of the full fixture: the module reports R-5 as its last revision, and each
        /// of the four resources carries the revision of its last change: ResourceId1 R-2,
        /// ResourceId2 R-3, ResourceId3 R-4, ResourceId4 R-5.
        /// </summary>
        public void GetModuleInfoTest()
        {
            using (var provider = new RepositoryTestResourcesProviderStub())
            {
                provider.Init();

                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
                try
                {
                    ModuleInfo modInfo = srv.GetModuleInfo(new SystemUserContext(), "module1", null);

                    // Date and state are read from the stub's R-5 record so the comparison uses
                    // exactly the values the stub stored.
                    var revision5Date = provider.GetAllCheckins().First(ch => ch.RevisionId == "R-5").CreatedOnDate;
                    var revision5State = provider.GetAllCheckins().First(ch => ch.RevisionId == "R-5").RepositoryState;
                    FrameworkUnitTestAssertion.Assert(modInfo.LastRevisionId == "R-5", "LastRevisionId is wrong revisionId {0}", modInfo.LastRevisionId);
                    FrameworkUnitTestAssertion.Assert(modInfo.LastRevisionDate == revision5Date, "LastRevisionDate is wrong {0}",
                        modInfo.LastRevisionDate);
                    FrameworkUnitTestAssertion.Assert(modInfo.State == revision5State, "State is wrong {0}", modInfo.State);

                    FrameworkUnitTestAssertion.Assert(!modInfo.Files.IsEmpty(), "File list should not be empty");
                    // Four files, compared with three at R-3, because ResourceId3 only appears at
                    // R-4.
                    FrameworkUnitTestAssertion.Assert(modInfo.Files.Length == 4, "File list should have 4 files");

                    FrameworkUnitTestAssertion.Assert(modInfo.Files.First(fl => fl.Id == "ResourceId1" && fl.ModifiedOnRevisionId == "R-2") != null,
                        "Resource with id = ResourceId1  and ModifiedOnVersionNumber = R-2 does not exit ");

                    FrameworkUnitTestAssertion.Assert(modInfo.Files.First(fl => fl.Id == "ResourceId2" && fl.ModifiedOnRevisionId == "R-3") != null,
                        "Resource with id = ResourceId2  and ModifiedOnVersionNumber = R-3 does not exit ");

                    FrameworkUnitTestAssertion.Assert(modInfo.Files.First(fl => fl.Id == "ResourceId3" && fl.ModifiedOnRevisionId == "R-4") != null,
                        "Resource with id = ResourceId3  and ModifiedOnVersionNumber = R-3 does not exit ");

                    FrameworkUnitTestAssertion.Assert(modInfo.Files.First(fl => fl.Id == "ResourceId4" && fl.ModifiedOnRevisionId == "R-5") != null,
                        "Resource with id = ResourceId4  and ModifiedOnVersionNumber = R-5 does not exit ");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }
        #endregion GetModuleInfoTest

        #region GetModuleInfoTestWrongBranchName

        /// <summary>
        /// Passes only when asking for a branch that does not exist throws an exception whose
        /// message contains "A branch with name"; no exception, or a different one, fails the test.
        /// </summary>
        public void GetModuleInfoTestWrongBranchName()
        {
            using (var provider = new RepositoryTestResourcesProviderStub())
            {
                // The empty-trunk fixture never creates "branch2", which is what makes the branch
                // unknown.
                provider.InitEmptyTrunk();

                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
                try
                {
                    // The result is not inspected; only whether the call throws matters.
                    ModuleInfo modInfo = srv.GetModuleInfo(new SystemUserContext(), "module1", "branch2");

                    // Reached only when the unknown branch did not throw.
                    FrameworkUnitTestAssertion.AssertAlways("GetModuleInfo with unknown branch did not throw");
                }
                catch (Exception ex)
                {
                    // The expected exception is recognised by a fragment of its message;
                    // Assert(true) records the pass, and any other message is reported as a
                    // failure.
                    if (ex.Message.Contains("A branch with name"))
                        FrameworkUnitTestAssertion.Assert(true, "Branch with name {0} does not exist", "branch2");
                    else
                        FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }

        #endregion GetModuleInfoTestWrongBranchName

        #region GetModuleInfoTestWithDeletedAndNotCompleted

        /// <summary>
        /// The fixture contains deleted and not-completed checkins. Expecting R-3 as the last
        /// revision and only ResourceId1 at R-2 requires GetModuleInfo to leave those checkins out
        /// of both the revision info and the file list.
        /// </summary>
        public void GetModuleInfoTestWithDeletedAndNotCompleted()
        {
            using (var provider = new RepositoryTestResourcesProviderStub())
            {
                provider.InitWithDeletedAndNotCompleted();

                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
                try
                {
                    ModuleInfo modInfo = srv.GetModuleInfo(new SystemUserContext(), "module1", null);

                    var revision3Date = provider.GetAllCheckins().First(ch => ch.RevisionId == "R-3").CreatedOnDate;
                    var revision3State = provider.GetAllCheckins().First(ch => ch.RevisionId == "R-3").RepositoryState;
                    FrameworkUnitTestAssertion.Assert(modInfo.LastRevisionId == "R-3", "LastRevisionId is wrong revisionId {0}", modInfo.LastRevisionId);
                    FrameworkUnitTestAssertion.Assert(modInfo.LastRevisionDate == revision3Date, "LastRevisionDate is wrong {0}",
                        modInfo.LastRevisionDate);
                    FrameworkUnitTestAssertion.Assert(modInfo.State == revision3State, "State is wrong {0}", modInfo.State);

                    FrameworkUnitTestAssertion.Assert(!modInfo.Files.IsEmpty(), "File list should not be empty");
                    // Exactly one file: resources from the excluded checkins must not appear.
                    FrameworkUnitTestAssertion.Assert(modInfo.Files.Length == 1, "File list should have 1 file");

                    FrameworkUnitTestAssertion.Assert(modInfo.Files.First(fl => fl.Id == "ResourceId1" && fl.ModifiedOnRevisionId == "R-2") != null,
                        "Resource with id = ResourceId1  and ModifiedOnVersionNumber = R-2 does not exit ");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }
        #endregion GetModuleInfoTestWithDeletedAndNotCompleted

        #region CreateModuleTest
        /// <summary>
        /// Creates a module through the test-activity provider and checks the result: the module
        /// exists, it has a Trunk branch with the same initial revision id, and a Completed checkin
        /// exists for that revision.
        /// </summary>
        public void CreateModuleTest()
        {
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();
            // Starts empty so that the finally block can still call RemoveModule if CreateModule
            // throws before returning a name.
            string moduleName = "";
            SystemUserContext cnt = new SystemUserContext();
            // The user context stays registered for the whole test and is unregistered in finally,
            // so it does not carry over to later tests.
            UserContextHolder.Register(cnt);
            try
            {
                moduleName = provider.CreateModule();
                RepositoryModule module = RepositoryHelper.GetModule(provider.RepositoryFolderId, moduleName, true);
                RepositoryBranch trunk = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");

                FrameworkUnitTestAssertion.Assert(module != null, "Module {0} is not created", moduleName);
                FrameworkUnitTestAssertion.Assert(trunk != null, "Branch 'Trunk' is not created for module {0}", moduleName);
                FrameworkUnitTestAssertion.Assert(trunk.InitialRevisionId == module.InitialRevisionId, "Trunk.InitialRevisionId == module.InitialRevisionId ");
                // The initial checkin is looked up among the objects stored in the trunk branch's
                // folder.
                RepositoryCheckin checkin = trunk.GetEntity<FolderData>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == module.InitialRevisionId);
                FrameworkUnitTestAssertion.Assert(checkin != null, "checkin is not created for revision {0}", module.InitialRevisionId);
                FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "The checkin Status is not completed");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Cleanup runs whether or not the assertions passed, so a failed run does not
                // leave the generated module behind.
                UserContextHolder.UnRegister(cnt, true);
                provider.RemoveModule(moduleName);
            }
        }

        #endregion

        #region CreateModuleTestWithPath
        /// <summary>
        /// A dotted name builds a module path. Creating "a.b" must produce both "a" and "a.b", each
        /// with its own Trunk and Completed initial checkin, and a.b's folder must lie inside a's
        /// folder. Creating "a.b.c" then adds c inside a.b's folder.
        /// </summary>
        public void CreateModuleTestWithPath()
        {
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();

            SystemUserContext cnt = new SystemUserContext();
            UserContextHolder.Register(cnt);
            try
            {
                // The return value is not needed because the module names to look up are known in
                // advance.
                provider.CreateModule("a.b");
                RepositoryModule moduleA = RepositoryHelper.GetModule(provider.RepositoryFolderId, "a", true);
                RepositoryBranch trunkA = RepositoryHelper.GetBranch(provider.RepositoryFolderId, "a", "Trunk");

                FrameworkUnitTestAssertion.Assert(moduleA != null, "Module {0} is not created", "a");
                FrameworkUnitTestAssertion.Assert(trunkA != null, "Branch 'Trunk' is not created for module {0}", "a");
                FrameworkUnitTestAssertion.Assert(trunkA.InitialRevisionId == moduleA.InitialRevisionId, "Trunk.InitialRevisionId == module.InitialRevisionId ");

                RepositoryModule moduleB = RepositoryHelper.GetModule(provider.RepositoryFolderId, "a.b", true);
                RepositoryBranch trunkB = RepositoryHelper.GetBranch(provider.RepositoryFolderId, "a.b", "Trunk");

                FrameworkUnitTestAssertion.Assert(moduleB != null, "Module {0} is not created", "a.b");
                FrameworkUnitTestAssertion.Assert(trunkB != null, "Branch 'Trunk' is not created for module {0}", "a.b");
                FrameworkUnitTestAssertion.Assert(trunkB.InitialRevisionId == moduleB.InitialRevisionId, "Trunk.InitialRevisionId == module.InitialRevisionId ");

                // Nesting is checked through folder ids: the child module's EntityFolderID must
                // equal the parent module's FolderID.
                FrameworkUnitTestAssertion.Assert(moduleB.GetEntity<FolderData>().EntityFolderID == moduleA.GetEntity<FolderData>().FolderID, "Module B is subfodler of A");

                {
                    RepositoryCheckin checkinA = trunkA.GetEntity<FolderData>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == moduleA.InitialRevisionId);
                    FrameworkUnitTestAssertion.Assert(checkinA != null, "checkin is not created for revision {0}", moduleA.InitialRevisionId);
                    FrameworkUnitTestAssertion.Assert(checkinA.State == "Completed", "The checkin Status is not completed");
                }

                {
                    RepositoryCheckin checkinB = trunkB.GetEntity<FolderData>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == moduleB.InitialRevisionId);
                    FrameworkUnitTestAssertion.Assert(checkinB != null, "checkin is not created for revision {0}", moduleB.InitialRevisionId);
                    FrameworkUnitTestAssertion.Assert(checkinB.State == "Completed", "The checkin Status is not completed");
                }

                // Extends the existing path by one level after "a" and "a.b" are already in place.
                provider.CreateModule("a.b.c");
                RepositoryModule moduleC = RepositoryHelper.GetModule(provider.RepositoryFolderId, "a.b.c", true);
                RepositoryBranch trunkC = RepositoryHelper.GetBranch(provider.RepositoryFolderId, "a.b.c", "Trunk");

                FrameworkUnitTestAssertion.Assert(moduleC != null, "Module {0} is not created", "a.b.c");
                FrameworkUnitTestAssertion.Assert(trunkC != null, "Branch 'Trunk' is not created for module {0}", "a.b.c");
                FrameworkUnitTestAssertion.Assert(trunkC.InitialRevisionId == moduleC.InitialRevisionId, "Trunk.InitialRevisionId == module.InitialRevisionId ");

                // c's folder must be a direct child of a.b's folder.
                FrameworkUnitTestAssertion.Assert(moduleC.GetEntity<FolderData>().EntityFolderID == moduleB.GetEntity<FolderData>().FolderID, "Module B is subfodler of A");

                {
                    RepositoryCheckin checkinC = trunkC.GetEntity<FolderData>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == moduleC.InitialRevisionId);
                    FrameworkUnitTestAssertion.Assert(checkinC != null, "checkin is not created for revision {0}", moduleC.InitialRevisionId);
                    FrameworkUnitTestAssertion.Assert(checkinC.State == "Completed", "The checkin Status is not completed");
                }
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(cnt, true);
                // Modules are removed deepest first, so each child is removed before its parent.
                provider.RemoveModule("a.b.c");
                provider.RemoveModule("a.b");
                provider.RemoveModule("a");
            }
        }
        #endregion CreateModuleTestWithPath

        #region CreateModuleWithExistedNameTest

        /// <summary>
        /// Creating a module twice with the same name must fail with a message saying a project
        /// with that name already exists in the repository.
        /// </summary>
        public void CreateModuleWithExistedNameTest()
        {
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();
            // The service is scoped to the test provider's repository folder, so the duplicate
            // check applies within that folder.
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            try
            {
                // Picks a name not yet used under this repository. For example, if "Test Module"
                // and "Test Module 1" already exist, ind reaches 2 and the name becomes "Test
                // Module 2".
                int ind = 0;
                // Only cached modules whose entity lies under the provider's repository folder are
                // considered, using the FolderParentXref.IsParent check.
                while (EntityCache<RepositoryModule>.GetCache().AllEntities.Any(m => FolderParentXref.IsParent(provider.RepositoryFolderId, m.EntityId) && m.ModuleName == moduleName))
                {
                    ind++;
                    moduleName = string.Format("Test Module {0}", ind);
                }

                // The first call must succeed; the second call with the same name is the one
                // expected to throw.
                service.CreateModule(new SystemUserContext(), provider.GetTestSessionInfo(), moduleName);

                service.CreateModule(new SystemUserContext(), provider.GetTestSessionInfo(), moduleName);

                // Reached only if the duplicate create did not throw.
                FrameworkUnitTestAssertion.AssertAlways("Create module with duplicate name");
            }
            catch (Exception ex)
            {
                // The expected message is built from the final deduplicated name. A matching
                // exception passes silently, while any other exception, including a failure of the
                // first create, is reported.
                if (!ex.Message.Contains(string.Format("A project with name {0} already exists in the repository", moduleName)))
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
            finally
            {
                // Removes the module made by the first create, whichever of the two calls threw.
                provider.RemoveModule(moduleName);
            }
        }
        #endregion CreateModuleWithExistedNameTest
        #region GetModulesTest

        /// <summary>
        /// GetModules must return the same names the stub seeded, checked with
        /// ArrayUtilities.AreArraysEqual.
        /// </summary>
        public void GetModulesTest()
        {
            string[] moduleNames = { "mod1", "mod2" };
            using (var provider = new RepositoryTestDataProviderStub())
            {
                // InitModules creates only these two modules under the stub's repository folder.
                provider.InitModules(moduleNames);

                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);

                try
                {
                    string[] names = srv.GetModules(new SystemUserContext());
                    FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreArraysEqual(moduleNames, names), "GetModules returns wrong module array");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }
        #endregion GetModulesTest

        #region GetBranchesTest

        /// <summary>
        /// GetBranches for module1 must return the seeded branch names. Trunk is passed to
        /// InitBranches explicitly, so it is part of the expected array.
        /// </summary>
        public void GetBranchesTest()
        {
            string[] branchNames = { "branch1", "branch2", "Trunk" };
            string moduleName = "module1";
            using (var provider = new RepositoryTestDataProviderStub())
            {
                // Seeds the named module together with all three branches before the service is
                // built on the same folder.
                provider.InitBranches(moduleName, branchNames);
                var srv = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
                try
                {
                    string[] names = srv.GetBranches(new SystemUserContext(), moduleName);
                    FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreArraysEqual(branchNames, names), "GetBranches returns wrong branch array");
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
        }
        #endregion GetBranchesTest
    }
}
