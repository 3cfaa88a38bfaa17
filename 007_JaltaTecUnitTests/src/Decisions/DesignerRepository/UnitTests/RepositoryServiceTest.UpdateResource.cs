/*
 * Exercises the designer repository's check-in cycle for updating a single module resource. It
 * covers four cases: an update with empty file data, a cancelled check-in, a commit that throws,
 * and a successful commit. Each test registers a system user context, creates a module through the
 * resource provider stub, and commits an initial check-in that adds one report resource on the
 * "Trunk" branch. A second check-in then updates that resource, passing the first revision id as
 * its base. The test then reads back module info, module resources, stored resource folders and
 * check-in records to see which revision the repository ended on. Every test's finally block
 * unregisters the context and removes the module, so no module is left behind for the next test.
 */
using NUnit.Framework;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Account;
using System;
using System.Linq;
using System.Web;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using System.Xml.Serialization;
using TorveNor.ServiceLayer;

namespace Decisions.DesignerRepository.UnitTests
{
	partial class RepositoryServiceTest : IUnitTest
	{
		/// <summary>
		/// Expects the update with an empty FileData to throw in StartCheckin, UpdateModuleFile or
		/// Commit. The checks run only in the catch block, so they verify that the failed update
		/// left the module, its resource and its revision pointers as the first commit set them,
		/// and that the update check-in ended as "Cancelled".
		/// </summary>
		public void UpdateResourceFail()
		{
			// The placeholder is replaced by the name CreateModule returns; if CreateModule
			// throws, the finally block passes this placeholder to RemoveModule.
			var moduleName = "Test Module";

			var testResProvider = new RepositoryResourcesProviderStubForTestActivity();
			var updRevisionId = string.Empty;
			var addRevisionId = string.Empty;

			// The service is bound to the stub's repository folder, and the RepositoryHelper
			// lookups below use the same folder id, so both read the same module.
			var repoService = new BaseDesignerRepositoryService(testResProvider.RepositoryFolderId);
			var context = new SystemUserContext();
			// Registered before any repository call and unregistered in finally; each service call
			// below also receives this same context explicitly.
			UserContextHolder.Register(context);
			try
			{
				moduleName = testResProvider.CreateModule();
				addRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
				// Null as the second argument marks this as the first version of the resource; the
				// update calls below pass addRevisionId in that position instead.
				repoService.UpdateModuleFile(context, addRevisionId, null, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));
				repoService.Commit(context, addRevisionId);

				updRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
				// A fresh FileData carries no content, which is the input this test expects the
				// repository to reject.
				repoService.UpdateModuleFile(context, updRevisionId, addRevisionId, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), new FileData());
				repoService.Commit(context, updRevisionId);

				// Reached only when none of the three update calls above throws, recording that
				// the empty update was accepted.
				FrameworkUnitTestAssertion.AssertAlways("Can't update resource with null file data");
			} catch (Exception)
			{
				// No handler wraps this block, so an exception raised while checking leaves the
				// test, after finally has run.
				var branch = RepositoryHelper.GetBranch(testResProvider.RepositoryFolderId, moduleName, "Trunk");
				// Looked up by addRevisionId, not updRevisionId; First throws
				// InvalidOperationException if no stored check-in carries that id.
				RepositoryCheckin updCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == addRevisionId);

				var moduleInfo = repoService.GetModuleInfo(context, moduleName);
				FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
				// LastRevisionId still equal to addRevisionId shows the failed update did not
				// advance the module.
				FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == addRevisionId, "ModuleInfo.LastRevisionId =={0}", addRevisionId);
				
				var resourceFiles = repoService.GetModuleResources(context, moduleName, "Trunk");
				FrameworkUnitTestAssertion.Assert(!resourceFiles.IsEmpty(), "Module  {0} has one resource", moduleName);
				// Exactly one resource: the failed update must neither remove the resource nor add
				// a second one.
				FrameworkUnitTestAssertion.Assert(resourceFiles.Length == 1, "Module  {0} has one resource", moduleName);
				FrameworkUnitTestAssertion.Assert(resourceFiles[0].ModifiedOnRevisionId == addRevisionId, "ModifiedOnRevisionId == {0}", addRevisionId);
				FrameworkUnitTestAssertion.Assert(!resourceFiles[0].HasPreview, "HasPreview == fasle");
				// The resource's modified date must equal the creation date of the check-in found
				// by addRevisionId, tying its timestamp to the committed add rather than the
				// failed update.
				FrameworkUnitTestAssertion.Assert(resourceFiles[0].ModifiedDate == updCh.CreatedOnDate, "ModifiedDate == {0}", updCh.CreatedOnDate);
				
				// Checks the branch storage directly, independently of what GetModuleResources
				// reported above.
				var resourceStorage = branch.GetEntity<Folder>().GetEntitiesOfTypeWithExtension<Folder, RepositoryResource>().ToArray();
				FrameworkUnitTestAssertion.Assert(!resourceStorage.IsEmpty(), "Module  {0} has one resource", moduleName);

				// GetResource finds the resource by the stub's report id and type name, the same
				// pair passed to UpdateModuleFile.
				RepositoryResource updResource =
						RepositoryHelper.GetResource(testResProvider.RepositoryFolderId, moduleName, "Trunk",
						testResProvider.REPORT_TEST_ID, testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(updResource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(updResource.LastRevisionId == addRevisionId, "LastRevisionId == {0}", addRevisionId);

				// The update check-in is still stored after the failure, and its state must equal
				// the string "Cancelled" exactly.
				RepositoryCheckin initCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == updRevisionId);
				FrameworkUnitTestAssertion.Assert(initCh.State == "Cancelled", "Checkin is canceled");

			} finally
			{
				UserContextHolder.UnRegister(context);
				testResProvider.RemoveModule(moduleName);
			}
		}
		/// <summary>
		/// Uses the same two check-ins as the fail test, but the update carries real file data and
		/// is ended with Cancel instead of Commit. The assertions then expect the repository to
		/// look as if only the add had been committed.
		/// </summary>
		public void UpdateResourceCancel()
		{
			var moduleName = "Test Module";

			var testResProvider = new RepositoryResourcesProviderStubForTestActivity();
			var updRevisionId = string.Empty;
			var addRevisionId = string.Empty;

			var repoService = new BaseDesignerRepositoryService(testResProvider.RepositoryFolderId);
			var context = new SystemUserContext();
			UserContextHolder.Register(context);
			try
			{
				moduleName = testResProvider.CreateModule();
				addRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
				repoService.UpdateModuleFile(context, addRevisionId, null, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));
				repoService.Commit(context, addRevisionId);

				updRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
				repoService.UpdateModuleFile(context, updRevisionId, addRevisionId, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));
				// Cancel ends the check-in identified by updRevisionId without committing the file
				// that UpdateModuleFile placed in it.
				repoService.Cancel(context, updRevisionId);

				var branch = RepositoryHelper.GetBranch(testResProvider.RepositoryFolderId, moduleName, "Trunk");
				RepositoryCheckin updCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == addRevisionId);

				var moduleInfo = repoService.GetModuleInfo(context, moduleName);
				FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
				// The module must still point at the add revision, since the cancelled update was
				// never committed.
				FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == addRevisionId, "ModuleInfo.LastRevisionId =={0}", addRevisionId);

				var resourceFiles = repoService.GetModuleResources(context, moduleName, "Trunk");
				FrameworkUnitTestAssertion.Assert(!resourceFiles.IsEmpty(), "Module  {0} has one resource", moduleName);
				FrameworkUnitTestAssertion.Assert(resourceFiles.Length == 1, "Module  {0} has one resource", moduleName);
				FrameworkUnitTestAssertion.Assert(resourceFiles[0].ModifiedOnRevisionId == addRevisionId, "ModifiedOnRevisionId == {0}", addRevisionId);
				FrameworkUnitTestAssertion.Assert(!resourceFiles[0].HasPreview, "HasPreview == fasle");
				FrameworkUnitTestAssertion.Assert(resourceFiles[0].ModifiedDate == updCh.CreatedOnDate, "ModifiedDate == {0}", updCh.CreatedOnDate);

				var resourceStorage = branch.GetEntity<Folder>().GetEntitiesOfTypeWithExtension<Folder, RepositoryResource>().ToArray();
				FrameworkUnitTestAssertion.Assert(!resourceStorage.IsEmpty(), "Module  {0} has one resource", moduleName);

				RepositoryResource updResource =
						RepositoryHelper.GetResource(testResProvider.RepositoryFolderId, moduleName, "Trunk",
						testResProvider.REPORT_TEST_ID, testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(updResource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(updResource.LastRevisionId == addRevisionId, "LastRevisionId == {0}", addRevisionId);

				// A cancelled check-in remains in the branch folder and is found by its revision
				// id with state "Cancelled".
				RepositoryCheckin initCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == updRevisionId);
				FrameworkUnitTestAssertion.Assert(initCh.State == "Cancelled", "Checkin is canceled");
			}
			catch (Exception ex)
			{
				// Any exception, including a failed First lookup, is reported as an assertion
				// failure carrying its message instead of leaving the test.
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				UserContextHolder.UnRegister(context);
				testResProvider.RemoveModule(moduleName);
			}
		}
		/// <summary>
		/// Reproduces a commit failure by running the update through RepositoryServerCommitFails.
		/// It expects the check-in to end as "Cancelled" with the module and resource still at
		/// addRevisionId.
		/// </summary>
		public void UpdateResourceException()
		{
			var moduleName = "Test Module";

			var testResProvider = new RepositoryResourcesProviderStubForTestActivity();
			var updRevisionId = string.Empty;
			var addRevisionId = string.Empty;

			var repoService = new BaseDesignerRepositoryService(testResProvider.RepositoryFolderId);
			var context = new SystemUserContext();
			UserContextHolder.Register(context);
			try
			{
				moduleName = testResProvider.CreateModule();
				addRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
				repoService.UpdateModuleFile(context, addRevisionId, null, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));
				repoService.Commit(context, addRevisionId);

				// A second service instance on the same folder id, so the check-in it opens is
				// visible to repoService and RepositoryHelper below.
				var repoService2 = new RepositoryServerCommitFails(testResProvider.RepositoryFolderId);//This one will fails in Commit
				// The inner handler swallows the expected exception so the verification below
				// still runs. If StartCheckin itself threw, updRevisionId would stay empty and the
				// First lookup for it below would throw into the outer catch.
				try
				{
					updRevisionId = repoService2.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk",
							"Update Report Test without preview");
					// Unlike the fail test, this update carries the stub's real file data for the
					// report.
					repoService2.UpdateModuleFile(context, updRevisionId, addRevisionId, testResProvider.GetElementRegistrationTypeName(),
							testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(),
							testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));
					repoService2.Commit(context, updRevisionId);
				} catch (Exception)
				{
				}

				var branch = RepositoryHelper.GetBranch(testResProvider.RepositoryFolderId, moduleName, "Trunk");
				RepositoryCheckin updCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == addRevisionId);

				// Module info is read through the original repoService, not repoService2.
				var moduleInfo = repoService.GetModuleInfo(context, moduleName);
				FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
				FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == addRevisionId, "ModuleInfo.LastRevisionId =={0}", addRevisionId);

				var resourceFiles = repoService.GetModuleResources(context, moduleName, "Trunk");
				FrameworkUnitTestAssertion.Assert(!resourceFiles.IsEmpty(), "Module  {0} has one resource", moduleName);
				FrameworkUnitTestAssertion.Assert(resourceFiles.Length == 1, "Module  {0} has one resource", moduleName);
				FrameworkUnitTestAssertion.Assert(resourceFiles[0].ModifiedOnRevisionId == addRevisionId, "ModifiedOnRevisionId == {0}", addRevisionId);
				FrameworkUnitTestAssertion.Assert(!resourceFiles[0].HasPreview, "HasPreview == fasle");
				// As in the other tests, the modified date must come from the add check-in, so the
				// failed commit left no timestamp of its own on the resource.
				FrameworkUnitTestAssertion.Assert(resourceFiles[0].ModifiedDate == updCh.CreatedOnDate, "ModifiedDate == {0}", updCh.CreatedOnDate);

				var resourceStorage = branch.GetEntity<Folder>().GetEntitiesOfTypeWithExtension<Folder, RepositoryResource>().ToArray();
				FrameworkUnitTestAssertion.Assert(!resourceStorage.IsEmpty(), "Module  {0} has one resource", moduleName);

				RepositoryResource updResource =
						RepositoryHelper.GetResource(testResProvider.RepositoryFolderId, moduleName, "Trunk",
						testResProvider.REPORT_TEST_ID, testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(updResource != null, "Resource is not created");
				FrameworkUnitTestAssertion.Assert(updResource.LastRevisionId == addRevisionId, "LastRevisionId == {0}", addRevisionId);

				RepositoryCheckin initCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == updRevisionId);
				// The failed commit is expected to leave the check-in in the same "Cancelled"
				// state that an explicit Cancel produces in UpdateResourceCancel.
				FrameworkUnitTestAssertion.Assert(initCh.State == "Cancelled", "Checkin is canceled");
			} catch (Exception ex)
			{
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			} finally
			{
				UserContextHolder.UnRegister(context);
				testResProvider.RemoveModule(moduleName);
			}
		}
		/// <summary>
		/// Follows the resource's LastRevisionId through each stage. It is empty after the first
		/// UpdateModuleFile, addRevisionId after the first commit and while the update is still
		/// open, and updRevisionId only once the update is committed.
		/// </summary>
		public void UpdateResourceSuccess()
		{
			var moduleName = "Test Module";
			
			var testResProvider = new RepositoryResourcesProviderStubForTestActivity();
			var addRevisionId = string.Empty;
			var updRevisionId = string.Empty;

			var repoService = new BaseDesignerRepositoryService(testResProvider.RepositoryFolderId);
			var context = new SystemUserContext();
			UserContextHolder.Register(context);
			try
			{
				moduleName = testResProvider.CreateModule();

				addRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
				repoService.UpdateModuleFile(context, addRevisionId, null, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));

				// The branch is fetched before the first commit and reused at the end, where its
				// check-in records are read.
				var branch = RepositoryHelper.GetBranch(testResProvider.RepositoryFolderId, moduleName, "Trunk");
				RepositoryResource updResource =
						RepositoryHelper.GetResource(testResProvider.RepositoryFolderId, moduleName, "Trunk",
						testResProvider.REPORT_TEST_ID, testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(updResource != null, "Resource is not created");
				// Before Commit the resource already exists in storage but has no revision, so a
				// null or empty LastRevisionId is what the test expects.
				FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(updResource.LastRevisionId), "LastRevisionId == null for new not committed resource");
				
				repoService.Commit(context, addRevisionId);

				updRevisionId = repoService.StartCheckin(context, testResProvider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
				// The base revision passed is addRevisionId, the commit the resource currently
				// points at.
				repoService.UpdateModuleFile(context, updRevisionId, addRevisionId, testResProvider.GetElementRegistrationTypeName(), testResProvider.REPORT_TEST_ID, testResProvider.GetReportName(), testResProvider.GetObjectPath(), testResProvider.GetObjectFileData(testResProvider.REPORT_TEST_ID));

				updResource =
						RepositoryHelper.GetResource(testResProvider.RepositoryFolderId, moduleName, "Trunk",
						testResProvider.REPORT_TEST_ID, testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(updResource != null, "Resource is not created");
				// An open, uncommitted update must not move LastRevisionId forward.
				FrameworkUnitTestAssertion.Assert(updResource.LastRevisionId == addRevisionId, "LastRevisionId == {0}", addRevisionId);

				repoService.Commit(context, updRevisionId);

				updResource = RepositoryHelper.GetResource(testResProvider.RepositoryFolderId, moduleName, "Trunk",
						testResProvider.REPORT_TEST_ID, testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(updResource != null, "Resource is not created");
				// After the commit the resource points at the update revision. For example, with
				// the add committed as revision A and the update as B, this reads A before the
				// commit and B after it.
				FrameworkUnitTestAssertion.Assert(updResource.LastRevisionId == updRevisionId, "LastRevisionId == {0}", updRevisionId);

				var moduleInfo = repoService.GetModuleInfo(context, moduleName);
				FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
				FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == updRevisionId, "ModuleInfo.LastRevisionId =={0}", updRevisionId);
				FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "ModuleInfo.Files is not empty");
				// Still one file: updating an existing resource replaces its entry rather than
				// adding a second one.
				FrameworkUnitTestAssertion.Assert(moduleInfo.Files.Length == 1, "ModuleInfo.Files has 1 file");
				
				var moduleResources = repoService.GetModuleResources(context, moduleName, "Trunk");
				// Found by updRevisionId, so the date compared below comes from the update
				// check-in, not the add.
				RepositoryCheckin fileCh = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false).First(ch => ch.RevisionId == updRevisionId);
				
				FrameworkUnitTestAssertion.Assert(!moduleResources.IsEmpty(), "GetModuleResourcesd for module {0} has 1 resource", moduleName);
				FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
				FrameworkUnitTestAssertion.Assert(moduleResources[0].TypeName == testResProvider.GetElementRegistrationTypeName(), "TypeName == {0}", testResProvider.GetElementRegistrationTypeName());
				FrameworkUnitTestAssertion.Assert(moduleResources[0].Id == testResProvider.REPORT_TEST_ID, "Id == {0}", testResProvider.REPORT_TEST_ID);
				FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedOnRevisionId == updRevisionId, "ModifiedOnVersionNumber == {0}", updRevisionId);
				FrameworkUnitTestAssertion.Assert(!moduleResources[0].HasPreview, "HasPreview == fasle");
				FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedDate == fileCh.CreatedOnDate, "ModifiedDate == {0}", fileCh.CreatedOnDate);
				// A committed check-in has state "Completed", in contrast to the "Cancelled" state
				// checked in the other three tests.
				FrameworkUnitTestAssertion.Assert(fileCh.State == "Completed", "Checkin is COMPLETED");

			} catch (Exception ex)
			{
				// Exceptions become assertion failures with their message, and the finally block
				// still removes the module.
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			} finally
			{
				UserContextHolder.UnRegister(context);
				testResProvider.RemoveModule(moduleName);
			}

		}

	}
}
