/*
 * Three tests check that rolling the "Trunk" branch of a module back to an earlier commit restores
 * the set of files the module held at that commit. Each test creates a fresh module through the
 * stub, then builds a history with StartCheckin, UpdateModuleFile or DeleteModuleFile, and Commit,
 * using the same repository service and user context. It then calls RollbackModuleToRevision with
 * one of the commit ids. It reads the result back twice, through GetModuleInfo and through
 * GetModuleResources, and looks up the report, form and flow by id. Any exception becomes a test
 * failure, and the finally block always removes the module.
 */
using System;
using System.Linq;

using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities;

namespace Decisions.DesignerRepository.UnitTests
{
	partial class RepositoryServiceTest : IUnitTest
	{
		/// <summary>
		/// History: commit 1 holds report and form, commit 2 holds report only, commit 3 holds
		/// report and flow. Rolling back to commit 1 must give report and form again: the deleted
		/// form returns and the later flow is gone.
		/// </summary>
		public void RollbackToRevisionIdTest1()
		{
			// The value is set before the try block so the finally block has an id to pass to
			// RemoveModule even if CreateModule throws; in that case it removes "Test Module".
			string moduleId = "Test Module";
			var stub = new RepositoryResourcesProviderStubForTestActivity();
			var repService = new BaseDesignerRepositoryService(stub.RepositoryFolderId);
			var userContext = new SystemUserContext();
			try
			{
				// The id returned by CreateModule replaces the placeholder, so cleanup targets the
				// module this test actually made.
				moduleId = stub.CreateModule();
				// The id returned by StartCheckin ties the file changes below to this commit. It
				// is also the revision id that RollbackModuleToRevision takes later.
				string checkinId = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Add objects");
				repService.UpdateModuleFile(userContext, checkinId, null, stub.GetElementRegistrationTypeName(), stub.REPORT_TEST_ID, stub.GetReportName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.REPORT_TEST_ID), null);
				repService.UpdateModuleFile(userContext, checkinId, null, stub.GetElementRegistrationTypeName(), stub.FORM_TEST_ID, stub.GetFormName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FORM_TEST_ID), null);
				// Both files go into the same commit, so the branch reaches the two-file state in
				// a single revision that a rollback can target.
				repService.Commit(userContext, checkinId);

				// The second commit only deletes the form, so the report is the only file between
				// commit 1 and commit 3.
				string checkinId2 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Delete form");
				repService.DeleteModuleFile(userContext, checkinId2, stub.GetElementRegistrationTypeName(), stub.FORM_TEST_ID);
				repService.Commit(userContext, checkinId2);

				// The flow is added after the deletion, so rolling back to the first commit must
				// both restore a deleted file and remove a file added later.
				string checkinId3 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Add objects");
				repService.UpdateModuleFile(userContext, checkinId3, null, stub.GetElementRegistrationTypeName(), stub.FLOW_TEST_ID, stub.GetFlowName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FLOW_TEST_ID), null);
				repService.Commit(userContext, checkinId3);

				// Rolls back to the first commit, where the expected state is report plus form,
				// two files.
				repService.RollbackModuleToRevision(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", checkinId);

				// Both the module's file list and the branch resources are checked, so the
				// rollback must show up in both views.
				ModuleInfo module = repService.GetModuleInfo(userContext, moduleId, null);
				FrameworkUnitTestAssertion.Assert(module != null, "ModuleInfo is not null");
				FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(module.Files), "ModuleInfo.Files is not empty");
				FrameworkUnitTestAssertion.Assert(module.Files.Length == 2, "ModuleInfo.Files has 2 files");

				ModuleInfoFile[] moduleResources = repService.GetModuleResources(userContext, moduleId, "Trunk");
				FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleResources), "GetModuleResources for module {0} has 2 resources", moduleId);
				FrameworkUnitTestAssertion.Assert(moduleResources.Length == 2, "GetModuleResourcesd for module {0} has 2 resources", moduleId);

				// Each file is found by id rather than by position, so the checks do not depend on
				// the order in which the resources are returned.
				ModuleInfoFile reportFile = moduleResources.FirstOrDefault(info => info.Id == stub.REPORT_TEST_ID);
				FrameworkUnitTestAssertion.Assert(reportFile != null, "Branch {0} has a report", "Trunk");

				ModuleInfoFile formFile = moduleResources.FirstOrDefault(info => info.Id == stub.FORM_TEST_ID);
				FrameworkUnitTestAssertion.Assert(formFile != null, "Branch {0} has a form", "Trunk");

				ModuleInfoFile flowFile = moduleResources.FirstOrDefault(info => info.Id == stub.FLOW_TEST_ID);
				// The flow existed only after the target revision, so after the rollback it must
				// be absent.
				FrameworkUnitTestAssertion.Assert(flowFile == null, "Branch {0} does not have a flow", "Trunk");
			}
			catch (Exception exception)
			{
				// Turns any exception, including one thrown by the service calls, into a failed
				// assertion carrying its message instead of letting it leave the test.
				FrameworkUnitTestAssertion.AssertAlways(exception.Message);
			}
			finally
			{
				// Runs on success, on a failed assertion and after a caught exception, so each
				// test starts from a fresh module.
				stub.RemoveModule(moduleId);
			}
		}

		/// <summary>
		/// Same history as the first test plus a fourth commit that updates the flow. Rolling back
		/// to commit 3 (report plus newly added flow) must keep report and flow, drop nothing else,
		/// and leave the form deleted.
		/// </summary>
		public void RollbackToRevisionIdTest2()
		{
			string moduleId = "Test Module";
			var stub = new RepositoryResourcesProviderStubForTestActivity();
			var repService = new BaseDesignerRepositoryService(stub.RepositoryFolderId);
			var userContext = new SystemUserContext();
			try
			{
				moduleId = stub.CreateModule();
				string checkinId = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Add objects");
				repService.UpdateModuleFile(userContext, checkinId, null, stub.GetElementRegistrationTypeName(), stub.REPORT_TEST_ID, stub.GetReportName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.REPORT_TEST_ID), null);
				repService.UpdateModuleFile(userContext, checkinId, null, stub.GetElementRegistrationTypeName(), stub.FORM_TEST_ID, stub.GetFormName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FORM_TEST_ID), null);
				repService.Commit(userContext, checkinId);

				string checkinId2 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Delete form");
				repService.DeleteModuleFile(userContext, checkinId2, stub.GetElementRegistrationTypeName(), stub.FORM_TEST_ID);
				repService.Commit(userContext, checkinId2);

				// This commit is the rollback target below, so the state it leaves, report and
				// flow, is what the test expects afterwards.
				string checkinId3 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Add flow");
				repService.UpdateModuleFile(userContext, checkinId3, null, stub.GetElementRegistrationTypeName(), stub.FLOW_TEST_ID, stub.GetFlowName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FLOW_TEST_ID), null);
				repService.Commit(userContext, checkinId3);

				string checkinId4 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Update flow");
				// Unlike the first adds, which pass null, this update passes checkinId3, the
				// commit that added the flow, in the third argument.
				repService.UpdateModuleFile(userContext, checkinId4, checkinId3, stub.GetElementRegistrationTypeName(), stub.FLOW_TEST_ID, stub.GetFlowName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FLOW_TEST_ID), null);
				repService.Commit(userContext, checkinId4);

				// Only the flow update in commit 4 is undone. The flow itself must survive because
				// it already existed at commit 3.
				repService.RollbackModuleToRevision(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", checkinId3);

				ModuleInfo module = repService.GetModuleInfo(userContext, moduleId, null);
				FrameworkUnitTestAssertion.Assert(module != null, "ModuleInfo is not null");
				// The module null check is repeated inside each condition, so these two assertions
				// do not throw when GetModuleInfo returns null.
				FrameworkUnitTestAssertion.Assert(module != null && !ArrayUtilities.IsEmpty(module.Files), "ModuleInfo.Files is not empty");
				FrameworkUnitTestAssertion.Assert(module != null && module.Files.Length == 2, "ModuleInfo.Files has 2 files");

				ModuleInfoFile[] moduleResources = repService.GetModuleResources(userContext, moduleId, "Trunk");
				FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleResources), "GetModuleResources for module {0} has 2 resources", moduleId);
				FrameworkUnitTestAssertion.Assert(moduleResources.Length == 2, "GetModuleResourcesd for module {0} has 2 resources", moduleId);

				ModuleInfoFile reportFile = moduleResources.FirstOrDefault(info => info.Id == stub.REPORT_TEST_ID);
				FrameworkUnitTestAssertion.Assert(reportFile != null, "Branch {0} has a report", "Trunk");

				ModuleInfoFile flowFile = moduleResources.FirstOrDefault(info => info.Id == stub.FLOW_TEST_ID);
				FrameworkUnitTestAssertion.Assert(flowFile != null, "Branch {0} has a flow", "Trunk");

				ModuleInfoFile formFile = moduleResources.FirstOrDefault(info => info.Id == stub.FORM_TEST_ID);
				// The form was deleted in commit 2, before the target revision, so the rollback
				// must not bring it back.
				FrameworkUnitTestAssertion.Assert(formFile == null, "Branch {0} does not have a form", "Trunk");
			}
			catch (Exception exception)
			{
				FrameworkUnitTestAssertion.AssertAlways(exception.Message);
			}
			finally
			{
				stub.RemoveModule(moduleId);
			}
		}

		/// <summary>
		/// Same four-commit history, but the target is commit 2, where only the report existed. The
		/// form deleted in that commit and the flow added after it must both be absent.
		/// </summary>
		public void RollbackToRevisionIdTest3()
		{
			string moduleId = "Test Module";
			var stub = new RepositoryResourcesProviderStubForTestActivity();
			var repService = new BaseDesignerRepositoryService(stub.RepositoryFolderId);
			var userContext = new SystemUserContext();
			try
			{
				moduleId = stub.CreateModule();
				string checkinId = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Add objects");
				repService.UpdateModuleFile(userContext, checkinId, null, stub.GetElementRegistrationTypeName(), stub.REPORT_TEST_ID, stub.GetReportName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.REPORT_TEST_ID), null);
				repService.UpdateModuleFile(userContext, checkinId, null, stub.GetElementRegistrationTypeName(), stub.FORM_TEST_ID, stub.GetFormName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FORM_TEST_ID), null);
				repService.Commit(userContext, checkinId);

				string checkinId2 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Delete form");
				repService.DeleteModuleFile(userContext, checkinId2, stub.GetElementRegistrationTypeName(), stub.FORM_TEST_ID);
				repService.Commit(userContext, checkinId2);

				string checkinId3 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Add flow");
				repService.UpdateModuleFile(userContext, checkinId3, null, stub.GetElementRegistrationTypeName(), stub.FLOW_TEST_ID, stub.GetFlowName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FLOW_TEST_ID), null);
				repService.Commit(userContext, checkinId3);

				string checkinId4 = repService.StartCheckin(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", "Update flow");
				repService.UpdateModuleFile(userContext, checkinId4, checkinId3, stub.GetElementRegistrationTypeName(), stub.FLOW_TEST_ID, stub.GetFlowName(), stub.GetObjectPath(), stub.GetObjectFileData(stub.FLOW_TEST_ID), null);
				repService.Commit(userContext, checkinId4);

				// Rolling back to commit 2 jumps over two later commits, the flow's add and its
				// update, in a single call.
				repService.RollbackModuleToRevision(userContext, stub.GetTestSessionInfo(), moduleId, "Trunk", checkinId2);

				ModuleInfo module = repService.GetModuleInfo(userContext, moduleId, null);
				FrameworkUnitTestAssertion.Assert(module != null, "ModuleInfo is not null");
				FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(module.Files), "ModuleInfo.Files is not empty");
				// The expected count drops to one, matching the report-only state left by the
				// delete commit.
				FrameworkUnitTestAssertion.Assert(module.Files.Length == 1, "ModuleInfo.Files has 1 file");

				ModuleInfoFile[] moduleResources = repService.GetModuleResources(userContext, moduleId, "Trunk");
				FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(moduleResources), "GetModuleResources for module {0} has 1 resource", moduleId);
				FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleId);

				ModuleInfoFile reportFile = moduleResources.FirstOrDefault(info => info.Id == stub.REPORT_TEST_ID);
				FrameworkUnitTestAssertion.Assert(reportFile != null, "Branch {0} has a report", "Trunk");

				ModuleInfoFile flowFile = moduleResources.FirstOrDefault(info => info.Id == stub.FLOW_TEST_ID);
				// Both the add and the update of the flow came after the target revision, so no
				// version of the flow may remain.
				FrameworkUnitTestAssertion.Assert(flowFile == null, "Branch {0} does not have a flow", "Trunk");

				ModuleInfoFile formFile = moduleResources.FirstOrDefault(info => info.Id == stub.FORM_TEST_ID);
				// Checks that rolling back to the commit that deleted the form keeps it deleted,
				// rather than restoring the state from before that commit.
				FrameworkUnitTestAssertion.Assert(formFile == null, "Branch {0} does not have a form", "Trunk");
			}
			catch (Exception exception)
			{
				FrameworkUnitTestAssertion.AssertAlways(exception.Message);
			}
			finally
			{
				stub.RemoveModule(moduleId);
			}
		}
	}
}
