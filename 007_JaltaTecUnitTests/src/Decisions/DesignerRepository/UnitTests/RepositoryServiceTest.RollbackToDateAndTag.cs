/*
 * Tests how a designer repository service handles rolling a module back to a date, tagging a
 * module, and fetching checkin data. Each test builds a provider stub, a repository service bound
 * to the stub's folder, and a system user context. It creates a module, drives checkins through
 * StartCheckin, UpdateModuleFile or DeleteModuleFile, and Commit, then reads the result back
 * through GetModuleInfo and GetModuleResources. Negative tests pass only when the caught exception
 * names the missing project or branch. Every test removes its module in a finally block so
 * leftover modules do not affect later tests.
 */
using System;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace Decisions.DesignerRepository.UnitTests
{
    internal partial class RepositoryServiceTest : IUnitTest
    {
        #region IUnitTest

        /// <summary>
        /// Makes four commits on Trunk and backdates the first three by 6, 5 and 4 days, so the
        /// commits end up roughly a day apart in the past. It then rolls back to a time just after
        /// each commit and checks which of report, form and flow remain. Example: commits at about
        /// now T become T−6d (report and form added), T−5d (form deleted), T−4d (flow added) and T
        /// (flow and report updated).
        /// </summary>
        public void RollbackToDateTest()
        {
            #region Test Case Implementation

            // Arrange
            string moduleName = "RollbackToDate Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var repositoy = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var context = new SystemUserContext();
            try
            {
                // CreateModule returns the name it actually used, and every later call and the
                // cleanup in finally work with that returned name.
                moduleName = provider.CreateModule(moduleName);
                // StartCheckin opens a revision and returns its id. Files are attached to that id,
                // and Commit closes it. The null argument is passed for files that are new in this
                // revision.
                string revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                // Saved because the report's later update refers back to the revision in which the
                // report was first written.
                string addObjectsRevisionId = revisionId;
                repositoy.UpdateModuleFile(context, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                repositoy.UpdateModuleFile(context, revisionId, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID), null);
                repositoy.Commit(context, revisionId);

                // The checkin row is fetched by revision_id so its CreatedOnDate can be rewritten.
                // If no row matches, FirstOrDefault yields null, the next line throws, and the
                // catch block reports the failure.
                var orm = new ORM<RepositoryCheckin>();
                RepositoryCheckin checkin = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("revision_id", QueryMatchType.Equals, revisionId) }).FirstOrDefault();
                // Moving the commit six days back gives the rollback targets room to fall between
                // commits. Without backdating, all four commits would sit within moments of each
                // other.
                checkin.CreatedOnDate = checkin.CreatedOnDate.AddDays(-6);
                DateTime firstDate = checkin.CreatedOnDate;
                // Store persists the shifted date, which is what RollbackModuleToDate reads. A
                // date changed only in memory would leave the rollback checks meaningless.
                checkin.Store();

                revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
                repositoy.DeleteModuleFile(context, revisionId, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID);
                repositoy.Commit(context, revisionId);

                checkin = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("revision_id", QueryMatchType.Equals, revisionId) }).FirstOrDefault();
                // Backdated one day less than the first commit, so the form deletion sorts after
                // the add at about T−5d.
                checkin.CreatedOnDate = checkin.CreatedOnDate.AddDays(-5);
                DateTime secondDate = checkin.CreatedOnDate;
                checkin.Store();

                revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add flow");
                repositoy.UpdateModuleFile(context, revisionId, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID), null);
                repositoy.Commit(context, revisionId);

                checkin = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("revision_id", QueryMatchType.Equals, revisionId) }).FirstOrDefault();
                // At about T−4d, this flow commit lands between the form deletion and the final,
                // non-backdated update.
                checkin.CreatedOnDate = checkin.CreatedOnDate.AddDays(-4);
                DateTime thirdDate = checkin.CreatedOnDate;
                checkin.Store();

                //Update Flow and Report
                string lastRevisionId = revisionId;
                // The fourth checkin keeps its real date (about T), so every rollback target used
                // below lies before it.
                revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Update flow");
                // For each updated file, the revision it was last written in is passed: the flow's
                // from the third commit, and the report's from the first commit.
                repositoy.UpdateModuleFile(context, revisionId, lastRevisionId, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID), null);
                repositoy.UpdateModuleFile(context, revisionId, addObjectsRevisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                repositoy.Commit(context, revisionId);

                checkin = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("revision_id", QueryMatchType.Equals, revisionId) }).FirstOrDefault();
                DateTime fourthDate = checkin.CreatedOnDate;
                checkin.Store();


                //add one hour to have more accuracy
                repositoy.RollbackModuleToDate(context, provider.GetTestSessionInfo(), moduleName, "Trunk", firstDate.AddHours(1));

                //Check1
                var moduleInfo = repositoy.GetModuleInfo(context, moduleName);
                // After rolling back to firstDate plus one hour, the target lies after the first
                // commit (T−6d) but before the deletion (T−5d). The module should therefore hold
                // only the report and the form. The one-hour margin keeps the target safely past
                // the first commit's timestamp.
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "Check1: ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "Check1: ModuleInfo.Files is not empty");
                // ModuleInfo.Files and GetModuleResources are both checked, so the two views of
                // the branch must agree on the count.
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 2, "Check1: ModuleInfo.Files has 2 files");
                ModuleInfoFile[] branchObjects = repositoy.GetModuleResources(context, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!branchObjects.IsEmpty(), "Check1: GetModuleResources for module {0} has 2 resources", moduleName);
                FrameworkUnitTestAssertion.Assert(branchObjects.Length == 2, "Check1: GetModuleResourcesd for module {0} has 2 resources", moduleName);
                ModuleInfoFile report = branchObjects.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Check1: Branch {0} has a report", "Trunk");
                ModuleInfoFile flow = branchObjects.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(flow == null, "Check1: Branch {0} does not have a flow", "Trunk");
                ModuleInfoFile form = branchObjects.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                FrameworkUnitTestAssertion.Assert(form != null, "Check1: Branch {0} has a form", "Trunk");

                //add one hour to have more accuracy
                repositoy.RollbackModuleToDate(context, provider.GetTestSessionInfo(), moduleName, "Trunk", secondDate.AddHours(1));

                //Check2
                moduleInfo = repositoy.GetModuleInfo(context, moduleName);
                // Rolling back to secondDate plus one hour lands after the form deletion and
                // before the flow was added at T−4d. Only the report should be left.
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "Check2: ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "Check2: ModuleInfo.Files is not empty");
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 1, "Check2: ModuleInfo.Files has 1 file");
                branchObjects = repositoy.GetModuleResources(context, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!branchObjects.IsEmpty(), "Check2: GetModuleResources for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(branchObjects.Length == 1, "Check2: GetModuleResourcesd for module {0} has 1 resource", moduleName);
                report = branchObjects.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Check2: Branch {0} has a report", "Trunk");
                flow = branchObjects.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(flow == null, "Check2: Branch {0} does not have a flow", "Trunk");
                form = branchObjects.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                // The form must be gone here even though it existed at the Check1 state, so the
                // rollback has to honour the deletion and not just add files back.
                FrameworkUnitTestAssertion.Assert(form == null, "Check2: Branch {0} does not has a form", "Trunk");

                //add one hour to have more accuracy
                repositoy.RollbackModuleToDate(context, provider.GetTestSessionInfo(), moduleName, "Trunk", thirdDate.AddHours(1));

                //Check3
                moduleInfo = repositoy.GetModuleInfo(context, moduleName);
                // Rolling back to thirdDate plus one hour lands after the flow was added and
                // before the unbackdated fourth commit. The expected contents are the report and
                // the flow.
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "Check3: ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "Check3: ModuleInfo.Files is not empty");
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 2, "Check3: ModuleInfo.Files has 2 files");
                branchObjects = repositoy.GetModuleResources(context, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!branchObjects.IsEmpty(), "Check3: GetModuleResources for module {0} has 2 resources", moduleName);
                FrameworkUnitTestAssertion.Assert(branchObjects.Length == 2, "Check3: GetModuleResourcesd for module {0} has 2 resources", moduleName);
                report = branchObjects.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Check3: Branch {0} has a report", "Trunk");
                flow = branchObjects.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(flow != null, "Check3: Branch {0} has a flow", "Trunk");
                form = branchObjects.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                FrameworkUnitTestAssertion.Assert(form == null, "Check3: Branch {0} does not has a form", "Trunk");

                //add one day to have more accuracy
                repositoy.RollbackModuleToDate(context, provider.GetTestSessionInfo(), moduleName, "Trunk", thirdDate.AddDays(1));

                //Check4
                moduleInfo = repositoy.GetModuleInfo(context, moduleName);
                // The target, thirdDate plus one day, is about T−3d, which is still earlier than
                // the fourth commit at about T. The expected contents therefore match Check3. The
                // count stays at 2 because the fourth commit only updated existing files.
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "Check4: ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "Check4: ModuleInfo.Files is not empty");
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 2, "Check4: ModuleInfo.Files has 2 files");
                branchObjects = repositoy.GetModuleResources(context, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!branchObjects.IsEmpty(), "Check4: GetModuleResources for module {0} has 2 resources", moduleName);
                FrameworkUnitTestAssertion.Assert(branchObjects.Length == 2, "Check4: GetModuleResourcesd for module {0} has 2 resources", moduleName);
                report = branchObjects.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Check4: Branch {0} has a report", "Trunk");
                flow = branchObjects.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(flow != null, "Check4: Branch {0} has a flow", "Trunk");
                form = branchObjects.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                FrameworkUnitTestAssertion.Assert(form == null, "Check4: Branch {0} does not has a form", "Trunk");
            }
            catch (Exception ex)
            {
                // Any exception, including a failed assertion or a missing checkin row, turns into
                // a test failure carrying its message.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Runs whether or not the test failed, so the module and its checkins do not
                // remain in the repository folder.
                provider.RemoveModule(moduleName);
            }

            #endregion //Test Case Implementation
        }

        /// <summary>
        /// A real module is created only so cleanup has something to remove; TagModule is called
        /// with a name that does not exist. Reaching AssertAlways after the call means no exception
        /// was thrown, which counts as a failure.
        /// </summary>
        public void TagWrongModuleName()
        {
            #region Test Case Implementation

            // Arrange
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var repositoy = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var context = new SystemUserContext();
            try
            {
                // The "Test Module" default stays as the cleanup name only if CreateModule itself
                // throws.
                moduleName = provider.CreateModule();
                // Act: Tag module in not existed module: exception will be thrown
                repositoy.TagModule(context, provider.GetTestSessionInfo(), "WrongModuleName", "Trunk", RepositoryState.Release, "New Tag");
                // Assert:
                FrameworkUnitTestAssertion.AssertAlways("Tag in not existed module");
            }
            catch (Exception ex)
            {
                // The expected text is read from InnerException, not from the outer exception. The
                // interpolation of a literal yields "A project with name WrongModuleName does not
                // exist in the repository". Any other message fails the test.
                if (!ex.InnerException.Message.Contains($"A project with name {"WrongModuleName"} does not exist in the repository"))
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                provider.RemoveModule(moduleName);
            }

            #endregion //Test Case Implementation
        }

        /// <summary>
        /// Uses a valid module but a branch name that does not exist. TagModule is expected to
        /// throw before the AssertAlways line is reached.
        /// </summary>
        public void TagWrongBranchName()
        {
            #region Test Case Implementation

            // Arrange
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var repositoy = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var context = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                // Act: Tag branch in not existed branch: exception will be thrown
                repositoy.TagModule(context, provider.GetTestSessionInfo(), moduleName, "WrongBranchName", RepositoryState.Release, "New Tag");
                // Assert:
                FrameworkUnitTestAssertion.AssertAlways("Tag in not existed branch");
            }
            catch (Exception ex)
            {
                // As with the wrong module name, the match is made against the inner exception's
                // message. Only the missing-branch text is accepted.
                if (!ex.InnerException.Message.Contains($"A branch with name {"WrongBranchName"} does not exist in the repository"))
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                provider.RemoveModule(moduleName);
            }

            #endregion //Test Case Implementation
        }

        /// <summary>
        /// Makes three commits without backdating: report and form added, form deleted, flow added.
        /// It then tags Trunk as Release and checks the module state, the tag checkin, and which
        /// revision last modified each remaining file.
        /// </summary>
        public void TagSuccess()
        {
            #region Test Case Implementation

            // Arrange
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var repositoy = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var context = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                string revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoy.UpdateModuleFile(context, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                repositoy.UpdateModuleFile(context, revisionId, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID), null);
                repositoy.Commit(context, revisionId);
                // Captured after the first commit. The report is never touched again, so this id
                // must still be its last modifying revision.
                string addObjectsRevisionId = revisionId;
                revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
                repositoy.DeleteModuleFile(context, revisionId, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID);
                repositoy.Commit(context, revisionId);
                // The third checkin reuses the "Add objects" description but adds only the flow.
                // Its id, held in revisionId, is what the flow check later compares against.
                revisionId = repositoy.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects");
                repositoy.UpdateModuleFile(context, revisionId, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID), null);
                repositoy.Commit(context, revisionId);
                // TagModule sets the module state to Release. The checks below show that it also
                // records a checkin flagged IsTag on the branch.
                repositoy.TagModule(context, provider.GetTestSessionInfo(), moduleName, "Trunk", RepositoryState.Release, "New Tag");
                ModuleInfo moduleInfo = repositoy.GetModuleInfo(context, moduleName);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(moduleInfo.State == RepositoryState.Release, "moduleInfo.State == RepositoryState.Release");
                FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "ModuleInfo.Files is not empty");
                // Two files are expected: the report, and the flow added by the third commit. The
                // form deleted in the second commit must not count.
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 2, "ModuleInfo.Files has 2 files");
                RepositoryBranch branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                // The tag checkin is read straight from the branch folder rather than through the
                // service. First throws if no checkin has IsTag set, and the catch block then
                // reports that.
                RepositoryCheckin checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.IsTag);
                FrameworkUnitTestAssertion.Assert(checkin != null, "Checkin for Tag is not null");
                // The tag checkin becomes the module's latest revision, so LastRevisionId must
                // equal its RevisionId.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == checkin.RevisionId, "moduleInfo.LastRevisionId == checkin.RevisionId");
                ModuleInfoFile[] branchObjects = repositoy.GetModuleResources(context, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!branchObjects.IsEmpty(), "GetModuleResources for module {0} has 2 resources", moduleName);
                FrameworkUnitTestAssertion.Assert(branchObjects.Length == 2, "GetModuleResourcesd for module {0} has 2 resources", moduleName);
                ModuleInfoFile report = branchObjects.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a report", "Trunk");
                // The tag does not count as a modification of the files. The report still points
                // to the first commit's revision.
                FrameworkUnitTestAssertion.Assert(report.ModifiedOnRevisionId == addObjectsRevisionId, "report.ModifiedOnRevisionId == {0}", addObjectsRevisionId);
                ModuleInfoFile flow = branchObjects.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(flow != null, "Branch {0} has a flow", "Trunk");
                // revisionId still holds the third commit's id, because TagModule's result was not
                // assigned to it. The flow must be attributed to that commit and not to the tag.
                FrameworkUnitTestAssertion.Assert(flow.ModifiedOnRevisionId == revisionId, "flow.ModifiedOnRevisionId == {0}", revisionId);
                ModuleInfoFile form = branchObjects.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                FrameworkUnitTestAssertion.Assert(form == null, "Branch {0} does not have a form", "Trunk");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                provider.RemoveModule(moduleName);
            }

            #endregion //Test Case Implementation
        }

        /// <summary>
        /// Calls GetCheckinData for a module name that does not exist. The call is expected to
        /// throw before the AssertAlways line is reached.
        /// </summary>
        public void GetCheckinDataWrongModuleName()
        {
            #region Test Case Implementation

            // Arrange
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var repositoy = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var context = new SystemUserContext();
            try
            {
                moduleName = provider.CreateModule();
                // Act: GetCheckinData from not existed module: exception will be thrown
                repositoy.GetCheckinData(context, "WrongModuleName", "Trunk", "report", "test");
                // Assert:
                FrameworkUnitTestAssertion.AssertAlways("GetCheckinData from not existed module");
            }
            catch (Exception ex)
            {
                // Unlike the tagging tests, the expected text is read from the outer exception's
                // Message. An exception that carried the text only in its InnerException would
                // fail this check.
                if (!ex.Message.Contains($"A project with name {"WrongModuleName"} does not exist in the repository"))
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Removes the module created at the start, even when the lookup of the missing
                // module behaved as expected.
                provider.RemoveModule(moduleName);
            }

            #endregion //Test Case Implementation
        }

        #endregion //IUnitTest
    }
}
