/*
 * Tests the designer repository service's branch operations on a module that a test stub provider
 * sets up. It covers copying one resource from Trunk to another branch, merging changes between
 * branches, and checking that committing a resource leaves a chain of suffixed folders under the
 * branch folder. Most tests build their state the same way: StartCheckin opens a check-in,
 * UpdateModuleFile or DeleteModuleFile runs against the identifier it returns, then Commit. They
 * then call CreateBranch, CopyToBranch or MergeToBranch and read the outcome back through
 * GetModuleInfo, GetModuleResources or GetCheckinData. Each test runs inside try/catch/finally,
 * reports unexpected exception messages through FrameworkUnitTestAssertion.AssertAlways, and
 * removes the module in finally.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Data.SerializedSessionInfo;
using TorveNor.ServiceLayer.Services.Activity;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Samples;

using NUnit.Framework;

namespace Decisions.DesignerRepository.UnitTests {
    partial class RepositoryServiceTest : IUnitTest {
        /// <summary>
        /// NewBranch is created while the module is still empty. Trunk then gets three check-ins
        /// (report and form, then flow, then updates to flow and report), and only the report is
        /// copied. The assertions expect exactly one file and one resource on NewBranch, and that
        /// resource must be the report.
        /// </summary>
        public void CopyToBranchNewResourceTest() {
            // CreateModule replaces this placeholder with the name it returns. If CreateModule
            // throws, finally still calls RemoveModule with this initial value.
            var name = "Test Module";

            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var systemUserContext = new SystemUserContext();
            try {
                name = provider.CreateModule();
                // The branch is made before any check-in, so the only file NewBranch is expected
                // to gain comes from CopyToBranch.
                service.CreateBranch(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "NewBranch");

                // StartCheckin returns an identifier for a new check-in. The UpdateModuleFile
                // calls that follow pass it to add files, and Commit is then called with the same
                // identifier.
                var result = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add report and form");
                // The third argument is null because the report is new here. When a file is
                // updated later, the test passes the identifier of the check-in that added it
                // instead.
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                service.Commit(systemUserContext, result);

                var flowResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add flow");
                service.UpdateModuleFile(systemUserContext, flowResult, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                service.Commit(systemUserContext, flowResult);


                // Each update is tied to the check-in that first added that file: flowResult for
                // the flow and result for the report.
                string updateResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Update flow and report");
                service.UpdateModuleFile(systemUserContext, updateResult, flowResult, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                service.UpdateModuleFile(systemUserContext, updateResult, result, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.Commit(systemUserContext, updateResult);

                // Copies only the report, identified by the registration type name and
                // REPORT_TEST_ID, from Trunk to NewBranch.
                service.CopyToBranch(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "NewBranch", provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);

                var newBranch = service.GetModuleInfo(systemUserContext, name, "NewBranch");
                FrameworkUnitTestAssertion.Assert(newBranch != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(newBranch.Files), "ModuleInfo.Files is not empty");
                FrameworkUnitTestAssertion.Assert(newBranch.Files.Length == 1, "ModuleInfo.Files has 1 file");

                var resources = service.GetModuleResources(systemUserContext, name, "NewBranch");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(resources), "GetModuleResources for module {0} has 1 resource", name);
                FrameworkUnitTestAssertion.Assert(resources.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", name);

                // Looks up the report by id. A null here means the single resource on the branch
                // is something other than the report.
                var report = resources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a report", "NewBranch");
            }
            catch (Exception e) {
                // Any exception raised by the service calls above is reported as a failure
                // carrying its message.
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally {
                // Runs whether the test passed or failed, so the module the provider created is
                // always removed.
                provider.RemoveModule(name);
            }
        }
        /// <summary>
        /// Here NewBranch is created after the report, form and flow are committed, and the report
        /// is then updated on Trunk before being copied. The branch is expected to hold three
        /// resources. The report's check-in data on it is expected to have two entries: one report
        /// check-in existed before branching, and the copy adds the other.
        /// </summary>
        public void CopyToBranchExistingResourceTest() {
            var name = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var systemUserContext = new SystemUserContext();

            try {
                name = provider.CreateModule();

                var result = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add report and form");
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                service.Commit(systemUserContext, result);

                var flowResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add flow");
                service.UpdateModuleFile(systemUserContext, flowResult, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                service.Commit(systemUserContext, flowResult);

                // Branching after two commits is what the later count of three files relies on,
                // because only one resource is copied afterwards.
                service.CreateBranch(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "NewBranch");
                var updateResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Update report ");
                // Passing result ties this update to the check-in that first added the report.
                service.UpdateModuleFile(systemUserContext, updateResult, result, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.Commit(systemUserContext, updateResult);

                service.CopyToBranch(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "NewBranch", provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);


                var newBranch = service.GetModuleInfo(systemUserContext, name, "NewBranch");
                FrameworkUnitTestAssertion.Assert(newBranch != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(newBranch.Files), "ModuleInfo.Files is not empty");
                // The expected count stays at three, so copying a report that already exists on
                // the branch must not add a second report file.
                FrameworkUnitTestAssertion.Assert(newBranch.Files.Length == 3, "ModuleInfo.Files has 3 files");

                var resources = service.GetModuleResources(systemUserContext, name, "NewBranch");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(resources), "GetModuleResources for module {0} has 3 resources", name);
                FrameworkUnitTestAssertion.Assert(resources.Length == 3, "GetModuleResourcesd for module {0} has 3 resources", name);

                var report = resources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a report", "NewBranch");

                // GetCheckinData reads the report's check-in records on NewBranch by registration
                // type and id. Exactly two are expected.
                var reportInfos = service.GetCheckinData(systemUserContext, name, "NewBranch", provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(reportInfos), "reportInfos is not empty");
                FrameworkUnitTestAssertion.Assert(reportInfos.Length == 2, "reportInfos has 2 files");
            }
            catch (Exception e) {
                      FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally {
                provider.RemoveModule(name);
            }
        }
        /// <summary>
        /// Merges into a branch that was never created. The test passes only if an exception naming
        /// the missing branch is raised.
        /// </summary>
        public void MergeToBranch_MissingDestinationBranch() {
            var name = "Test Module";

            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var systemUserContext = new SystemUserContext();
            try {
                name = provider.CreateModule();
                // Either GetMergeInfo or MergeToBranch may raise the expected exception, because
                // the catch checks only the message text.
                var checkinInfo = service.GetMergeInfo(systemUserContext, name, "Trunk", "ToBranch");
                service.MergeToBranch(systemUserContext, name, "Trunk", "ToBranch", checkinInfo);

                // Reached only if both calls return normally, which this test treats as a failure.
                FrameworkUnitTestAssertion.AssertAlways("MergeToBranch for not existing destination branch");
            }
            catch (Exception e) {
                // Only a message containing "A branch with name ToBranch does not exist" counts as
                // the expected outcome. Any other exception message is reported as a failure.
                if (!e.Message.Contains(String.Format("A branch with name {0} does not exist", "ToBranch"))) {
                    FrameworkUnitTestAssertion.AssertAlways(e.Message);
                }
            }
            finally {
                provider.RemoveModule(name);
            }
        }
        /// <summary>
        /// ToBranch is created on the empty module, and Trunk then gets the report, form and flow
        /// in two check-ins. Merging Trunk into ToBranch is expected to bring all three resources
        /// across.
        /// </summary>
        public void MergeToBranch_AddNewEntitiesTest() {
            var name = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var systemUserContext = new SystemUserContext();
            try {
                name = provider.CreateModule();

                service.CreateBranch(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "ToBranch");
                var result = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add report and form");
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                service.Commit(systemUserContext, result);

                var flowResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add flow");
                service.UpdateModuleFile(systemUserContext, flowResult, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                service.Commit(systemUserContext, flowResult);

                // The information from GetMergeInfo is passed unchanged to MergeToBranch, with the
                // source and destination named in the same order in both calls.
                var checkinInfo = service.GetMergeInfo(systemUserContext, name, "Trunk", "ToBranch");
                service.MergeToBranch(systemUserContext, name, "Trunk", "ToBranch", checkinInfo);

                var newBranch = service.GetModuleInfo(systemUserContext, name, "ToBranch");
                FrameworkUnitTestAssertion.Assert(newBranch != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(newBranch.Files), "ModuleInfo.Files is not empty");
                // Three files means the report and form from the first check-in plus the flow from
                // the second all reached ToBranch.
                FrameworkUnitTestAssertion.Assert(newBranch.Files.Length == 3, "ModuleInfo.Files has 3 files");

                var resources = service.GetModuleResources(systemUserContext, name, "ToBranch");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(resources), "GetModuleResources for module {0} has resources", name);
                FrameworkUnitTestAssertion.Assert(resources.Length == 3, "GetModuleResourcesd for module {0} has 3 resources", name);

                var report = resources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a report", "ToBranch");

                // The report variable is reused for the form and then the flow. Each lookup must
                // find its own id.
                report = resources.FirstOrDefault(info => info.Id == provider.FORM_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a form", "ToBranch");

                report = resources.FirstOrDefault(info => info.Id == provider.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a flow", "ToBranch");
            }
            catch (Exception e) {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally {
                provider.RemoveModule(name);
            }
        }

        /// <summary>
        /// Builds diverging histories and merges ToBranch back into Trunk. Trunk holds report, form
        /// and flow when ToBranch is made. Trunk then deletes the form, leaving report and flow,
        /// while ToBranch deletes the form and the flow, leaving only the report. After the merge
        /// Trunk is expected to hold one file, so ToBranch's flow deletion must reach Trunk and the
        /// form must not come back.
        /// </summary>
        public void MergeToBranch_DeletedEntitiesTest() {
            var name = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var systemUserContext = new SystemUserContext();
            try {
                name = provider.CreateModule();

                var result = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add report and form");
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.UpdateModuleFile(systemUserContext, result, null, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID, provider.GetFormName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FORM_TEST_ID));
                service.Commit(systemUserContext, result);

                var flowResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Add flow");
                service.UpdateModuleFile(systemUserContext, flowResult, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID));
                service.Commit(systemUserContext, flowResult);


                service.CreateBranch(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "ToBranch");

                var deleteResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "Trunk", "Delete form");
                // DeleteModuleFile takes no previous check-in argument, only the registration type
                // and id of the file to remove.
                service.DeleteModuleFile(systemUserContext, deleteResult, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID);
                service.Commit(systemUserContext, deleteResult);

                var branchOneDeleteResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "ToBranch", "Delete form");
                service.DeleteModuleFile(systemUserContext, branchOneDeleteResult, provider.GetElementRegistrationTypeName(), provider.FORM_TEST_ID);
                service.Commit(systemUserContext, branchOneDeleteResult);

                // This check-in's message repeats "Delete form", but it removes FLOW_TEST_ID.
                var branchTwoDeleteResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name, "ToBranch", "Delete form");
                service.DeleteModuleFile(systemUserContext, branchTwoDeleteResult, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID);
                service.Commit(systemUserContext, branchTwoDeleteResult);


                // Source and destination are reversed compared with the add test, so changes move
                // from ToBranch into Trunk.
                var checkinInfo = service.GetMergeInfo(systemUserContext, name, "ToBranch", "Trunk");
                service.MergeToBranch(systemUserContext, name, "ToBranch", "Trunk", checkinInfo);

                var newBranch = service.GetModuleInfo(systemUserContext, name, "Trunk");
                FrameworkUnitTestAssertion.Assert(newBranch != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(newBranch.Files), "ModuleInfo.Files is not empty");
                // One file on Trunk follows from the trace above: report and flow before the
                // merge, minus the flow deleted on ToBranch.
                FrameworkUnitTestAssertion.Assert(newBranch.Files.Length == 1, "ModuleInfo.Files has 1 file");

                // These resource checks read ToBranch, not Trunk. After its own two deletions
                // ToBranch also holds only the report, so one resource is expected.
                var resources = service.GetModuleResources(systemUserContext, name, "ToBranch");
                FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(resources), "GetModuleResources for module {0} has resources", name);
                FrameworkUnitTestAssertion.Assert(resources.Length == 1, "GetModuleResources for module {0} has 1 resource", name);

                var report = resources.FirstOrDefault(info => info.Id == provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(report != null, "Branch {0} has a report", "Trunk");
            }
            catch (Exception e) {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally {
                provider.RemoveModule(name);
            }
        }
        /// <summary>
        /// Walks the slash-separated path from branchFolderId one level at a time. At each level it
        /// lists the current folder's child Folder entities and looks for one whose name contains
        /// FACADE_SUFIX and, with every occurrence of the suffix removed and trailing whitespace
        /// trimmed, equals the trimmed path piece. Returns false at the first level with no match,
        /// and true once every piece has matched. For a path a/b it needs a suffixed folder for a
        /// under the branch folder, and one for b beneath that.
        /// </summary>
        private bool AreThereFacadeFolders(String branchFolderId, String path) {
            // An empty path still splits into one empty piece. A leading or doubled slash also
            // produces an empty piece that must match a folder.
            String[] splittedPath = path.Split('/');
            var curFolderId = branchFolderId;
            foreach (var piece in splittedPath) {
                var folders = Folder.GetEntitiesInFolder<Folder>(curFolderId);
                // Both sides are compared after TrimEnd, so only trailing whitespace is ignored.
                // The == comparison is ordinal and case-sensitive, and FirstOrDefault takes the
                // first match when several qualify.
                var curFolder = folders.FirstOrDefault(f => f.EntityName != null && f.EntityName.Contains(FACADE_SUFIX) && f.EntityName.Replace(FACADE_SUFIX, "").TrimEnd() == piece.TrimEnd());
                if (curFolder == null) return false;
                // Moves into the matched folder, so the next piece is searched among its children.
                curFolderId = curFolder.FolderID;
            }
            return true;
        }
        /// <summary>
        /// Commits one report under the provider's object path on Trunk. It then checks that the
        /// branch folder holds a chain of suffixed folders matching each piece of that path.
        /// </summary>
        public void CreateFacadeFolderAftreAddResource() {
            var name = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var checkinResult = string.Empty;
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var systemUserContext = new SystemUserContext();
            // Registered before any service call and undone in finally, so the registration lasts
            // only as long as this test.
            UserContextHolder.Register(systemUserContext);

            try {
                name = provider.CreateModule();
                // path keeps the value GetObjectPath returns here for the later folder walk.
                // UpdateModuleFile calls GetObjectPath again for its own argument.
                var path = provider.GetObjectPath();
                checkinResult = service.StartCheckin(systemUserContext, provider.GetTestSessionInfo(), name,
                    "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(systemUserContext, checkinResult, null, provider.GetElementRegistrationTypeName(),
                    provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(),
                    provider.GetObjectFileData(provider.REPORT_TEST_ID));
                service.Commit(systemUserContext, checkinResult);

                // Fetches this module's Trunk branch from the provider's repository folder. The
                // FolderID of its Folder entity is the root from which the suffixed folder chain
                // is searched.
                var repoBranch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, name, "Trunk");

                var branchFolderId = repoBranch.GetEntity<Folder>().FolderID;
                FrameworkUnitTestAssertion.Assert(AreThereFacadeFolders(branchFolderId, path), "Facade Folders are not created");


            } catch (Exception e) {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
            finally {
                // Undoes the registration from the start of the test before the module is removed,
                // and runs even when the test fails.
                UserContextHolder.UnRegister(systemUserContext, true);
                provider.RemoveModule(name);
            }
        }
    }
}
