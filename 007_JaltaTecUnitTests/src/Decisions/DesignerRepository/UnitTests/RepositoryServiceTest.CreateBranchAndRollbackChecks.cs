/*
 * Tests the branch-creation and rollback rules of BaseDesignerRepositoryService against real
 * modules made by a stub provider. Each test creates a fresh module and drives the service through
 * StartCheckin, UpdateModuleFile or DeleteModuleFile, and then Commit or Cancel. It then either
 * checks the branches and file revision stamps that result, or expects a call to fail with a
 * message containing specific text. In the failure tests, any other message, or reaching the line
 * just after the call that should throw, is reported through AssertAlways. Every test removes its
 * module in a finally block, and the branch tests also register a SystemUserContext with
 * UserContextHolder for the duration of the work.
 */
using System;
using System.Linq;
using System.Threading;
using Decisions.Enterprise.Types;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.EntityID;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace Decisions.DesignerRepository.UnitTests
{
    internal partial class RepositoryServiceTest : IUnitTest
    {
        /// <summary>
        /// Builds a two-commit Trunk history: the first commit adds a report, a flow and a form,
        /// and the second deletes the form. It then branches from Trunk and checks three things:
        /// the module has exactly two branches, the new branch holds only the two surviving files,
        /// each file is stamped with the branch's initial revision, and the check-in recorded for
        /// that revision is Completed.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void CreateBranchSuccess()
        {
            // Starts as a literal so that the finally block has a name to pass to RemoveModule
            // even if CreateModule throws before the real module name is assigned.
            string moduleName = "Test Module";
            // The provider supplies the module, session info, the report, flow and form IDs, and
            // the file payloads. Its RepositoryFolderId ties the service and RepositoryHelper to
            // the same repository folder.
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            //checkin
            string checkin = string.Empty;
            // Bound to the provider's folder, so branches and files created through this service
            // are the ones RepositoryHelper.GetBranch reads below.
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            // Registered before the try so that the finally block can always unregister it,
            // whether the test passes, fails an assertion or throws.
            UserContextHolder.Register( context );
            try
            {
                //create a module
                moduleName = provider.CreateModule();
                //start checkin
                checkin = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects" );
                //create new report 
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.REPORT_TEST_ID,
                    provider.GetReportName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.REPORT_TEST_ID )
                    );
                //create new flow 
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.FLOW_TEST_ID,
                    provider.GetFlowName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.FLOW_TEST_ID )
                    );
                //create new form
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.FORM_TEST_ID,
                    provider.GetFormName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.FORM_TEST_ID )
                    );
                // The branch assertions below expect the report and flow to be present, so this
                // first check-in is committed before any branching.
                service.Commit( context, checkin );

                //delete new form
                string checkin2 = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete form" );
                // Removing the form in a separate, second check-in means Trunk's latest state
                // differs from its first commit. The branch must then reflect the net result and
                // not every file ever added.
                service.DeleteModuleFile(
                    context,
                    checkin2,
                    provider.GetElementRegistrationTypeName(),
                    provider.FORM_TEST_ID
                    );
                // After this commit Trunk holds the report and the flow. The form added in the
                // first check-in no longer exists.
                service.Commit( context, checkin2 );
                string newBranchName = "New Branch";
                //create a branch
                service.CreateBranch( context, provider.GetTestSessionInfo(), moduleName, "Trunk", newBranchName );
                // Read back after CreateBranch to confirm the new branch is listed next to the one
                // it was made from.
                string[] branches = service.GetBranches( context, moduleName );
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( branches ), "Module {0} has 2 branches", moduleName );
                // Expected count: Trunk plus the one new branch, which gives 2.
                FrameworkUnitTestAssertion.Assert( branches.Length == 2, "Module {0} has 2 branches", moduleName );
                FrameworkUnitTestAssertion.Assert( branches.Contains( "Trunk" ), "Module {0} has TRUNK branch", moduleName );
                FrameworkUnitTestAssertion.Assert( branches.Contains( newBranchName ), "Module {0} has {1} branch", moduleName, newBranchName );
                // Fetched directly from the repository folder because its InitialRevisionId is the
                // value every file in the new branch is compared against.
                var newBranch = RepositoryHelper.GetBranch( provider.RepositoryFolderId, moduleName, newBranchName );
                FrameworkUnitTestAssertion.Assert( newBranch != null, "Module {0} has  branche {1}", moduleName, newBranchName );
                //list of the module resource - report and flow
                ModuleInfoFile[] files = service.GetModuleResources( context, moduleName, newBranchName );
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( files ), "GetModuleResourcesd for branch {0} has 2 resources", newBranchName );
                // Three files added in the first check-in minus the form deleted in the second
                // leaves 3 - 1 = 2 resources for the branch.
                FrameworkUnitTestAssertion.Assert( files.Length == 2, "GetModuleResourcesd for branch {0} has 2 resources", newBranchName );
                //report from module
                ModuleInfoFile reportModuleInfo = files.FirstOrDefault( info => info.Id == provider.REPORT_TEST_ID );
                FrameworkUnitTestAssertion.Assert( reportModuleInfo != null, "Branch {0} has a report", newBranchName );
                // Files copied into the new branch are stamped with the branch's own initial
                // revision, not with the Trunk check-in that first created them.
                FrameworkUnitTestAssertion.Assert( reportModuleInfo.ModifiedOnRevisionId == newBranch.InitialRevisionId, "report.ModifiedOnRevisionId == branch.InitialRevisionId" );
                //flow from module
                ModuleInfoFile flowModuleInfo = files.FirstOrDefault( info => info.Id == provider.FLOW_TEST_ID );
                // Same rule as for the report: the flow must exist in the branch and carry the
                // branch's initial revision.
                FrameworkUnitTestAssertion.Assert( flowModuleInfo != null, "Branch {0} has a flow", newBranchName );
                FrameworkUnitTestAssertion.Assert( flowModuleInfo.ModifiedOnRevisionId == newBranch.InitialRevisionId, "flow.ModifiedOnRevisionId == branch.InitialRevisionId" );

                // check Checkin object
                RepositoryCheckin newBranchRepositoryCheckin = newBranch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>( false, true ).First(ch => ch.RevisionId == newBranch.InitialRevisionId);
                // The check-in record is found among the branch folder's RepositoryCheckin objects
                // by matching RevisionId to the branch's InitialRevisionId. First throws if no
                // record matches, and that exception lands in the catch below.
                FrameworkUnitTestAssertion.Assert( newBranchRepositoryCheckin.State == "Completed", "Checkin is COMPLETED" );
            }
            catch (Exception e)
            {
                // Any exception from the steps above, including a failed First lookup, is turned
                // into a test failure carrying its message.
                FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                // Unregistering and module removal run in finally, so repository data and the
                // registered context don't leak into later tests even when an assertion or call
                // fails.
                UserContextHolder.UnRegister( context );
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Creates a module with one committed check-in, then tries to create a branch named Trunk
        /// from Trunk. It expects an "already exists" error, and expects that the failed attempt
        /// leaves the module with only its original branch.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void CreateBranchDublicateName()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            // Trunk is used as the duplicate because every module in these tests already has a
            // Trunk branch once its first check-in starts there.
            var existedBranchName = "Trunk";
            UserContextHolder.Register( context );
            try
            {
                //create a module
                moduleName = provider.CreateModule();
                //start checkin
                string checkin = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add objects" );
                //create new report 
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.REPORT_TEST_ID,
                    provider.GetReportName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.REPORT_TEST_ID )
                    );
                //create new flow 
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.FLOW_TEST_ID,
                    provider.GetFlowName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.FLOW_TEST_ID )
                    );
                //create new form
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.FORM_TEST_ID,
                    provider.GetFormName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.FORM_TEST_ID )
                    );
                // Committed so the module has real Trunk content when the duplicate branch attempt
                // runs.
                service.Commit( context, checkin );
                //create a branch
                service.CreateBranch( context, provider.GetTestSessionInfo(), moduleName, "Trunk", existedBranchName );
                // Reaching this line means CreateBranch accepted a duplicate name, which the test
                // reports as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Create a new branch with dublicate name" );
            }
            catch (Exception e)
            {
                //check exception message
                if ( !e.Message.Contains( string.Format( "A branch with name {0} already exists in the module {1}", existedBranchName, moduleName ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
                //only 1 branch
                string[] branches = service.GetBranches( context, moduleName );
                // The catch block also checks the repository state: a rejected duplicate must not
                // have added a second branch.
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( branches ), "Module {0} has 1 branche", moduleName );
                // Exactly one branch, meaning that the failed CreateBranch call left nothing
                // behind.
                FrameworkUnitTestAssertion.Assert( branches.Length == 1, "Module {0} has 1 branche", moduleName );
                FrameworkUnitTestAssertion.Assert( branches.Contains( "Trunk" ), "Module {0} has TRUNK branch", moduleName );
            }
            finally
            {
                UserContextHolder.UnRegister( context );
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Calls CreateBranch on a fresh module, naming a source branch that was never created, and
        /// expects a "does not exist" error.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void CreateBranchFromNotExistedBranch()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            // No check-in ever touches this name, so the module has no branch called this when
            // CreateBranch runs.
            var notExistedBranchName = "NotExistedBranch";
            UserContextHolder.Register( context );
            try
            {
                //create a module
                moduleName = provider.CreateModule();

                //create a branch from not existed branch
                service.CreateBranch( context, provider.GetTestSessionInfo(), moduleName, notExistedBranchName, "newBranch" );
                // Reaching this line means branching from a missing source branch succeeded, which
                // the test treats as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Create a new branch from not existed branch" );
            }
            catch (Exception e)
            {
                //check exception message
                if ( !e.Message.Contains( string.Format( "A branch with name {0} does not exist in the repository", notExistedBranchName ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                UserContextHolder.UnRegister( context );
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Commits a report to Trunk, then opens a second Trunk check-in that adds a flow. It
        /// creates a branch while that check-in is still open, then commits it. The branch must
        /// contain only the committed report, while Trunk ends up with both files.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void CreateBranchWhenUpdateHappens()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            UserContextHolder.Register( context );
            var newBranchName = "newBranch";
            try
            {
                //create a module
                moduleName = provider.CreateModule();
                //start checkin
                string checkin = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk",
                    "Add Report Test without preview" );
                //new report
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.REPORT_TEST_ID,
                    provider.GetReportName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.REPORT_TEST_ID )
                    );
                // After this commit, Trunk's committed state is the report alone. That is the
                // state the branch is expected to copy.
                service.Commit( context, checkin );

                //create new branch 
                Exception createBranchError = null;
                // The thread is only constructed here. Its start is delayed until checkin2 is
                // open, so the branch is created in the middle of an unfinished check-in.
                Thread createBranchThread = new Thread( () =>
                {
                    try
                    {
                        // Runs on a separate thread but shares the same service, context and
                        // module name captured from the test method.
                        service.CreateBranch( context, provider.GetTestSessionInfo(), moduleName, "Trunk", newBranchName );
                    }
                    catch (Exception ex)
                    {
                        // The exception is stored in a captured variable because it cannot
                        // propagate out of the thread. Join below guarantees that this write is
                        // visible to the test thread before it is read.
                        createBranchError = ex;
                    }
                } );

                // Opened on Trunk before the branch thread runs, so this check-in is pending when
                // CreateBranch executes.
                string checkin2 = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk",
                    "Update Report Test" );
                service.UpdateModuleFile(
                    context,
                    checkin2,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.FLOW_TEST_ID,
                    provider.GetFlowName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.FLOW_TEST_ID )
                    );

                // The thread starts only now, while checkin2 is open with the flow already added,
                // so the branch is created from Trunk during an unfinished check-in. An exception
                // thrown on this thread is rethrown here after the join.
                createBranchThread.Start();
                createBranchThread.Join();
                // Rethrown on the test thread so that a CreateBranch failure reaches the outer
                // catch and fails the test with its message.
                if ( createBranchError != null )
                    throw createBranchError;
                // Committed only after the branch exists, so this revision must not appear in the
                // new branch.
                service.Commit(context, checkin2);
                //check Trunk module - module not updated
                ModuleInfo moduleInfo = service.GetModuleInfo( context, moduleName, null );
                FrameworkUnitTestAssertion.Assert( moduleInfo != null, "ModuleInfo is not null" );
                // The ID returned by StartCheckin doubles as the revision ID once committed. That
                // is why it can be compared with LastRevisionId and ModifiedOnRevisionId.
                FrameworkUnitTestAssertion.Assert( moduleInfo.LastRevisionId == checkin2, "ModuleInfo.LastRevisionId =={0}",
                    checkin2 );
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( moduleInfo.Files ), "ModuleInfo.Files is not empty" );
                // Trunk has the report from the first check-in plus the flow from the second,
                // which gives 2 files.
                FrameworkUnitTestAssertion.Assert( moduleInfo.Files.Length == 2, "ModuleInfo.Files has 2 files" );
                //list of the module resource - report and flow
                ModuleInfoFile[] files = service.GetModuleResources( context, moduleName, "Trunk" );
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( files ), "GetModuleResources for module {0} has 2 resources", moduleName );
                FrameworkUnitTestAssertion.Assert( files.Length == 2, "GetModuleResourcesd for module {0} has 2 resources", moduleName );
                //report from module
                ModuleInfoFile reportModuleInfo = files.FirstOrDefault( info => info.Id == provider.REPORT_TEST_ID );
                FrameworkUnitTestAssertion.Assert( reportModuleInfo != null, "Branch {0} has a report", "Trunk" );
                // checkin2 touched only the flow, so the report keeps the revision of the first
                // check-in.
                FrameworkUnitTestAssertion.Assert( reportModuleInfo.ModifiedOnRevisionId == checkin, "report.ModifiedOnRevisionId ==  {0}",
                    checkin );
                //flow from module
                ModuleInfoFile flowModuleInfo = files.FirstOrDefault( info => info.Id == provider.FLOW_TEST_ID );
                FrameworkUnitTestAssertion.Assert( flowModuleInfo != null, "Branch {0} has a flow", "Trunk" );
                // The flow was added in checkin2, so its stamp is that revision.
                FrameworkUnitTestAssertion.Assert( flowModuleInfo.ModifiedOnRevisionId == checkin2, "flow.ModifiedOnRevisionId ==  {0}",
                    checkin2 );

                //check new branch module -  module updated
                moduleInfo = service.GetModuleInfo( context, moduleName, newBranchName );
                // The new branch was copied while checkin2 was still open, so its module info must
                // exist and reflect only committed content.
                FrameworkUnitTestAssertion.Assert( moduleInfo != null, "ModuleInfo is not null" );
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( moduleInfo.Files ), "ModuleInfo.Files is not empty" );
                // One file: the branch sees only the report, because the flow was still
                // uncommitted in checkin2 when the branch was made.
                FrameworkUnitTestAssertion.Assert( moduleInfo.Files.Length == 1, "ModuleInfo.Files has 1 file" );
                //list of the module resource - report only
                files = service.GetModuleResources( context, moduleName, newBranchName );
                FrameworkUnitTestAssertion.Assert( !ArrayUtilities.IsEmpty( files ), "GetModuleResourcesd for module {0} has 1 resource", moduleName );
                // GetModuleResources must agree with GetModuleInfo for the branch, which means a
                // single resource.
                FrameworkUnitTestAssertion.Assert( files.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName );
                //report from module
                reportModuleInfo = files.FirstOrDefault( info => info.Id == provider.REPORT_TEST_ID );
                // That single resource must be the report committed before the branch was created.
                FrameworkUnitTestAssertion.Assert( reportModuleInfo != null, "Branch {0} has a report", newBranchName );
            }
            catch (Exception e)
            {
                // Any exception here is reported as a failure with its message, including one
                // rethrown from the branch thread.
                FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                // Runs whether the branch thread succeeded or not, so the module and both of its
                // branches are removed.
                UserContextHolder.UnRegister( context );
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Creates a real module, then asks for a rollback on a module name that does not exist,
        /// and expects a "does not exist" error.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void RollbackWrongModuleName()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            // Differs from the name CreateModule returns, so the rollback targets a module that
            // was never created.
            var wrongModuleName = "WrongModuleName";
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            try
            {
                //create a module
                moduleName = provider.CreateModule();

                //Act - rollback to not existing module
                service.RollbackModuleToRevision(context, provider.GetTestSessionInfo(), wrongModuleName, "Trunk", "R-1");
                // Reaching this line means the rollback on an unknown module succeeded, which the
                // test reports as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Rollback not existing module");
            }
            catch (Exception e)
            {
                // The expected message calls the module a project, so the text checked here says
                // "project".
                if ( !e.Message.Contains( string.Format( "A project with name {0} does not exist in the repository", wrongModuleName ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Rolls back an existing module on a branch name that was never created, and expects a
        /// "does not exist" error for the branch.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void RollbackWrongBranchName()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var wrongBranchName = "WrongBranchName";
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            try
            {
                //create a module
                moduleName = provider.CreateModule();

                //Act - rollback to not existing branch
                service.RollbackModuleToRevision( context, provider.GetTestSessionInfo(), moduleName, wrongBranchName, "R-1" );
                // Reaching this line means the rollback on an unknown branch succeeded, which the
                // test reports as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Rollback not existing branch" );
            }
            catch (Exception e)
            {
                // Only this message counts as the expected failure. Any other exception text is
                // reported with AssertAlways.
                if ( !e.Message.Contains( string.Format( "A branch with name {0} does not exist in the repository", wrongBranchName ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Asks for a rollback to a newly generated revision ID that no check-in of this module
        /// produced, and expects a "does not exist" error.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void RollbackWrongRevisionId()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            // Declared outside the try so that the catch block can put the ID into the expected
            // message.
            var wrongRevisionId = string.Empty;
            try
            {
                //create a module
                moduleName = provider.CreateModule();
                // Uses the same "R-" prefix as revision IDs, so the ID looks valid but was issued
                // after the module was created and belongs to none of its check-ins.
                wrongRevisionId = EntityIDService.Instance.GetNextID( context, "R-" );
                //Act - rollback to not existing revision
                service.RollbackModuleToRevision( context, provider.GetTestSessionInfo(), moduleName, "Trunk", wrongRevisionId );
                // Reaching this line means the rollback to an unknown revision succeeded, which
                // the test reports as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Rollback to not existing revision" );
            }
            catch (Exception e)
            {
                // The expected text includes the generated ID, so the test confirms the service
                // rejected this exact revision.
                if ( !e.Message.Contains( string.Format( "Can't rollback to revision {0} because it does not exist for project", wrongRevisionId ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Commits one check-in, then asks for a rollback to that same revision, which is already
        /// the latest. The test expects the rollback to be refused.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void RollbackToLastRevisionId()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            // Declared outside the try so the catch block can build the expected message from the
            // committed revision ID.
            string checkin = string.Empty;
            try
            {
                //create a module
                moduleName = provider.CreateModule();

                //add new report to this module
                checkin = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test" );
                //new report
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.REPORT_TEST_ID,
                    provider.GetReportName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.REPORT_TEST_ID )
                    );
                // After this commit, checkin is Trunk's last revision, which is the case the
                // rollback below must reject.
                service.Commit( context, checkin );

                //Act - rollback to last revision
                service.RollbackModuleToRevision( context, provider.GetTestSessionInfo(), moduleName, "Trunk", checkin );
                // Reaching this line means rolling back to the current revision succeeded, which
                // the test reports as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Rollback to last revision" );
            }
            catch (Exception e)
            {
                // Only the common prefix of the message is matched, so any refusal reason for this
                // revision passes.
                if ( !e.Message.Contains( string.Format( "Can't rollback to revision {0}", checkin ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                //delete module
                provider.RemoveModule( moduleName );
            }
        }

        /// <summary>
        /// Opens a check-in, adds a report, cancels the check-in instead of committing it, and
        /// expects a rollback to that revision to be refused.
        /// </summary>
        [UnitTestCodeDiscovery( Group = 3001 )]
        public void RollbackToNotCompletedRevisionId()
        {
            string moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            var service = new BaseDesignerRepositoryService( provider.RepositoryFolderId );
            var context = new SystemUserContext();
            string checkin = string.Empty;
            try
            {
                //create a module
                moduleName = provider.CreateModule();

                //add new report to this module
                checkin = service.StartCheckin( context, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test" );
                //new report
                service.UpdateModuleFile(
                    context,
                    checkin,
                    null,
                    provider.GetElementRegistrationTypeName(),
                    provider.REPORT_TEST_ID,
                    provider.GetReportName(),
                    provider.GetObjectPath(),
                    provider.GetObjectFileData( provider.REPORT_TEST_ID )
                    );
                // Cancelling leaves this revision never completed, so it is not a valid rollback
                // target.
                service.Cancel(context, checkin);

                //Act - rollback to not completed revision
                service.RollbackModuleToRevision( context, provider.GetTestSessionInfo(), moduleName, "Trunk", checkin );
                // Reaching this line means the rollback to a cancelled revision succeeded, which
                // the test reports as a failure.
                FrameworkUnitTestAssertion.AssertAlways( "Rollback to not completed revision" );
            }
            catch (Exception e)
            {
                // Matches only the message prefix with the cancelled revision's ID, so any refusal
                // reason for it is accepted.
                if ( !e.Message.Contains( string.Format( "Can't rollback to revision {0}", checkin ) ) )
                    FrameworkUnitTestAssertion.AssertAlways( e.Message );
            }
            finally
            {
                //delete module
                provider.RemoveModule( moduleName );
            }
        }
    }
}
