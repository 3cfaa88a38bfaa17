using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace Decisions.DesignerRepository.UnitTests
{
	internal class RepositoryHelperTest: IUnitTest
	{
		/// <summary>
		/// Only this leading part of the message is matched, so the rest of the text may change
		/// without breaking the test.
		/// </summary>
		private const string exceptionModuleNotexists = "A project with name";
		private const string exceptionBranchNotexists = "A branch with name";

		#region GetModule tests

		public void GetModuleNullName()
		{
			string[] moduleNames = new string[]{"mod1", "mod2"};

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitModules(moduleNames);
			
				try
				{
					RepositoryHelper.GetModule(stub.RepositoryFolderId, null, true);
					FrameworkUnitTestAssertion.AssertAlways("GetModule returned for a null module name");
				}
				catch(Exception ex)
				{
					// Only ArgumentNullException counts as the expected outcome; any other
					// exception is reported with its message.
					if(ex is ArgumentNullException)
						FrameworkUnitTestAssertion.Assert(true, "Module name can't be null");
					else
						FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetModuleEmptyName()
		{
			string[] moduleNames = new string[]{"mod1", "mod2"};

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitModules(moduleNames);
			
				try
				{
					RepositoryHelper.GetModule(stub.RepositoryFolderId, string.Empty , true);
				}
				catch(Exception ex)
				{
					// An empty name is expected to raise ArgumentNullException as well, the same
					// as null.
					if(ex is ArgumentNullException)
						FrameworkUnitTestAssertion.Assert(true, "Module name can't be empty");
					else
						FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetModuleNotExist()
		{
			string[] moduleNames = new string[]{"mod1", "mod2"};

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitModules(moduleNames);
				string moduleName = "Module3";

				try
				{
					RepositoryHelper.GetModule(stub.RepositoryFolderId, moduleName, true);
					FrameworkUnitTestAssertion.AssertAlways("GetModule returned for a missing module");
				}
				catch(Exception ex)
				{
					// Only a message holding this text counts as the expected outcome; any other
					// exception is reported as a failure.
					if(ex.Message.Contains(exceptionModuleNotexists))
						FrameworkUnitTestAssertion.Assert(true, "Module with name {0} does not exist", moduleName);
					else
						FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetModuleExists()
		{
			string[] moduleNames = new string[]{"mod1", "mod2"};

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitModules(moduleNames);
				string moduleName = "mod1";

				try
				{
					RepositoryModule module = RepositoryHelper.GetModule(stub.RepositoryFolderId, moduleName, true);
					// The returned project must carry the requested name, not merely be a non-null
					// result.
					FrameworkUnitTestAssertion.Assert(module.GetEntity().EntityName == moduleName, "Returns module with wrong name {0}", module.GetEntity().EntityName);
				
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		#endregion

		#region GetBranch test

		public void GetBranchNullName()
		{
			string[] branches = new string[]{"trunk", "branch1"};
			string moduleName = "module1";

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitBranches(moduleName, branches);

				try
				{
					RepositoryHelper.GetBranch(stub.RepositoryFolderId, moduleName, null);
				}
				catch(Exception ex)
				{
					if(ex is ArgumentNullException)
						FrameworkUnitTestAssertion.Assert(true, "Branch name can't be null");
					else
						FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetBranchEmptyName()
		{
			string[] branches = new string[]{"trunk", "branch1"};
			string moduleName = "module1";

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitBranches(moduleName, branches);

				try
				{
					RepositoryHelper.GetBranch(stub.RepositoryFolderId, moduleName, string.Empty);
				}
				catch(Exception ex)
				{
					// An empty branch name is expected to be rejected with ArgumentNullException,
					// the same as null.
					if(ex is ArgumentNullException)
						FrameworkUnitTestAssertion.Assert(true, "Branch name can't be empty");
					else
						FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetBranchNotExist()
		{
			string[] branches = new string[]{"trunk", "branch1"};
			string moduleName = "module1";

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitBranches(moduleName, branches);
				string branchName = "Branch3";

				try
				{
					RepositoryHelper.GetBranch(stub.RepositoryFolderId, moduleName, branchName);
					FrameworkUnitTestAssertion.AssertAlways("GetBranch returned for a missing branch");
				}
                catch (Exception ex)
                {
                    // Same rule as for projects: only a message holding the branch text counts as
                    // the expected outcome.
                    if (ex.Message.Contains(exceptionBranchNotexists))
                        FrameworkUnitTestAssertion.Assert(true, "Branch with name {0} does not exist", branchName);
                    else
                        FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetBranchExists()
		{
			string[] branches = new string[]{"trunk", "branch1"};
			string moduleName = "module1";

			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitBranches(moduleName, branches);
				string branchName = "branch1";

				try
				{
					RepositoryBranch branch = RepositoryHelper.GetBranch(stub.RepositoryFolderId, moduleName, branchName);
					// The returned branch must carry the requested name.
					FrameworkUnitTestAssertion.Assert(branch.GetEntity().EntityName == branchName, "Name {0} is not correct", branch.GetEntity().EntityName);
				
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		#endregion

		#region GetResource

		public void GetResourceEntityInTwoBranches()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				stub.Init();

				try
				{
					RepositoryResource res = RepositoryHelper.GetResource(stub.RepositoryFolderId, "module1", "Trunk", "ResourceId1", "Folder");
					// The same item id lives in both branches with different histories, so each
					// lookup must stay inside its own branch: R-2 in Trunk and R-6 in branch.
					FrameworkUnitTestAssertion.Assert(res.LastRevisionId == "R-2", "Returns resource with wrong LastRevisionId {0}", res.LastRevisionId);
					FrameworkUnitTestAssertion.Assert(res.FolderName == "Trunk", "Returns resource from another branch");
				
					res = RepositoryHelper.GetResource(stub.RepositoryFolderId, "module1", "branch", "ResourceId1", "Folder");
					FrameworkUnitTestAssertion.Assert(res.LastRevisionId == "R-6", "Returns resource with wrong LastRevisionId {0}", res.LastRevisionId);
					FrameworkUnitTestAssertion.Assert(res.FolderName == "branch", "Returns resource from another branch");
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetResourceEntityNotExistinBranch()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				stub.Init();

				try
				{
					RepositoryResource res = RepositoryHelper.GetResource(stub.RepositoryFolderId, "module1", "branch", "ResourceId7", "Folder");
					// ResourceId7 has no entry in branch, so null is expected instead of an
					// exception.
					FrameworkUnitTestAssertion.Assert(res == null, "Resource does not exit in branch");
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetResourceFromEmptyBranch()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				stub.InitEmptyTrunk();

				try
				{
					// The trunk holds no items at all; the lookup must give null, not throw on the
					// empty set.
					RepositoryResource res = RepositoryHelper.GetResource(stub.RepositoryFolderId, "module1", "Trunk", "ResourceId7", "Folder");
					FrameworkUnitTestAssertion.Assert(res == null, "Resource does not exit in branch");
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		#endregion

		#region GetFileForResource tests

		public void GetResourceFileTest1()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				RepositoryResource resource = stub.GetResourceForTest1();
				try
				{
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(resource);
					// Without a revision the newest file R-3 is expected; the next two calls check
					// that an exact match is returned as is.
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-3", "Returns resource file with wrong RevisionId {0}", file.RevisionId);

					file = RepositoryHelper.GetFileForResource(resource, "R-3");
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-3", "Returns resource file with wrong RevisionId {0}", file.RevisionId);

					file = RepositoryHelper.GetFileForResource(resource, "R-2");
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-2", "Returns resource file with wrong RevisionId {0}", file.RevisionId);
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetResourceFileTest2()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				RepositoryResource resource = stub.GetResourceForTest2();
				try
				{
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(resource);
					// In this data the item's last change is a deletion, so asking without a
					// revision must give null, not the last file saved before it.
					FrameworkUnitTestAssertion.Assert(file == null, "RepositoryResource was deleted");

					file = RepositoryHelper.GetFileForResource(resource, "R-4");
					FrameworkUnitTestAssertion.Assert(file == null, "RepositoryResource was deleted");

					file = RepositoryHelper.GetFileForResource(resource, "R-2");
					// Before the deletion the file is still reachable, so R-2 must return its own
					// revision.
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-2", "Returns resource file with wrong RevisionId {0}", file.RevisionId);
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		#region GetResourceFileForLastRevisionTest3

		public void GetResourceFileTest3()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				RepositoryResource resource = stub.GetResourceForTest3();
				try
				{
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(resource);
					// With no revision given, the newest file R-9 is expected, which shows the
					// item was added back after the deleted span.
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-9", "Returns resource file with wrong RevisionId {0}", file.RevisionId);

					file = RepositoryHelper.GetFileForResource(resource, "R-4");
					// fall inside the deleted span, so both must give null even though
					// R-3 had a file and a later exist.
					FrameworkUnitTestAssertion.Assert(file == null, "RepositoryResource was deleted");

					file = RepositoryHelper.GetFileForResource(resource, "R-5");
					FrameworkUnitTestAssertion.Assert(file == null, "RepositoryResource was deleted");

					file = RepositoryHelper.GetFileForResource(resource, "R-3");
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-3", "Returns resource file with wrong RevisionId {0}", file.RevisionId);

					file = RepositoryHelper.GetFileForResource(resource, "R-8");
					// Asking for R-8 must give the newest file at or before it, here R-7, so a
					// revision with no file of its own falls back to the previous stored one
					// rather than returning null.
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-7", "Returns resource file with wrong RevisionId {0}", file.RevisionId);
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}
		#endregion

		#region GetLastRevisionIdByDate tests
		public void GetLastRevisionIdByDateTestExist()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				stub.Init();

				try
				{
					DateTime date = stub.GetAllCheckins().First<RepositoryCheckin>(ch => ch.RevisionId == "R-3").CreatedOnDate;
					// One day before the check-in R-3, the newest earlier revision on Trunk must
					// be R-2.
					string revisionId = RepositoryHelper.GetLastRevisionIdByDate(stub.RepositoryFolderId, "module1", "Trunk",date.AddDays(-1));

					FrameworkUnitTestAssertion.Assert(revisionId == "R-2", "Retuns wrong revisionId");
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetLastRevisionIdByDateTestNotExist()
		{
			using (RepositoryTestResourcesProviderStub stub = new RepositoryTestResourcesProviderStub()) 
			{
				stub.Init();

				try
				{
					// Ten days back is expected to precede every check-in in the test data, so no
					// revision exists and null is expected.
					string revisionId = RepositoryHelper.GetLastRevisionIdByDate(stub.RepositoryFolderId, "module1", "Trunk",DateTime.Now.AddDays(-10));

					FrameworkUnitTestAssertion.Assert(revisionId == null, "Retuns wrong revisionId");
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}
		#endregion

		#region GetResourceFileForLastRevision tests
		public void GetResourceFileForLastRevision()
		{
			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitResourceFiles("Resource1", "R-5", new[]{"R-2", "R-4", "R-5"});
				try
				{
					RepositoryResource res = stub.GetAllResources()[0];
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(res);
					// The last revision passed to InitResourceFiles is R-5 and a file for R-5
					// exists, so the call without a revision must return that one.
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-5", "Returns file with wrong revisionId {0}", file.RevisionId);
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetResourceFileForNearestRevision()
		{
			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitResourceFiles("Resource1", "R-5", new[]{"R-2", "R-4", "R-5"});
				try
				{
					RepositoryResource res = stub.GetAllResources()[0];
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(res, "R-3");
					// R-3 has no file, so the nearest earlier one, R-2, is expected, not the later
					//
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-2", "Returns file with wrong revisionId {0}", file.RevisionId);
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetResourceFileForNotExistRevision()
		{
			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitResourceFiles("Resource1", "R-5", new[]{"R-2", "R-4", "R-5"});
				try
				{
					RepositoryResource res = stub.GetAllResources()[0];
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(res, "R-1");
					// R-1 is older than the first stored file R-2, so nothing exists yet and null
					// is expected.
					FrameworkUnitTestAssertion.Assert(file == null, " File with revison R-1 does not exist ");
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}

		public void GetResourceFileForNextRevision()
		{
			using (RepositoryTestDataProviderStub stub = new RepositoryTestDataProviderStub()) 
			{
				stub.InitResourceFiles("Resource1", "R-5", new[]{"R-2", "R-4", "R-5"});
				try
				{
					RepositoryResource res = stub.GetAllResources()[0];
					RepositoryResourceFile file = RepositoryHelper.GetFileForResource(res, "R-6");
					// R-6 is past the newest file R-5, so the lookup must clamp to R-5 instead of
					// returning null.
					FrameworkUnitTestAssertion.Assert(file.RevisionId == "R-5", "Returns file with wrong revisionId {0}", file.RevisionId);
				}
				catch(Exception ex)
				{
					FrameworkUnitTestAssertion.AssertAlways(ex.Message);
				}
			}
		}
		#endregion

		#region GetResourcesByRevisionId test

		public void GetResourcesByIdAfterRevertDeleting()
		{
			string moduleName = "Test Module for RevertCheckin";
			
			RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();
			
			BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
			SystemUserContext context = new SystemUserContext();

			try
			{
				//Create Module
				moduleName = provider.CreateModule();

				//Add report
				string revisionId1 = service.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add report");

				
				service.UpdateModuleFile(context, revisionId1, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
				service.Commit(context, revisionId1);
				
				//Update report
				string revisionId2 = service.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "update report");
				// The previous revision id is passed here so this change is stored as an update of
				// the file added in revisionId1.
				service.UpdateModuleFile(context, revisionId2, revisionId1, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
				service.Commit(context, revisionId2);

				//Delete report
				string revisionId3 = service.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "delete report");
				service.DeleteModuleFile(context, revisionId3, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
				service.Commit(context, revisionId3);
				
				//Revert
				service.RevertCheckin(context, moduleName, "Trunk", revisionId3);


				//New Flow
				string revisionId4 = service.StartCheckin(context, provider.GetTestSessionInfo(), moduleName, "Trunk", "add  flow");
				service.UpdateModuleFile(context, revisionId4, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID), null);
				service.Commit(context, revisionId4);

				// Items are read as of revisionId4, after the revert and the new flow, so exactly
				// two are expected.
				RepositoryResource[] resources = RepositoryHelper.GetResourcesByRevisionId(provider.RepositoryFolderId, moduleName, "Trunk", revisionId4);
				FrameworkUnitTestAssertion.Assert(resources.Length == 2, "Module {0} has 2 resources", moduleName);
				RepositoryResource resReport = resources.First<RepositoryResource>(res => res.Id== provider.REPORT_TEST_ID);
				FrameworkUnitTestAssertion.Assert(resReport != null, "Module {0} has a report", moduleName);

				// The report's file must also be readable at revisionId4, not only its listing.
				ModuleInfoFile reportFile = RepositoryHelper.GetModuleInfoFile(resReport, revisionId4);
				FrameworkUnitTestAssertion.Assert(reportFile != null , "a report is not null");

				RepositoryResource resFlow = resources.First<RepositoryResource>(res => res.Id == provider.FLOW_TEST_ID);
				FrameworkUnitTestAssertion.Assert(resFlow != null, "Module {0} has a flow", moduleName);
				reportFile = RepositoryHelper.GetModuleInfoFile(resFlow, revisionId4);
				FrameworkUnitTestAssertion.Assert(reportFile != null, "a flow is not null");
			
			}
			catch(Exception ex)
			{
				FrameworkUnitTestAssertion.AssertAlways(ex.Message);
			}
			finally
			{
				// The module is removed in finally so a failed run does not leave it behind for
				// the next run.
				provider.RemoveModule(moduleName);
			}

		}

		#endregion


		#endregion
	}

	/// <summary>
	/// Checks that revision ids sort by their order and that null sorts before any id.
	/// </summary>
	internal class RepositoryRevisionComparerTest: IUnitTest
	{
		#region Variables

		RevisionComparer comparer = new RevisionComparer();
		#endregion

		#region IComparer tests

		public void ComparerXYNull()
		{
			string x = null;
			string y = null;
			int result = comparer.Compare(x, y);
			// Two nulls compare equal.
			FrameworkUnitTestAssertion.Assert (result == 0, "Fail. Compare == 0 if X == null  && Y == null");
		}

		public void ComparerXNull()
		{
			string x = null;
			string y = "R-1";
			int result = comparer.Compare(x, y);
			// Null is smaller than any id, so the result must be exactly -1, not just any negative
			// value.
			FrameworkUnitTestAssertion.Assert (result == -1, "Fail. Compare == -1 if X == null  && Y != null");
		}

		public void ComparerYNull()
		{
			string x = "R-1";
			string y = null;
			int result = comparer.Compare(x, y);
			// A non-null id is larger than null, and the result must be exactly 1.
			FrameworkUnitTestAssertion.Assert (result == 1, "Fail. Compare == 1 if X != null  && Y == null");
		}

		public void ComparerXYEqual()
		{
			string x = "R-1";
			string y = "R-1";
			int result = comparer.Compare(x, y);
			FrameworkUnitTestAssertion.Assert (result == 0, "Fail. RevisionIds are equal");
		}

		public void ComparerTestXLessY()
		{
			string x = "R-1";
			string y = "R-2";
			int result = comparer.Compare(x, y);
			// Results are checked for exactly -1 and 1, so the comparer must return the sign, not
			// a difference.
			FrameworkUnitTestAssertion.Assert (result == -1, "Fail. Compare == -1 if R-1 < R-2");
		}

		public void ComparerXMoreY()
		{
			string x = "R-2";
			string y = "R-1";
			int result = comparer.Compare(x, y);
			FrameworkUnitTestAssertion.Assert (result == 1, "Fail. Compare == 1 if R-2 < R-1");
		}
		#endregion

		#region XLessOrEqualsY tests

		public void XLessOrEqualsYTestXYEqual()
		{
			string x = "R-1";
			string y = "R-1";
			bool res = RevisionComparer.XLessOrEqualsY(x, y);
			// Equal ids count as less or equal, so the result must be true.
			FrameworkUnitTestAssertion.Assert(res, "Fail. Compare == true if RevisionIds are equal");
		}
		public void XLessOrEqualsYTestXLessY()
		{
			string x = "R-1";
			string y = "R-2";
			bool res = RevisionComparer.XLessOrEqualsY(x, y);
			FrameworkUnitTestAssertion.Assert(res, "Fail. Compare == true as R-1 < R-2");
		}

		public void XLessOrEqualsYTestXMoreY()
		{
			string x = "R-2";
			string y = "R-1";
			bool res = RevisionComparer.XLessOrEqualsY(x, y);
			FrameworkUnitTestAssertion.Assert(!res, "Fail. Compare == true as R-2 > R-1");
		}

		public void XLessOrEqualsYTestXNull()
		{
			string x = null;
			string y = "R-1";

			bool res = RevisionComparer.XLessOrEqualsY(x, y);
			// Null counts as less than any id, so it is treated as coming before every revision.
			FrameworkUnitTestAssertion.Assert(res, "Fail. Compare == true as null < R-1");
		}

		public void XLessOrEqualsYTestYNull()
		{
			string x = "R-2";
			string y = null;
			bool res = RevisionComparer.XLessOrEqualsY(x, y);
			// Any id is larger than null, so the result must be false.
			FrameworkUnitTestAssertion.Assert(!res, "Fail. Compare == true as R-2 > null");
		}
		#endregion
    }
}
