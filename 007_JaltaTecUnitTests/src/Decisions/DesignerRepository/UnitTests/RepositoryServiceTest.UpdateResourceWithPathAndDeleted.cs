/*
 * Tests a repository service's check-in cycle against a stub provider. Each cycle starts a
 * check-in to get a revision id, changes a module file under that id, commits, and then reads back
 * the resource, the module info and the file list from the "Trunk" branch. The first test runs a
 * create cycle and then an update cycle twice, once for a dotted module name and once for a short
 * one, and tracks how LastRevisionId moves. The second test stages a file deletion, runs an update
 * check-in on a separate thread, commits that update first, and expects the resource to remain
 * undeleted. Both tests register a SystemUserContext before any service call, then unregister it
 * and remove their modules in a finally block.
 */
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Decisions.FlowSets;
using NUnit.Framework;
using System;
using System.Linq;
using System.Threading;

namespace Decisions.DesignerRepository.UnitTests
{
	internal partial class RepositoryServiceTest : IUnitTest
	{
		#region UpdateResource

		/// <summary>
		/// Checks that a new resource has no LastRevisionId until its first commit, that an update
		/// keeps the old id until it is itself committed, and that module info and the resource
		/// list show exactly one file with the newest revision.
		/// </summary>
		public void UpdateResourceSuccessModuleWithPath()
		{
			// The finally block removes "a.b.c", "a.b" and "a", which also covers the module "a"
			// that this method reuses in its second half.
			string moduleName = "a.b.c";
			RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();
			string revisionId1 = string.Empty;
			string updRevisionId = string.Empty;
			BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
			SystemUserContext context = new SystemUserContext();
			// Registered before any service call and unregistered in finally, so a failing step
			// still releases the context.
			UserContextHolder.Register(context);
			try
			{
				// The module is created before StartCheckin names it; the second half does not
				// make this call for "a".
				provider.CreateModule(moduleName);
				// The returned revision id keys the whole check-in: UpdateModuleFile stages
				// changes under it and Commit completes it.
				revisionId1 = service.StartCheckin(context,
													provider.GetTestSessionInfo(),
													moduleName,
													"Trunk",
													"Add Report Test without preview");
				// The third argument is null because the resource is new; the update call below
				// passes revisionId1 in this position as its base revision.
				service.UpdateModuleFile(context,
											revisionId1,
											null,
											provider.GetElementRegistrationTypeName(),
											provider.REPORT_TEST_ID,
											provider.GetReportName(),
											provider.GetObjectPath(),
											provider.GetObjectFileData(provider.REPORT_TEST_ID),
											null);
				// Fetched now so that the check-in record can be looked up in this branch's folder
				// after the commits.
				var branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");

				var resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.REPORT_TEST_ID,
															provider.GetElementRegistrationTypeName());

				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				// The resource already exists before the commit, but its LastRevisionId stays
				// empty until Commit runs.
				FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");
				service.Commit(context, revisionId1);

				updRevisionId = service.StartCheckin(context,
													provider.GetTestSessionInfo(),
													moduleName,
													"Trunk",
													"Update Report Test without preview");

				// revisionId1 is given as the base, so this update builds on the committed first
				// revision.
				service.UpdateModuleFile(context,
											updRevisionId,
											revisionId1,
											provider.GetElementRegistrationTypeName(),
											provider.REPORT_TEST_ID,
											provider.GetReportName(),
											provider.GetObjectPath(),
											provider.GetObjectFileData(provider.REPORT_TEST_ID),
											null);

				resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.REPORT_TEST_ID,
															provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				// Staging an update does not move LastRevisionId; for example, it stays at
				// revisionId1 here and becomes updRevisionId only after the Commit on the next
				// line.
				FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId1, "LastRevisionId == {0}", revisionId1);
				service.Commit(context, updRevisionId);
				resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.REPORT_TEST_ID,
															provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == updRevisionId, "LastRevisionId == {0}", updRevisionId);

				// The third argument is passed as null; the assertions expect data for the latest
				// committed state of the module.
				ModuleInfo info = service.GetModuleInfo(context, moduleName, null);
				FrameworkUnitTestAssertion.Assert(info != null, "ModuleInfo is not null");
				FrameworkUnitTestAssertion.Assert(info.LastRevisionId == updRevisionId, "ModuleInfo.LastRevisionId =={0}",
																				updRevisionId);
				FrameworkUnitTestAssertion.Assert(!info.Files.IsEmpty(), "ModuleInfo.Files is not empty");
				// Two check-ins touched the same REPORT_TEST_ID, yet only one file is expected, so
				// an update replaces the entry instead of adding a second one.
				FrameworkUnitTestAssertion.Assert(info.Files.Length == 1, "ModuleInfo.Files has 1 file");

				ModuleInfoFile[] fileInfos = service.GetModuleResources(context, moduleName, "Trunk");
				// First throws if no check-in with updRevisionId exists; the catch block below
				// turns that into a test failure.
				RepositoryCheckin checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == updRevisionId);
				FrameworkUnitTestAssertion.Assert(!fileInfos.IsEmpty(), "GetModuleResourcesd for module {0} has 1 resource", moduleName);
				FrameworkUnitTestAssertion.Assert(fileInfos.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
				FrameworkUnitTestAssertion.Assert(fileInfos[0].TypeName == provider.GetElementRegistrationTypeName(), "TypeName == {0}",
																				provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(fileInfos[0].Id == provider.REPORT_TEST_ID, "Id == {0}", provider.REPORT_TEST_ID);
				FrameworkUnitTestAssertion.Assert(fileInfos[0].ModifiedOnRevisionId == updRevisionId, "ModifiedOnVersionNumber == {0}",
																				updRevisionId);
				FrameworkUnitTestAssertion.Assert(!fileInfos[0].HasPreview, "HasPreview == fasle");
				// The file's ModifiedDate must match the CreatedOnDate of the check-in that last
				// modified it, not the first check-in's date.
				FrameworkUnitTestAssertion.Assert(fileInfos[0].ModifiedDate == checkin.CreatedOnDate, "ModifiedDate == {0}",
																				checkin.CreatedOnDate);
				// A committed check-in is expected to report the state "Completed".
				FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");

				//FLOW
				moduleName = "a";
				// The same create-then-update cycle is repeated with module "a" and FLOW_TEST_ID,
				// reusing the provider, service and context from the first half.
				revisionId1 = service.StartCheckin(context,
													provider.GetTestSessionInfo(),
													moduleName,
													"Trunk",
													"Add Flow Test without preview");
				service.UpdateModuleFile(context,
											revisionId1,
											null,
											provider.GetElementRegistrationTypeName(),
											provider.FLOW_TEST_ID,
											provider.GetFlowName(),
											provider.GetObjectPath(),
											provider.GetObjectFileData(provider.FLOW_TEST_ID),
											null);
				// branch is reassigned to module "a" so that the check-in lookup below searches
				// this module's folder and not the one for "a.b.c".
				branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");

				resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.FLOW_TEST_ID,
															provider.GetElementRegistrationTypeName());

				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");
				// As in the first half, the uncommitted resource was checked for an empty
				// LastRevisionId just before this commit.
				service.Commit(context, revisionId1);

				updRevisionId = service.StartCheckin(context,
													provider.GetTestSessionInfo(),
													moduleName,
													"Trunk",
													"Update Flow Test without preview");

				service.UpdateModuleFile(context,
											updRevisionId,
											revisionId1,
											provider.GetElementRegistrationTypeName(),
											provider.FLOW_TEST_ID,
											provider.GetFlowName(),
											provider.GetObjectPath(),
											provider.GetObjectFileData(provider.FLOW_TEST_ID),
											null);

				resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.FLOW_TEST_ID,
															provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				// The flow resource follows the same rule: LastRevisionId stays at the first
				// commit until the update commits.
				FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId1, "LastRevisionId == {0}", revisionId1);
				service.Commit(context, updRevisionId);
				resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.FLOW_TEST_ID,
															provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == updRevisionId, "LastRevisionId == {0}", updRevisionId);

				info = service.GetModuleInfo(context, moduleName, null);
				FrameworkUnitTestAssertion.Assert(info != null, "ModuleInfo is not null");
				FrameworkUnitTestAssertion.Assert(info.LastRevisionId == updRevisionId, "ModuleInfo.LastRevisionId =={0}",
																				updRevisionId);
				FrameworkUnitTestAssertion.Assert(!info.Files.IsEmpty(), "ModuleInfo.Files is not empty");
				// One file is expected, so the flow update also replaced its entry.
				FrameworkUnitTestAssertion.Assert(info.Files.Length == 1, "ModuleInfo.Files has 1 file");

				fileInfos = service.GetModuleResources(context, moduleName, "Trunk");
				// The lambda compares against the current value of updRevisionId, which now holds
				// the flow update's revision.
				checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == updRevisionId);
				FrameworkUnitTestAssertion.Assert(!fileInfos.IsEmpty(), "GetModuleResourcesd for module {0} has 1 resource", moduleName);
				FrameworkUnitTestAssertion.Assert(fileInfos.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
				FrameworkUnitTestAssertion.Assert(fileInfos[0].TypeName == provider.GetElementRegistrationTypeName(), "TypeName == {0}",
																				provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(fileInfos[0].Id == provider.FLOW_TEST_ID, "Id == {0}", provider.FLOW_TEST_ID);
				FrameworkUnitTestAssertion.Assert(fileInfos[0].ModifiedOnRevisionId == updRevisionId, "ModifiedOnVersionNumber == {0}",
																				updRevisionId);
				FrameworkUnitTestAssertion.Assert(!fileInfos[0].HasPreview, "HasPreview == fasle");
				FrameworkUnitTestAssertion.Assert(fileInfos[0].ModifiedDate == checkin.CreatedOnDate, "ModifiedDate == {0}",
																				checkin.CreatedOnDate);
				FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");
			}
			catch (Exception ex)
			{
				// Any exception from the try block is reported as a failed assertion carrying its
				// message, instead of escaping the test method.
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				// The context is released before module removal; the second argument is passed as
				// true.
				UserContextHolder.UnRegister(context, true);
				// Removal runs for all three names even when the test failed early, so a later run
				// starts without these modules.
				provider.RemoveModule("a.b.c");
				provider.RemoveModule("a.b");
				provider.RemoveModule("a");
			}
		}

		/// <summary>
		/// Races an update check-in against a staged deletion of the same resource. The update
		/// commits first, and the resource must end up not deleted, with revisionId3 as the last
		/// revision of both the resource and the module.
		/// </summary>
		public void UpdateDeletedResource()
		{
			RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();
			// Declared before try so the finally block can pass it to RemoveModule; it holds the
			// generated name only once CreateModule returns.
			string moduleName = string.Empty;
			string revisionId1 = string.Empty;
			string revisionId2 = string.Empty;
			// revisionId3 is assigned inside the thread lambda; the main thread reads it only
			// after Join, so the value is set by then.
			string revisionId3 = string.Empty;
			BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
			SystemUserContext context = new SystemUserContext();
			UserContextHolder.Register(context);
			try
			{

				// With no argument, CreateModule returns the module name that the rest of the test
				// uses.
				moduleName = provider.CreateModule();
				revisionId1 = service.StartCheckin(context,
													provider.GetTestSessionInfo(),
													moduleName,
													"Trunk",
													"Add Report Test without preview");
				service.UpdateModuleFile(context,
											revisionId1,
											null,
											provider.GetElementRegistrationTypeName(),
											provider.REPORT_TEST_ID,
											provider.GetReportName(),
											provider.GetObjectPath(),
											provider.GetObjectFileData(provider.REPORT_TEST_ID),
											null);
				var resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.REPORT_TEST_ID,
															provider.GetElementRegistrationTypeName());

				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");
				// After this commit the resource has revisionId1, and both the deletion and the
				// update below start from it.
				service.Commit(context, revisionId1);

				// The thread is only created here; it starts after the deletion has been staged in
				// revisionId2 but not yet committed.
				Thread updateThread = new Thread(() =>
				{
					try
					{
						// The thread shares service and context with the main thread while
						// revisionId2 is still open.
						revisionId3 = service.StartCheckin(context,
												provider.GetTestSessionInfo(),
												moduleName,
												"Trunk",
												"Update Report Test without preview");
						// The update names revisionId1 as its base, the same revision the pending
						// deletion started from.
						service.UpdateModuleFile(context,
											revisionId3,
											revisionId1,
											provider.GetElementRegistrationTypeName(),
											provider.REPORT_TEST_ID,
											provider.GetReportName(),
											provider.GetObjectPath(),
											provider.GetObjectFileData(provider.REPORT_TEST_ID),
											null);
						service.Commit(context, revisionId3);
					}
					catch (Exception ex)
					{
						// An exception whose message contains "was deleted" is tolerated; any
						// other exception fails the test from inside the thread.
						if (!ex.Message.Contains("was deleted"))
							FrameworkUnitTestAssertion.AssertAlways(ex.Message);
					}
				});



				// This check-in is opened on the main thread before the update thread runs, so two
				// check-ins on the same branch are open at once.
				revisionId2 = service.StartCheckin(context,
													provider.GetTestSessionInfo(),
													moduleName,
													"Trunk",
													"Update Report Test without preview");
				// The deletion is only staged under revisionId2 and does not take effect until the
				// Commit below.
				service.DeleteModuleFile(context, revisionId2,
											provider.GetElementRegistrationTypeName(),
											provider.REPORT_TEST_ID);


				updateThread.Start();
				// Join blocks until the update thread has finished, including its own Commit, so
				// revisionId3 commits before revisionId2.
				updateThread.Join();

				// The deletion is committed last, after the update has already committed.
				service.Commit(context, revisionId2);



				resource = RepositoryHelper.GetResource(provider.RepositoryFolderId,
															moduleName,
															"Trunk",
															provider.REPORT_TEST_ID,
															provider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
				// The later deletion did not win: LastRevisionId is still revisionId3, and the
				// next check confirms the resource is not flagged deleted.
				FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId3, "LastRevisionId == {0}", revisionId3);
				FrameworkUnitTestAssertion.Assert(!resource.ResourceDeleted, "Resource is not deleted");

				ModuleInfo info = service.GetModuleInfo(context, moduleName, null);
				FrameworkUnitTestAssertion.Assert(info != null, "ModuleInfo is not null");
				// Module info also reports revisionId3, not revisionId2, as its latest revision.
				FrameworkUnitTestAssertion.Assert(info.LastRevisionId == revisionId3, "ModuleInfo.LastRevisionId =={0}",
																				revisionId3);
				FrameworkUnitTestAssertion.Assert(!info.Files.IsEmpty(), "ModuleInfo.Files is not empty");

				ModuleInfoFile[] fileInfos = service.GetModuleResources(context, moduleName, "Trunk");
				var branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
				// Both check-ins must reach "Completed", the deletion's revisionId2 as well as the
				// update's revisionId3.
				var checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId2);
				FrameworkUnitTestAssertion.Assert(fileInfos.IsNotEmpty(), "GetModuleResourcesd for module {0} has one resource", moduleName);
				FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");
				checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId3);
				FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");
			}
			catch (Exception ex)
			{
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				UserContextHolder.UnRegister(context, true);
				// Only the generated module is removed; RemoveModule receives whatever moduleName
				// holds when the finally block runs.
				provider.RemoveModule(moduleName);
			}
		}

		#endregion UpdateResource
	}
}
