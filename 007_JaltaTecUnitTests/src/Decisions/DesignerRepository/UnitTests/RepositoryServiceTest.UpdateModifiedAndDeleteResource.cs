/*
 * Runs repository check-in scenarios against BaseDesignerRepositoryService on a module that the
 * stub provider creates, always on the "Trunk" branch. Each test starts a check-in, then adds,
 * updates or deletes the provider's report file, and then commits or cancels. It reads the result
 * back through the service (GetModuleInfo, GetModuleResources) and through RepositoryHelper
 * lookups of the resource, the branch and its check-in objects. Every test registers a
 * SystemUserContext with UserContextHolder before its try block, and unregisters it and removes
 * the module in finally. Any unexpected exception in a test body is turned into a failure through
 * FrameworkUnitTestAssertion.AssertAlways with the exception message.
 */
using System;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;


namespace Decisions.DesignerRepository.UnitTests
{
    // all the tests are based upon BaseDesignerRepositoryService class
    partial class RepositoryServiceTest : IUnitTest
    {
        /// <summary>
        /// Checks that a commit built on a stale base revision is rejected. The file is added and
        /// committed at revisionId. Two check-ins are then opened from that state, and revisionId3
        /// updates and commits first. revisionId1 then tries to update with revisionId as its base,
        /// and the resource must end up at revisionId3 with a single file.
        /// </summary>
        public void UpdateModifiedResource()
        {
            // This placeholder is replaced by the name CreateModule returns. It is only what
            // RemoveModule receives in finally if CreateModule throws first.
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            // Registration happens before the try so that the UnRegister in finally always pairs
            // with it, even when module creation fails.
            UserContextHolder.Register(userContext);
            try
            {
                moduleName = provider.CreateModule();
                string revisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                // The third argument is null for a brand-new file, where later updates pass the
                // revision the file was last committed on.
                service.UpdateModuleFile(userContext, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                RepositoryResource resource = RepositoryHelper.GetResource(provider.RepositoryFolderId, moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                // Before Commit the resource record exists but has no LastRevisionId, so a
                // resource only gets a revision once its check-in completes.
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");
                service.Commit(userContext, revisionId);
                

                // Both check-ins are opened before either one commits, so both start from the
                // state committed at revisionId. This overlap is what sets up the conflict tested
                // below.
                string revisionId1 = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
                string revisionId3 = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Update Report Test without preview");
                // revisionId3 names revisionId as the base it updates from, which matches the
                // resource's current committed revision, so this update and commit are expected to
                // succeed.
                service.UpdateModuleFile(userContext, revisionId3, revisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);

                service.Commit(userContext, revisionId3);
                try
                {
                    // revisionId1 also claims revisionId as its base, but the resource is now at
                    // revisionId3. The test does not fail here if nothing is thrown; the
                    // LastRevisionId assertions below are what check the outcome.
                    service.UpdateModuleFile(userContext, revisionId1, revisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                    service.Commit(userContext, revisionId1);
                }
                catch(Exception e)
                {
                    // Only an exception whose inner message reports the modification conflict is
                    // accepted. Any other failure is reported with the outer exception's message.
                    if (!e.InnerException.Message.Contains("was modified. You have to update it"))
                        FrameworkUnitTestAssertion.AssertAlways(e.Message);
                }
                // The resource is re-read because the earlier instance was fetched before any
                // commit and would not show the later revision.
                resource = RepositoryHelper.GetResource(provider.RepositoryFolderId, moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId3, "LastRevisionId == {0}", revisionId3);

                // The null third argument is passed for every GetModuleInfo call in these tests.
                var info = service.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(info != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(info.LastRevisionId == revisionId3, "ModuleInfo.LastRevisionId =={0}", revisionId3);
                FrameworkUnitTestAssertion.Assert(!info.Files.IsEmpty(), "ModuleInfo.Files is not empty");
                // Updating an existing file replaces it rather than adding a second one, so the
                // module still lists exactly one file.
                FrameworkUnitTestAssertion.Assert(info.Files.Length == 1, "ModuleInfo.Files has 1 file");

                var moduleResources = service.GetModuleResources(userContext, moduleName, "Trunk");
                var branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                // The branch folder's check-in objects are searched for the committed update.
                // First throws if no check-in has that revision id, and the outer catch then
                // reports that as a failure.
                var modifiedCheckin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch =>  ch.RevisionId == revisionId3);
                FrameworkUnitTestAssertion.Assert(!moduleResources.IsEmpty(), "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(moduleResources[0].TypeName == provider.GetElementRegistrationTypeName(), "TypeName == {0}", provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(moduleResources[0].Id == provider.REPORT_TEST_ID, "Id == {0}", provider.REPORT_TEST_ID);
                // ModifiedOnRevisionId must point to the later committed update, not to the
                // original add at revisionId.
                FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedOnRevisionId == revisionId3, "ModifiedOnVersionNumber == {0}", revisionId3);
                FrameworkUnitTestAssertion.Assert(moduleResources[0].HasPreview == false, "HasPreview == fasle");
                // The resource's ModifiedDate must equal the CreatedOnDate of the check-in that
                // last changed it. This ties the resource timestamp to that check-in record.
                FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedDate == modifiedCheckin.CreatedOnDate, "ModifiedDate == {0}", modifiedCheckin.CreatedOnDate);
                FrameworkUnitTestAssertion.Assert(modifiedCheckin.State == "Completed", "Checkin is COMPLETED");
            }
            catch (Exception ex)
            {
                // Catches failures from any step above, including First finding no match or a null
                // result being dereferenced, and reports the message.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(userContext, true);
                // Removes the test module even after a failure so that later tests start without
                // it.
                provider.RemoveModule(moduleName);
            }
        }

        // ========================================================================================

        public void DeleteResourceCancel()
        {
            // Checks that cancelling a delete check-in leaves the committed resource untouched.
            // After the add is committed, a delete is staged and cancelled. The module, the
            // resource list and the resource record must all still point to addRevisionId, the
            // resource must not be flagged deleted, and the delete check-in must be in state
            // "Cancelled".
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();

            // Both ids start empty so they are defined for the lookups below even if a step throws
            // before assigning them.
            string delRevisionId = string.Empty; string addRevisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            UserContextHolder.Register(userContext);
            try
            {
                moduleName = provider.CreateModule();
                addRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, addRevisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                service.Commit(userContext, addRevisionId);

                delRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report Test");
                service.DeleteModuleFile(userContext, delRevisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                // Cancel replaces Commit here, so the staged DeleteModuleFile must not take
                // effect.
                service.Cancel(userContext, delRevisionId);
                
                var branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                // The add check-in is fetched so its CreatedOnDate can be compared with the
                // resource's ModifiedDate below.
                var modifiedCheckin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == addRevisionId);

                var moduleInfo = service.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == addRevisionId, "ModuleInfo.LastRevisionId =={0}", addRevisionId);

                var moduleResources = service.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!moduleResources.IsEmpty(), "Module  {0} has one resource", moduleName);
                FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1, "Module  {0} has one resource", moduleName);
                FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedOnRevisionId == addRevisionId, "ModifiedOnRevisionId == {0}", addRevisionId);
                FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedDate == modifiedCheckin.CreatedOnDate, "ModifiedDate == {0}", modifiedCheckin.CreatedOnDate);

                var resource = RepositoryHelper.GetResource(provider.RepositoryFolderId, moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == addRevisionId, "LastRevisionId == {0}", addRevisionId);
                // ResourceDeleted stays false because the delete was only staged in a check-in
                // that never committed.
                FrameworkUnitTestAssertion.Assert(resource.ResourceDeleted == false, "Resource is not deleted");

                // A cancelled check-in is still listed among the branch folder's check-in objects,
                // so First can find it by its revision id.
                var deleteCheckInCancelled = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == delRevisionId);
                FrameworkUnitTestAssertion.Assert(deleteCheckInCancelled.State == "Cancelled", "Checkin is canceled");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(userContext, true);
                provider.RemoveModule(moduleName);
            }

        }

        // ========================================================================================

        public void DeleteResourceException()
        {
            // Same scenario as the cancel test, but the delete is committed through
            // RepositoryServerCommitFails, whose commit is expected to throw. The test asserts the
            // same end state as an explicit cancel: resource unchanged, not deleted, and the
            // delete check-in marked "Cancelled".
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();

            string delRevisionId = string.Empty; string addRevisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            UserContextHolder.Register(userContext);
            try
            {
                moduleName = provider.CreateModule();
                addRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, addRevisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                service.Commit(userContext, addRevisionId);

                try
                {
                    // It is built on the same repository folder id, so the state its failed commit
                    // leaves behind is visible to the ordinary service and RepositoryHelper reads
                    // below.
                    var serverCommitFails = new RepositoryServerCommitFails(provider.RepositoryFolderId);
                    delRevisionId = serverCommitFails.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report Test");
                    serverCommitFails.DeleteModuleFile(userContext, delRevisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                    // Any exception from these three calls is swallowed, since the failure is the
                    // expected path. If StartCheckin itself throws, delRevisionId stays empty and
                    // the check-in lookup below throws, which the outer catch reports.
                    serverCommitFails.Commit(userContext, delRevisionId);
                }
                catch (Exception)
                { }

                var branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                var modifiedCheckin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == addRevisionId);

                var moduleInfo = service.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                // The module's last revision must stay at the add, so the failed commit does not
                // advance the module.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == addRevisionId, "ModuleInfo.LastRevisionId =={0}", addRevisionId);

                var moduleResources = service.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!moduleResources.IsEmpty(), "Module  {0} has one resource", moduleName);
                FrameworkUnitTestAssertion.Assert(moduleResources.Length == 1, "Module  {0} has one resource", moduleName);
                FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedOnRevisionId == addRevisionId, "ModifiedOnRevisionId == {0}", addRevisionId);
                FrameworkUnitTestAssertion.Assert(moduleResources[0].ModifiedDate == modifiedCheckin.CreatedOnDate, "ModifiedDate == {0}", modifiedCheckin.CreatedOnDate);

                var resource = RepositoryHelper.GetResource(provider.RepositoryFolderId, moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == addRevisionId, "LastRevisionId == {0}", addRevisionId);
                // The delete must not have been applied by the failing commit.
                FrameworkUnitTestAssertion.Assert(resource.ResourceDeleted == false, "Resource is not deleted");

                var deleteCheckInCancelled = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == delRevisionId);
                // A failed commit must leave its check-in in "Cancelled" state, the same as an
                // explicit Cancel, rather than in any other state.
                FrameworkUnitTestAssertion.Assert(deleteCheckInCancelled.State == "Cancelled", "Checkin is canceled");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(userContext, true);
                provider.RemoveModule(moduleName);
            }

        }

        // ========================================================================================

        public void DeleteResourceSuccess()
        {
            // Checks a committed delete. The module advances to delRevisionId and lists no files,
            // and GetModuleResources returns nothing. RepositoryHelper.GetResource still returns a
            // record for the file, stamped with delRevisionId and flagged ResourceDeleted, and the
            // delete check-in is "Completed".
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity provider = new RepositoryResourcesProviderStubForTestActivity();

            string delRevisionId = string.Empty, addRevisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            var userContext = new SystemUserContext();
            UserContextHolder.Register(userContext);
            try
            {
                moduleName = provider.CreateModule();

                addRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, addRevisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                service.Commit(userContext, addRevisionId);

                delRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report Test");
                service.DeleteModuleFile(userContext, delRevisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                service.Commit(userContext, delRevisionId);

                var branch = RepositoryHelper.GetBranch(provider.RepositoryFolderId, moduleName, "Trunk");
                var moduleInfo = service.GetModuleInfo(userContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                // Unlike the cancel and failure cases, the delete commit becomes the module's last
                // revision.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == delRevisionId, "ModuleInfo.LastRevisionId =={0}", delRevisionId);
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                var moduleResources = service.GetModuleResources(userContext, moduleName, "Trunk");
                // Service-level listings exclude the deleted resource, while the RepositoryHelper
                // lookup below still finds its record.
                FrameworkUnitTestAssertion.Assert(moduleResources.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                var resource = RepositoryHelper.GetResource(provider.RepositoryFolderId, moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                // The deleted record's LastRevisionId is the delete check-in, so deletion counts
                // as the resource's latest revision.
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == delRevisionId, "LastRevisionId == {0}", delRevisionId);
                // The assertion passes only when the ResourceDeleted flag is set.
                FrameworkUnitTestAssertion.Assert(resource.ResourceDeleted, "Resource is not deleted");
                var deleteCheckIn = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == delRevisionId);
                // The delete check-in must reach state "Completed", the same state the update test
                // expects for a successful commit.
                FrameworkUnitTestAssertion.Assert(deleteCheckIn.State == "Completed", "Checkin is committed");                
            }
            catch(Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(userContext, true);
                provider.RemoveModule(moduleName);
            }
        }
    }
}
