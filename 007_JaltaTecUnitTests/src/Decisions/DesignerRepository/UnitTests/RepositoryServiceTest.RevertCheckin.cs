/*
 * Tests how the designer repository service reverts checkins and copies resources between
 * branches, using a stub resource provider. Each test builds its own provider, a service rooted at
 * the provider's repository folder and a system user context, and creates a module. It then drives
 * the service through StartCheckin, UpdateModuleFile or DeleteModuleFile, and Commit or Cancel.
 * The value StartCheckin returns is both the handle for that checkin and the revision id later
 * passed to RevertCheckin or compared with LastRevisionId and ModifiedOnRevisionId. Failure tests
 * pass only when the thrown message contains an expected phrase, and every test removes its module
 * in finally, even when a step throws.
 */
using System;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using ArrayUtilities = TorveNor.Utilities.ArrayUtilities;

namespace Decisions.DesignerRepository.UnitTests
{
    internal partial class RepositoryServiceTest : IUnitTest
    {
        /// <summary>
        /// Expects RevertCheckin to reject a revision id that did not come from StartCheckin. Two
        /// files are committed first so the module has a real revision, and then a made-up literal
        /// id is passed instead.
        /// </summary>
        [UnitTest]
        public void RevertCheckinWrongRevisionId()
        {
            // The literal matters only if CreateModule throws before its result is assigned,
            // because it still gives the RemoveModule call in finally a name to work with.
            var moduleName = "Test Module for RevertCheckin";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                // CreateModule returns the name it actually used, and it replaces the literal so
                // the checkins and the cleanup all target the created module.
                moduleName = provider.CreateModule();
                // The returned value identifies this checkin for the following updates and Commit.
                // The success tests also use it as the id of the committed revision.
                var start = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                repositoryService.Commit(userContext, start);
                // The literal is not one of the values StartCheckin returned here, so the service
                // is expected to throw before this test reaches the assertion below.
                repositoryService.RevertCheckin(userContext, moduleName, "Trunk", "R-1");
                // Reaching this line means the revert returned normally, which is the failure
                // case; the message states what was wrongly allowed.
                FrameworkUnitTestAssertion.AssertAlways(
                    $"Reverting checkin with wrong revisionId", new object[] { });
            }
            catch (Exception e)
            {
                // Interpolating the literal yields "Checkin with revisionId = R-1 does not exist".
                // Any exception without that text is reported as a failure, and an exception
                // raised by the assertion above would also lack it.
                if (!e.Message.Contains($"Checkin with revisionId = {"R-1"} does not exist"))
                    FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] { });
            }
            finally
            {
                // Runs whether or not the revert threw, so the committed module is deleted in
                // every outcome.
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Expects the service to refuse to revert the module's initial revision, even after one
        /// ordinary commit has been made on top of it.
        /// </summary>
        [UnitTest]
        public void RevertCheckinInitialModuleRevisionId()
        {
            var moduleName = "Test Module for RevertCheckin";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                var start = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.Commit(userContext, start);
                // The stored module record is read back through the provider after the commit, and
                // its InitialRevisionId becomes the revert target.
                var module = provider.GetModule(moduleName);
                repositoryService.RevertCheckin(userContext, moduleName, "Trunk", module.InitialRevisionId);
                FrameworkUnitTestAssertion.AssertAlways(
                    $"Reverting an initial module revision", new object[] { });
            }
            catch (Exception e)
            {
                // Passing depends only on this substring; any other message, including one from
                // the assertion above, is reported.
                if (!e.Message.Contains("Can't revert initial revision for module"))
                    FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] { });
            }
            finally
            {
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Same check as the module case, applied to the initial revision of a branch created from
        /// Trunk.
        /// </summary>
        [UnitTest]
        public void RevertCheckinInitialBranchRevisionId()
        {
            var moduleName = "Test Module for RevertCheckin";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                var start = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.Commit(userContext, start);
                string branchId = "newBranch";
                // The branch is created after the commit, so it starts from a Trunk that already
                // holds the report.
                repositoryService.CreateBranch(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", branchId);
                var branch = provider.GetBranch(moduleName, branchId);
                // The revert targets the new branch, not Trunk, using the initial revision id from
                // that branch's record.
                repositoryService.RevertCheckin(userContext, moduleName, branchId, branch.InitialRevisionId);
                FrameworkUnitTestAssertion.AssertAlways($"Reverting an initial branch revision", new object[] { });
            }
            catch (Exception e)
            {
                // The expected text differs from the module case only in its last word, so each
                // test can tell which of the two checks fired.
                if (!e.Message.Contains("Can't revert initial revision for branch"))
                    FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] { });
            }
            finally
            {
                // Only the module is removed; this test does no separate cleanup of the branch.
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Builds three commits on Trunk, reverts only the newest one, and checks the module's
        /// files and revisions afterwards.
        /// </summary>
        [UnitTest]
        public void RevertCheckinSuccess()
        {
            var moduleName = "Test Module for RevertCheckin";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                // The first commit adds both the report and the form.
                var start = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                repositoryService.Commit(userContext, start);
                // This commit deletes the form. It is the revision the module should fall back to,
                // and it is not reverted.
                var rollBackCheckin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
                repositoryService.DeleteModuleFile(userContext, rollBackCheckin, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID);
                repositoryService.Commit(userContext, rollBackCheckin);
                // This commit adds the flow and is the revision that gets reverted.
                var fooCheckin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, fooCheckin, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                repositoryService.Commit(userContext, fooCheckin);
                repositoryService.RevertCheckin(userContext, moduleName, "Trunk", fooCheckin);
                var moduleInfo = repositoryService.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleInfo.Files), "ModuleInfo.Files is not empty");
                // Exactly one file should remain. The first commit added 2 files, the form
                // deletion left 1, the flow made 2, and reverting the flow leaves 1.
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 1, "ModuleInfo.Files has 1 files");
                // The previous commit must become the last revision again, so the revert may not
                // record a newer revision of its own.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == rollBackCheckin, "moduleInfo.LastRevisionId == " + rollBackCheckin);

                var moduleResources = repositoryService.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleResources),
                                                  $"GetModuleResources for module {moduleName} has 1 resource");
                FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1,
                                                  $"GetModuleResourcesd for module {moduleName} has 1 resource");
                var reportModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(reportModule != null, $"Branch {"Trunk"} has a report");
                // The report was last written by start, so its ModifiedOnRevisionId must still be
                // start after two later commits and a revert.
                FrameworkUnitTestAssertion.Assert(reportModule.ModifiedOnRevisionId == start,
                                                  $"report.ModifiedOnRevisionId == {start}");
                var flowModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                // The flow's only commit was reverted, so it must be absent.
                FrameworkUnitTestAssertion.Assert(flowModule == null, $"Branch {"Trunk"} does not have a flow");

                var formModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                // The form must stay absent because the deletion in rollBackCheckin is kept.
                FrameworkUnitTestAssertion.Assert(formModule == null, $"Branch {"Trunk"} does not have a form");
            }
            catch (Exception e)
            {
                // The success path expects no exception, so any exception fails the test with its
                // message.
                FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] {});
            }
            finally
            {
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Repeats the success scenario with a module name that contains a dot, while the provider
        /// creates a longer name that ends in .c.
        /// </summary>
        [UnitTest]
        public void RevertCheckinSuccessModuleNameWithDot()
        {
            // Unlike the other tests, moduleName is never replaced by a CreateModule result, so
            // every service call uses this literal.
            var moduleName = "a.Test Module for RevertCheckin";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                // The created name is moduleName plus ".c". The checkins below go to moduleName
                // itself, which this call never names directly.
                provider.CreateModule("a.Test Module for RevertCheckin.c");
                var start = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                repositoryService.Commit(userContext, start);
                var rollBackCheckin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
                repositoryService.DeleteModuleFile(userContext, rollBackCheckin, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID);
                repositoryService.Commit(userContext, rollBackCheckin);
                var fooCheckin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoryService.UpdateModuleFile(userContext, fooCheckin, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                repositoryService.Commit(userContext, fooCheckin);
                repositoryService.RevertCheckin(userContext, moduleName, "Trunk", fooCheckin);
                var moduleInfo = repositoryService.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleInfo.Files), "ModuleInfo.Files is not empty");
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 1, "ModuleInfo.Files has 1 files");
                // As in the plain-name test, reverting the flow commit must leave the
                // form-deleting commit as the last revision.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == rollBackCheckin, "moduleInfo.LastRevisionId == " + rollBackCheckin);

                var moduleResources = repositoryService.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleResources),
                                                  $"GetModuleResources for module {moduleName} has 1 resource");
                FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1,
                                                  $"GetModuleResourcesd for module {moduleName} has 1 resource");
                var reportModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(reportModule != null, $"Branch {"Trunk"} has a report");
                FrameworkUnitTestAssertion.Assert(reportModule.ModifiedOnRevisionId == start,
                                                  $"report.ModifiedOnRevisionId == {start}");
                var flowModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(flowModule == null, $"Branch {"Trunk"} does not have a flow");

                var formModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                FrameworkUnitTestAssertion.Assert(formModule == null, $"Branch {"Trunk"} does not have a form");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] {});
            }
            finally
            {
                // The three removals cover each dot-delimited prefix of the created name, from the
                // full name with .c down to "a", longest first.
                provider.RemoveModule(moduleName + ".c");
                provider.RemoveModule(moduleName);
                provider.RemoveModule("a");
            }
        }

        /// <summary>
        /// Checks that reverting a commit that deleted a file brings the file back, and that a
        /// cancelled checkin does not count as a revision.
        /// </summary>
        [UnitTest]
        public void RevertCheckinRemovedFile()
        {
            var moduleName = "Test Module for RevertCheckin";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                var start = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add report");
                repositoryService.UpdateModuleFile(userContext, start, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.Commit(userContext, start);
                // A second commit writes the report again, so checkin becomes the revision that
                // last modified it.
                var checkin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "update report");
                repositoryService.UpdateModuleFile(userContext, checkin, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                repositoryService.Commit(userContext, checkin);
                var rollBackCheckin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "update report");
                repositoryService.UpdateModuleFile(userContext, rollBackCheckin, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                // This checkin is cancelled instead of committed. The later assertions require
                // that it never becomes the last revision or changes the report.
                repositoryService.Cancel(userContext, rollBackCheckin);
                var fooCheckin = repositoryService.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
                // This commit deletes the report, the module's only file, so it has no files left
                // before the revert.
                repositoryService.DeleteModuleFile(userContext, fooCheckin, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                repositoryService.Commit(userContext, fooCheckin);
                repositoryService.RevertCheckin(userContext, moduleName, "Trunk", fooCheckin);
                var moduleInfo = repositoryService.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleInfo.Files), "ModuleInfo.Files is not empty");
                // After the revert the report is the single file, and checkin is the last
                // revision. Neither the cancelled rollBackCheckin nor the reverted fooCheckin may
                // take that place.
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 1, "ModuleInfo.Files has 1 files");
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == checkin, "moduleInfo.LastRevisionId == " + checkin);

                var moduleResources = repositoryService.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleResources),
                                                  $"GetModuleResources for module {moduleName} has 1 resource");
                FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1,
                                                  $"GetModuleResourcesd for module {moduleName} has 1 resource");
                var reportModule =
                    moduleResources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(reportModule != null, $"Branch {"Trunk"} has a report");
                // The restored report keeps checkin as its modifying revision, which matches its
                // state just before the deletion.
                FrameworkUnitTestAssertion.Assert(reportModule.ModifiedOnRevisionId == checkin,
                                                  $"report.ModifiedOnRevisionId == {checkin}");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] { });
            }
            finally
            {
                provider.RemoveModule(moduleName);
            }
        }


        /// <summary>
        /// Expects CopyToBranch to fail for a resource id that was never added to the source
        /// branch.
        /// </summary>
        [UnitTest]
        public void CopyToBranchWrongId()
        {
            var moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();

            var repositoryService = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                // The target branch exists before the copy, so the expected failure concerns the
                // resource rather than the branch.
                repositoryService.CreateBranch(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "NewBranch");
                // Nothing was ever committed to this module, so no Report with id testId can be
                // found on Trunk.
                repositoryService.CopyToBranch(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "NewBranch", "Report", "testId");
                FrameworkUnitTestAssertion.AssertAlways(
                    $"CopyToBranch for not existing entity", new object[] {});
            }
            catch (Exception e)
            {
                // With moduleName taken from CreateModule, the expected text reads "The resource
                // with Id= testId and TypeName = Report does not exist in module" followed by that
                // name and "and branch = Trunk". The branch named in the message is the source
                // branch, not NewBranch.
                if (!e.Message.Contains(
                    string.Format(
                        "The resource with Id= {0} and TypeName = {1} does not exist in module {2} and branch = {3}",
                        "testId",
                        "Report", 
                        moduleName,
                        "Trunk")))
                    FrameworkUnitTestAssertion.AssertAlways(e.Message, new object[] { });
            }
            finally
            {
                // Removes the module created above whether or not the copy threw.
                provider.RemoveModule(moduleName);
            }
        }
    }
}
