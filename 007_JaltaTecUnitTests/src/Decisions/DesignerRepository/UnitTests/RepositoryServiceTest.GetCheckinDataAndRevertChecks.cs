/*
 * Exercises the repository service's checkin-history lookup and checkin revert against a scratch
 * module that each test sets up and removes in a finally block. Most tests drive
 * BaseDesignerRepositoryService directly. StartCheckin opens a revision, UpdateModuleFile and
 * DeleteModuleFile stage changes into it, and Commit or Cancel closes it. GetCheckinData is then
 * asked for the history of one resource. The negative tests pass a bad branch, module or resource,
 * and they fail unless the thrown message contains the expected text. One test uses the client
 * service singleton and the ORM instead, to show that changing a flow's extension data puts the
 * flow back on the pending-checkin list.
 */
using Decisions.DesignerRepository.Client.Service;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Revisions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.DataTypes;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using System.Threading;

namespace Decisions.DesignerRepository.UnitTests
{
	partial class RepositoryServiceTest : IUnitTest
	{
		/// <summary>
		/// Expects GetCheckinData to reject a branch that does not exist. The branch name in the
		/// error message is what tells this failure apart from any other.
		/// </summary>
		public void GetCheckinDataWrongBranchName()
		{
			// Placeholder name, so the finally block still has a name to remove if CreateModule
			// throws before its result is assigned.
			string moduleName = "Test Module";
			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();
			// The service is built on the stub's RepositoryFolderId, which ties it to the
			// repository location the stub exposes.
			BaseDesignerRepositoryService repo = new BaseDesignerRepositoryService(repositoryTestResourcesProviderStub.RepositoryFolderId);

			SystemUserContext systemUserContext = new SystemUserContext();
			try
			{
				// CreateModule picks the module name itself. Its return value replaces the
				// placeholder, so cleanup targets the module that was actually created.
				moduleName = repositoryTestResourcesProviderStub.CreateModule();
				// The last two arguments are a resource type name and id. Their values do not
				// matter here, because the test expects the branch lookup to fail.
				repo.GetCheckinData(systemUserContext, moduleName, "WrongBranchName", "report", "test");
				// Reached only when no exception was thrown. If AssertAlways throws, the catch
				// below receives that exception; its message lacks the branch text, so the failure
				// is reported again with that message.
				FrameworkUnitTestAssertion.AssertAlways("GetCheckinData from not existed branch");
			}
			catch (Exception ex)
			{
				// The expected exception is swallowed and the test passes. Any other exception
				// fails the test with its own message.
				if (!ex.Message.Contains(string.Format("A branch with name {0} does not exist in the repository", "WrongBranchName")))
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				// Runs whether the test passed or failed, so a failed assertion still leaves no
				// test module behind.
				repositoryTestResourcesProviderStub.RemoveModule(moduleName);
			}
		}

		/// <summary>
		/// Expects GetCheckinData on Trunk to reject a type name and id that no resource in the new
		/// module has.
		/// </summary>
		public void GetCheckinDataWrongId()
		{
			string moduleName = "Test Module";
			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();
			BaseDesignerRepositoryService repo = new BaseDesignerRepositoryService(repositoryTestResourcesProviderStub.RepositoryFolderId);

			SystemUserContext systemUserContext = new SystemUserContext();
			try
			{
				moduleName = repositoryTestResourcesProviderStub.CreateModule();
				// Trunk is passed so that the branch resolves and only the resource is missing.
				repo.GetCheckinData(systemUserContext, moduleName, "Trunk", "testType", "testId");
				FrameworkUnitTestAssertion.AssertAlways("GetCheckinData for not existing entity");
			}
			catch (Exception ex)
			{
				// The expected text names id, type, module and branch in that order, and
				// moduleName is the value CreateModule returned. The format arguments must
				// therefore keep this order and use that variable.
				if (!ex.Message.Contains(string.Format("The resource with Id= {0} and TypeName = {1} does not exist in module {2} and branch = {3}", "testId", "testType", moduleName, "Trunk")))
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				repositoryTestResourcesProviderStub.RemoveModule(moduleName);
			}
		}

		/// <summary>
		/// Test which checked whether GetCheckinData method returns the correct history of report
		/// - Add report 
		///	- Add form
		///	- Delete form
		///	- Add flow
		///	- Update flow and report. Cancel this
		///	- Update flow and report
		///	 In spite of restrictions which are implemented on client side, don't expect this situation on the server side
		///	 For example: history for the report Id = tested_object_identifier
		///	 [0] - Edit flow, modify on reverison 390ddafc-3eb8-43c3-8afe-9e4ce1e5e88e (flow version), 333c3a8f-bc65-4718-9e5f-7a43e2f718b5 (report version) ***
		///	 [1] - Edit flow, modify on reverison 390ddafc-3eb8-43c3-8afe-9e4ce1e5e88e (flow version), 6d39076f-a333-4392-9a68-c2b47ba3b10a (report version) *** It was canceled
		///	 [2] - Delete form, modify on reverison 7c9c15ae-0582-4deb-a85d-cd3aa6931edb *** notance: all versions the same as in revision 390ddafc-3eb8-43c3-8afe-9e4ce1e5e88e
		///	 [3] - Add Flow, create 390ddafc-3eb8-43c3-8afe-9e4ce1e5e88e
		///	 [4] - Add form, create b25767a4-6541-4c98-b703-fa347d4c966d *** notance: form version 29e43a27-89a8-430a-a151-5f8e5e769fa6, report 333c3a8f-bc65-4718-9e5f-7a43e2f718b5
		///	 [5] - Add form, report, create 333c3a8f-bc65-4718-9e5f-7a43e2f718b5
		///	 
		/// </summary>
		public void GetCheckinDataTest()
		{
			string moduleName = "Test Module";
			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();
			BaseDesignerRepositoryService repo = new BaseDesignerRepositoryService(repositoryTestResourcesProviderStub.RepositoryFolderId);

			SystemUserContext systemUserContext = new SystemUserContext();
			try
			{
				// All five revisions below are opened on the module name returned here.
				moduleName = repositoryTestResourcesProviderStub.CreateModule();

				string revisionId;
				//Create changes 
				revisionId = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Add report and form");
				// New resources are staged with null as the sixth argument. Later edits pass the
				// id of the revision that last committed the resource: revisionId for the report,
				// revisionId3 for the flow.
				repo.UpdateModuleFile(systemUserContext, revisionId, null, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID, repositoryTestResourcesProviderStub.GetReportName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.REPORT_TEST_ID), null);
				repo.UpdateModuleFile(systemUserContext, revisionId, null, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FORM_TEST_ID, repositoryTestResourcesProviderStub.GetFormName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FORM_TEST_ID), null);
				// The id of this first committed revision is what the report and form history
				// entries are matched against later.
				repo.Commit(systemUserContext, revisionId);

				string revisionId2 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
				// A deletion is staged by type name and id only; no name, path, file data or
				// earlier revision is passed.
				repo.DeleteModuleFile(systemUserContext, revisionId2, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FORM_TEST_ID);
				repo.Commit(systemUserContext, revisionId2);

				string revisionId3 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Add flow");
				repo.UpdateModuleFile(systemUserContext, revisionId3, null, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID, repositoryTestResourcesProviderStub.GetFlowName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FLOW_TEST_ID), null);
				repo.Commit(systemUserContext, revisionId3);

				string revisionId4 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Update flow and report and cancel this");
				// Stages edits to both the flow and the report in a revision that is then
				// cancelled. The assertions below expect neither edit to appear in any history.
				repo.UpdateModuleFile(systemUserContext, revisionId4, revisionId3, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID, repositoryTestResourcesProviderStub.GetFlowName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FLOW_TEST_ID), null);
				repo.UpdateModuleFile(systemUserContext, revisionId4, revisionId, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID, repositoryTestResourcesProviderStub.GetReportName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.REPORT_TEST_ID), null);
				repo.Cancel(systemUserContext, revisionId4);

				// Repeats the cancelled edits in a new revision that is committed. This supplies
				// the second history entry for both the report and the flow.
				string revisionId5 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Update flow and report");
				repo.UpdateModuleFile(systemUserContext, revisionId5, revisionId3, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID, repositoryTestResourcesProviderStub.GetFlowName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FLOW_TEST_ID), null);
				repo.UpdateModuleFile(systemUserContext, revisionId5, revisionId, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID, repositoryTestResourcesProviderStub.GetReportName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.REPORT_TEST_ID), null);
				repo.Commit(systemUserContext, revisionId5);

				// The report is expected to have exactly two entries: revisionId from the first
				// commit and revisionId5 from the last. The cancelled revisionId4 adds nothing, so
				// entries for revisionId and revisionId5 give Length 2, and both lookups below
				// succeed.
				FileCheckinInfo[] reportInfos = repo.GetCheckinData(systemUserContext, moduleName, "Trunk", repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID);

				FrameworkUnitTestAssertion.Assert(!reportInfos.IsEmpty(),  "reportInfos is not empty");
				FrameworkUnitTestAssertion.Assert(reportInfos.Length == 2, "reportInfos has 2 files");

				// Entries are found by ModifiedOnRevisionId rather than by position, so the test
				// does not depend on the order in which GetCheckinData returns them.
				FileCheckinInfo reportInfo = reportInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId);
				FrameworkUnitTestAssertion.Assert(reportInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId);

				reportInfo = reportInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId5);
				FrameworkUnitTestAssertion.Assert(reportInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId5);

				// The form was added in revisionId and deleted in revisionId2. The assertions
				// expect only the entry from the adding revision, so the delete yields no separate
				// entry in this history.
				FileCheckinInfo[] formInfos = repo.GetCheckinData(systemUserContext, moduleName, "Trunk", repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FORM_TEST_ID);

				FrameworkUnitTestAssertion.Assert(!formInfos.IsEmpty(), "formInfos is not empty");
				FrameworkUnitTestAssertion.Assert(formInfos.Length == 1, "formInfos has 1 file");

				FileCheckinInfo formInfo = formInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId);
				FrameworkUnitTestAssertion.Assert(formInfo != null, "Branch {0} has a form with revisionId {1}", "Trunk", revisionId);
				// The entry's Note must equal the description passed to StartCheckin for
				// revisionId.
				FrameworkUnitTestAssertion.Assert(formInfo.Note == "Add report and form", "Note is wrong");

				// The flow was added in revisionId3 and edited in revisionId5. With the cancelled
				// revisionId4 excluded again, that gives two entries.
				FileCheckinInfo[] flowInfos = repo.GetCheckinData(systemUserContext, moduleName, "Trunk", repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID);

				FrameworkUnitTestAssertion.Assert(!flowInfos.IsEmpty(), "flowInfos is not empty");
				FrameworkUnitTestAssertion.Assert(flowInfos.Length == 2, "flowInfos has 2 files");

				FileCheckinInfo flowInfo = flowInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId3);
				FrameworkUnitTestAssertion.Assert(flowInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId3);

				flowInfo = flowInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId5);
				FrameworkUnitTestAssertion.Assert(flowInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId5);
			}
			catch (Exception ex)
			{
				// Any unexpected exception, including one raised by a failing assertion if Assert
				// throws, becomes a failure carrying its message.
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				repositoryTestResourcesProviderStub.RemoveModule(moduleName);
			}
		}

		/// <summary>
		/// Runs the same revision sequence as GetCheckinDataTest against the dotted module name a.b
		/// while a child module a.b.c exists. It expects the same history counts as the plain-name
		/// test.
		/// </summary>
		public void GetCheckinDataTestModuleNameWithDot()
		{
			// Unlike the other tests, this name is never replaced by a CreateModule result; every
			// checkin below addresses a.b directly.
			string moduleName = "a.b"; 
			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();
			BaseDesignerRepositoryService repo = new BaseDesignerRepositoryService(repositoryTestResourcesProviderStub.RepositoryFolderId);

			SystemUserContext systemUserContext = new SystemUserContext();
			try
			{
				// also create child module
				repositoryTestResourcesProviderStub.CreateModule("a.b.c");

				// Only a.b.c is created through the stub. The checkins to a.b run without a
				// CreateModule call for a.b itself.
				string revisionId;
				//Create changes 
				revisionId = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Add report and form");
				repo.UpdateModuleFile(systemUserContext, revisionId, null, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID, repositoryTestResourcesProviderStub.GetReportName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.REPORT_TEST_ID), null);
				repo.UpdateModuleFile(systemUserContext, revisionId, null, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FORM_TEST_ID, repositoryTestResourcesProviderStub.GetFormName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FORM_TEST_ID), null);
				repo.Commit(systemUserContext, revisionId);

				string revisionId2 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Delete form");
				repo.DeleteModuleFile(systemUserContext, revisionId2, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FORM_TEST_ID);
				repo.Commit(systemUserContext, revisionId2);

				string revisionId3 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Add flow");
				repo.UpdateModuleFile(systemUserContext, revisionId3, null, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID, repositoryTestResourcesProviderStub.GetFlowName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FLOW_TEST_ID), null);
				repo.Commit(systemUserContext, revisionId3);

				string revisionId4 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Update flow and report and cancel this");
				repo.UpdateModuleFile(systemUserContext, revisionId4, revisionId3, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID, repositoryTestResourcesProviderStub.GetFlowName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FLOW_TEST_ID), null);
				repo.UpdateModuleFile(systemUserContext, revisionId4, revisionId, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID, repositoryTestResourcesProviderStub.GetReportName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.REPORT_TEST_ID), null);
				repo.Cancel(systemUserContext, revisionId4);

				string revisionId5 = repo.StartCheckin(systemUserContext, repositoryTestResourcesProviderStub.GetTestSessionInfo(), moduleName, "Trunk", "Update flow and report");
				repo.UpdateModuleFile(systemUserContext, revisionId5, revisionId3, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID, repositoryTestResourcesProviderStub.GetFlowName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.FLOW_TEST_ID), null);
				repo.UpdateModuleFile(systemUserContext, revisionId5, revisionId, repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID, repositoryTestResourcesProviderStub.GetReportName(), repositoryTestResourcesProviderStub.GetObjectPath(), repositoryTestResourcesProviderStub.GetObjectFileData(repositoryTestResourcesProviderStub.REPORT_TEST_ID), null);
				repo.Commit(systemUserContext, revisionId5);

				// Expected counts match GetCheckinDataTest: two report entries, one form entry and
				// two flow entries, each located by revision id.
				FileCheckinInfo[] reportInfos = repo.GetCheckinData(systemUserContext, moduleName, "Trunk", repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.REPORT_TEST_ID);

				FrameworkUnitTestAssertion.Assert(!reportInfos.IsEmpty(), "reportInfos is not empty");
				FrameworkUnitTestAssertion.Assert(reportInfos.Length == 2, "reportInfos has 2 files");

				FileCheckinInfo reportInfo = reportInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId);
				FrameworkUnitTestAssertion.Assert(reportInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId);

				reportInfo = reportInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId5);
				FrameworkUnitTestAssertion.Assert(reportInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId5);

				FileCheckinInfo[] formInfos = repo.GetCheckinData(systemUserContext, moduleName, "Trunk", repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FORM_TEST_ID);

				FrameworkUnitTestAssertion.Assert(!formInfos.IsEmpty(), "formInfos is not empty");
				FrameworkUnitTestAssertion.Assert(formInfos.Length == 1, "formInfos has 1 file");

				FileCheckinInfo formInfo = formInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId);
				FrameworkUnitTestAssertion.Assert(formInfo != null, "Branch {0} has a form with revisionId {1}", "Trunk", revisionId);
				// As in the plain-name test, the form entry's Note must be the description given
				// to the first StartCheckin.
				FrameworkUnitTestAssertion.Assert(formInfo.Note == "Add report and form", "Note is wrong");

				FileCheckinInfo[] flowInfos = repo.GetCheckinData(systemUserContext, moduleName, "Trunk", repositoryTestResourcesProviderStub.GetElementRegistrationTypeName(), repositoryTestResourcesProviderStub.FLOW_TEST_ID);

				FrameworkUnitTestAssertion.Assert(!flowInfos.IsEmpty(), "flowInfos is not empty");
				FrameworkUnitTestAssertion.Assert(flowInfos.Length == 2, "flowInfos has 2 files");

				FileCheckinInfo flowInfo = flowInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId3);
				FrameworkUnitTestAssertion.Assert(flowInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId3);

				flowInfo = flowInfos.FirstOrDefault(info => info.ModifiedOnRevisionId == revisionId5);
				FrameworkUnitTestAssertion.Assert(flowInfo != null, "Branch {0} has a report with revisionId {1}", "Trunk", revisionId5);
			}
			catch (Exception ex)
			{
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				// Removes a.b.c, then a.b, then a, longest name first.
				repositoryTestResourcesProviderStub.RemoveModule("a.b.c");
				repositoryTestResourcesProviderStub.RemoveModule("a.b");
				repositoryTestResourcesProviderStub.RemoveModule("a");
			}
		}

		public void GetCheckinDataAfterExtensionDataChange()
		{
			//create a module with a flow
			//check that flow appears in getcheckindata method
			//checkin module
			//check that it doesn't appear

			//change flow extension data
			//check that flow appears again

			SystemUserContext su = new SystemUserContext();
			// Without a reachable repository server the test returns at once, so it passes without
			// checking anything.
			if (!DesignerRepositoryClientService.Instance.IsRepositoryServerAccessible(su))
			{
				return;
			}
			string moduleName = "Test Extension Module";
			// Stays empty until the module is read back after the checkin. The finally block
			// removes the module only once this has been set.
			string moduleId = "";

			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();

			try
			{
				var ormElementReg = new ORM<ElementRegistration>();
				// Loads the flow's ElementRegistration by FLOW_TEST_ID, gives it new extension
				// data and stores it, all before attaching it to the module.
				var er = ormElementReg.Fetch(repositoryTestResourcesProviderStub.FLOW_TEST_ID);

				er.ExtensionData = new TestFlowExtensionData() { Name = "ExtensionTest" };

				ormElementReg.Store(er);

				// Attaches the registration to the module by name. The assertions then expect
				// GetCheckinInfos to list it as pending on Trunk.
				ImportExportSteps.AttachToModule(new TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData(er), moduleName);

				var res = DesignerRepositoryClientService.Instance.GetCheckinInfos(su, moduleName, "Trunk");
				FrameworkUnitTestAssertion.AssertNotEmpty(res, "CheckinInfos list is empty (1)");
				// Entries are matched on their Id against the registration's primary key value.
				FrameworkUnitTestAssertion.Assert(res.Any(i => i.Id.Equals(er.GetPrimaryKeyValue())), "Resource not in CheckinInfos list (1)");

				//checkin module
				DesignerRepositoryClientService.Instance.Checkin(su, moduleName, "Trunk", res, "Checkin");

				var moduleOrm = new ORM<ModuleClientInfo>();
				// The module record is looked up by its module_name column. Its Id, not its name,
				// is what RemoveModule takes in the finally block.
				var module = moduleOrm.Fetch(new FieldWhereCondition("module_name", QueryMatchType.Equals, moduleName)).FirstOrDefault();
				moduleId = module.Id;

				//check that it doesn't appear
				res = DesignerRepositoryClientService.Instance.GetCheckinInfos(su, moduleName, "Trunk");
				// Right after the checkin nothing in the module should be pending, so the list
				// must be empty.
				FrameworkUnitTestAssertion.AssertIsEmpty(res, "CheckinInfos list is not empty (2)");

				//change flow extension data
				Thread.Sleep(6000);
				// Only the extension data is read back, renamed and stored here; the
				// registration's own fields stay as they were checked in.
				TestFlowExtensionData teflx = er.GetExtensionData<TestFlowExtensionData>();
				teflx.Name = "ExtensionTest (changed)";
				teflx.Store();

				//check that flow appears again
				res = DesignerRepositoryClientService.Instance.GetCheckinInfos(su, moduleName, "Trunk");

				// The changed extension data alone must bring the flow back onto the pending list.
				FrameworkUnitTestAssertion.AssertNotEmpty(res, "CheckinInfos list is empty (2)");
				FrameworkUnitTestAssertion.Assert(res.Any(i => i.Id.Equals(er.GetPrimaryKeyValue())), "Resource not in CheckinInfos list (2)");

			}
			catch (Exception e)
			{
				// Unexpected exceptions become failures with their message.
				FrameworkUnitTestAssertion.AssertAlways(e.Message);
			}
			finally
			{
				// If the test stopped before moduleId was read, no removal is attempted.
				if (!string.IsNullOrEmpty(moduleId))
					DesignerRepositoryClientService.Instance.RemoveModule(su, moduleId);
			}
		}

		/// <summary>
		/// Test which checked wherther RevertCheckin method throws ap propriate exception in some cases
		/// </summary>
		public void RevertCheckinWrongModuleName()
		{
			string moduleName1 = "Test Module for RevertCheckin"; 
			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();
			BaseDesignerRepositoryService repo = new BaseDesignerRepositoryService(repositoryTestResourcesProviderStub.RepositoryFolderId);

			SystemUserContext systemUserContext = new SystemUserContext();
			try
			{
				// A module is created and removed as in the other tests, but the revert below
				// targets WrongModuleName instead.
				moduleName1 = repositoryTestResourcesProviderStub.CreateModule();
				// The revision id is a fixed string. Only the module-name error is checked.
				repo.RevertCheckin(systemUserContext, "WrongModuleName", "Trunk", "R-1");
				FrameworkUnitTestAssertion.AssertAlways("Reverting checkin in not existed module");
			}
			catch (Exception ex)
			{
				if (!ex.Message.Contains(string.Format("A project with name {0} does not exist in the repository", "WrongModuleName")))
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				// Removes the module CreateModule returned, not WrongModuleName.
				repositoryTestResourcesProviderStub.RemoveModule(moduleName1);
			}
		}

		/// <summary>
		/// Same pattern with a valid module and an unknown branch. The expected text matches the
		/// branch message checked in GetCheckinDataWrongBranchName.
		/// </summary>
		public void RevertCheckinWrongBranchName()
		{
			string moduleName1 = "Test Module for RevertCheckin";
			RepositoryResourcesProviderStubForTestActivity repositoryTestResourcesProviderStub = new RepositoryResourcesProviderStubForTestActivity();
			BaseDesignerRepositoryService repo = new BaseDesignerRepositoryService(repositoryTestResourcesProviderStub.RepositoryFolderId);

			SystemUserContext systemUserContext = new SystemUserContext();
			try
			{
				moduleName1 = repositoryTestResourcesProviderStub.CreateModule();
				// The module name here is the one returned by CreateModule, so only the branch is
				// wrong.
				repo.RevertCheckin(systemUserContext, moduleName1, "WrongBranchName", "R-1");
				FrameworkUnitTestAssertion.AssertAlways("Reverting checkin in not existed branch");
			}
			catch (Exception ex)
			{
				// Only the branch message passes. A module error or any other exception fails the
				// test with its own message.
				if (!ex.Message.Contains(string.Format("A branch with name {0} does not exist in the repository", "WrongBranchName")))
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				repositoryTestResourcesProviderStub.RemoveModule(moduleName1);
			}
		}
	}
}
