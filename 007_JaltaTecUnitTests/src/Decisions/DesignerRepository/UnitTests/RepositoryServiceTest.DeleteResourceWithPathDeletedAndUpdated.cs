/*
 * Tests how BaseDesignerRepositoryService handles deleted resources, using a stub provider and a
 * registered SystemUserContext. Each test drives check-ins through StartCheckin, then
 * UpdateModuleFile or DeleteModuleFile, then Commit, all tied together by the revision id that
 * StartCheckin returns. It then checks two views: the service's own (GetModuleInfo,
 * GetModuleResources) and the stored records read straight from the provider's folder (GetResource
 * and the branch's RepositoryCheckin objects). The last two tests race two open check-ins on one
 * resource and expect the later commit to be rejected and its check-in cancelled. Each finally
 * block unregisters the context and removes the modules it made.
 */
using System;
using System.Linq;
using NUnit.Framework;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
namespace Decisions.DesignerRepository.UnitTests
{
    partial class RepositoryServiceTest : IUnitTest
    {
        /// <summary>
        /// Deletes a committed report in the dotted module "a.b.c" and re-adds it. It then adds and
        /// deletes a flow in "a.b". After each delete, the module listings must be empty while the
        /// raw resource record remains and is flagged as deleted.
        /// </summary>
        public void DeleteResourceSuccessModuleNameWithPath()
        {
            // The finally block removes "a.b.c", "a.b" and "a", one for each prefix of this dotted
            // name, although only "a.b.c" is created explicitly here.
            var moduleName = "a.b.c";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            string delRevisionId = string.Empty, revisionId = string.Empty;
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            AbstractUserContext userContext = new SystemUserContext();
            // Registered before the try so the finally block always unregisters it; every service
            // call below also receives the same context explicitly.
            UserContextHolder.Register(userContext);
            try
            {
                provider.CreateModule(moduleName);
                // The returned revision id names this check-in; UpdateModuleFile and Commit must
                // be given the same id, in that order, for the change to land.
                revisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                service.Commit(userContext, revisionId);
                delRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report Test");
                service.DeleteModuleFile(userContext, delRevisionId, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                service.Commit(userContext, delRevisionId);
                // Taken after the delete commit so its folder already contains the check-in record
                // looked up below.
                var branch = provider.RepositoryFolderId.GetBranch(moduleName, "Trunk");
                var moduleInfo = service.GetModuleInfo(userContext, moduleName);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                // A delete is a revision of its own: the module's last revision moves to the
                // delete check-in, not the earlier add.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == delRevisionId, "ModuleInfo.LastRevisionId =={0}", delRevisionId);
                // Both the module info and the resource list must leave out the deleted file even
                // though its record still exists.
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                var fileList = service.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(fileList.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                // Reading the resource straight from the provider's folder still finds it, so a
                // delete flags the record rather than removing it.
                var resource = provider.RepositoryFolderId.GetResource(moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == delRevisionId, "LastRevisionId == {0}", delRevisionId);
                FrameworkUnitTestAssertion.Assert(resource.ResourceDeleted, "Resource is not deleted");
                // First throws if no check-in carries this revision id; the catch block then
                // reports that message as the failure.
                var checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == delRevisionId);
                FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is committed");

                // Re-adds the same REPORT_TEST_ID after its deletion; no assertion follows, so a
                // problem here shows only as an exception reaching the catch.
                revisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                service.Commit(userContext, revisionId);
                
                // Switches to the parent module name; no CreateModule call is made for "a.b"
                // before the check-in starts.
                moduleName = "a.b";
                revisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Flow Test without preview");
                // Uses FLOW_TEST_ID, so this resource is separate from the report living in
                // "a.b.c".
                service.UpdateModuleFile(userContext, revisionId, null, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID, provider.GetFlowName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.FLOW_TEST_ID), null);
                service.Commit(userContext, revisionId);

                delRevisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Flow Test");
                service.DeleteModuleFile(userContext, delRevisionId, provider.GetElementRegistrationTypeName(), provider.FLOW_TEST_ID);
                service.Commit(userContext, delRevisionId);
                // Re-fetched because the branch from the first half belongs to "a.b.c".
                branch = provider.RepositoryFolderId.GetBranch(moduleName, "Trunk");
                moduleInfo = service.GetModuleInfo(userContext, moduleName);
                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == delRevisionId, "ModuleInfo.LastRevisionId =={0}", delRevisionId);
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                fileList = service.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(fileList.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                resource = provider.RepositoryFolderId.GetResource(moduleName, "Trunk", provider.FLOW_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == delRevisionId, "LastRevisionId == {0}", delRevisionId);
                FrameworkUnitTestAssertion.Assert(resource.ResourceDeleted, "Resource is not deleted");
                checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == delRevisionId);
                FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is committed");
           }
            catch (Exception ex)
            {
                // Any exception, including a failed First lookup, ends up as a failure carrying
                // only its message.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(userContext);
                // Removed deepest first, child before parent.
                provider.RemoveModule("a.b.c");
                provider.RemoveModule("a.b");
                provider.RemoveModule("a");
            }
        }

        /// <summary>
        /// Opens two check-ins on one committed report. The second one opened deletes and commits
        /// first, then the first one tries the same delete. That last commit is expected to throw,
        /// so reaching the AssertAlways at the end of the try means the conflict went undetected.
        /// </summary>
        public void DeleteDeletedResource()
        {
            var moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            // revisionId2 and revisionId3 copy revisionId while it is still empty, so all three
            // start as empty strings.
            string revisionId = string.Empty, revisionId2 = revisionId, revisionId3 = revisionId;
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            AbstractUserContext userContext = new SystemUserContext();
            UserContextHolder.Register(userContext);
            try
            {
                // CreateModule without a name returns the module's name, which replaces "Test
                // Module"; the finally block removes whatever name came back.
                moduleName = provider.CreateModule();
                revisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                var resource = provider.RepositoryFolderId.GetResource(moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                // Before Commit the resource record exists but has no LastRevisionId; a revision
                // is stamped on it only when the check-in commits.
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");
                service.Commit(userContext, revisionId);
                // revisionId3 is started before revisionId2 but committed after it, so both
                // check-ins begin from the same committed state.
                revisionId3 = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report user1");
                revisionId2 = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report user2");
                service.DeleteModuleFile(userContext, revisionId2, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                service.Commit(userContext, revisionId2);
                service.DeleteModuleFile(userContext, revisionId3, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                service.Commit(userContext, revisionId3);
                // Only reached if neither the second DeleteModuleFile nor its Commit threw.
                FrameworkUnitTestAssertion.AssertAlways("Delete resource that was removed earlier");
            }
            catch (Exception ex)
            {
                // The expected outcome is an exception whose inner exception text contains "was
                // modified. You have to update it". Anything else, including an exception with no
                // inner exception, goes to AssertAlways.
                if (ex.InnerException == null || !ex.InnerException.Message.Contains("was modified. You have to update it"))
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                var resource = provider.RepositoryFolderId.GetResource(moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                // The resource's last revision stays revisionId2, the delete that won; the
                // rejected delete left no revision on it.
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId2, "LastRevisionId == {0}", revisionId2);
                FrameworkUnitTestAssertion.Assert(resource.ResourceDeleted, "Resource is deleted");


                var moduleInfo = service.GetModuleInfo(userContext, moduleName);

                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                // The module's last revision is also the winning delete, not the rejected one.
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == revisionId2, "ModuleInfo.LastRevisionId =={0}", revisionId2);
                FrameworkUnitTestAssertion.Assert(moduleInfo.Files.IsEmpty(), "ModuleInfo.Files is empty");

                var fileList = service.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(fileList.IsEmpty(), "GetModuleResourcesd for module {0} does not have any resource", moduleName);

                var branch = provider.RepositoryFolderId.GetBranch(moduleName, "Trunk");
                // The losing check-in still has a record in the branch folder; it is looked up by
                // revisionId3 to check its state.
                var checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == revisionId3);

                FrameworkUnitTestAssertion.Assert(checkin.State == "Cancelled", "Competing Checkin is CANCELED");
            }
            finally
            {
                UserContextHolder.UnRegister(userContext);
                provider.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// The same race as DeleteDeletedResource, but here the check-in that commits first updates
        /// the report instead of deleting it. The later delete must be rejected and the report must
        /// survive.
        /// </summary>
        public void DeleteUpdatedResource()
        {
            var moduleName = "Test Module";
            var provider = new RepositoryResourcesProviderStubForTestActivity();
            string revisionId = string.Empty, revisionId2 = string.Empty, revisionId3 = string.Empty;
            var service = new BaseDesignerRepositoryService(provider.RepositoryFolderId);
            AbstractUserContext userContext = new SystemUserContext();
            UserContextHolder.Register(userContext);
            try
            {
                moduleName = provider.CreateModule();
                revisionId = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Add Report Test without preview");
                service.UpdateModuleFile(userContext, revisionId, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                var resource = provider.RepositoryFolderId.GetResource(moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");
                service.Commit(userContext, revisionId);
                revisionId3 = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report user1");
                revisionId2 = service.StartCheckin(userContext, provider.GetTestSessionInfo(), moduleName, "Trunk", "Delete Report user2");
                // Writes the same file data again; the assertions below still expect this commit
                // to become the resource's last revision, so an update with unchanged content
                // counts as a modification.
                service.UpdateModuleFile(userContext, revisionId2, null, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID, provider.GetReportName(), provider.GetObjectPath(), provider.GetObjectFileData(provider.REPORT_TEST_ID), null);
                service.Commit(userContext, revisionId2);
                service.DeleteModuleFile(userContext, revisionId3, provider.GetElementRegistrationTypeName(), provider.REPORT_TEST_ID);
                // Expected to throw because revisionId2 changed the report after this check-in
                // started.
                service.Commit(userContext, revisionId3);
                FrameworkUnitTestAssertion.AssertAlways("Delete resource that was removed earlier");
            }
            catch (Exception ex)
            {
                if (ex.InnerException == null || !ex.InnerException.Message.Contains("was modified. You have to update it"))
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                var resource = provider.RepositoryFolderId.GetResource(moduleName, "Trunk", provider.REPORT_TEST_ID, provider.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId2, "LastRevisionId == {0}", revisionId2);
                // Negated here: the update won, so the record must not carry the deleted flag.
                FrameworkUnitTestAssertion.Assert(!resource.ResourceDeleted, "Resource is not deleted");


                var moduleInfo = service.GetModuleInfo(userContext, moduleName);

                FrameworkUnitTestAssertion.Assert(moduleInfo != null, "ModuleInfo is not null");
                FrameworkUnitTestAssertion.Assert(moduleInfo.LastRevisionId == revisionId2, "ModuleInfo.LastRevisionId =={0}", revisionId2);
                FrameworkUnitTestAssertion.Assert(!moduleInfo.Files.IsEmpty(), "ModuleInfo.Files is not empty");
                var branch = provider.RepositoryFolderId.GetBranch(moduleName, "Trunk");
                // Kept so its CreatedOnDate can be compared with the listed file's ModifiedDate
                // below.
                var checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == revisionId2);

                var fileList = service.GetModuleResources(userContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(!fileList.IsEmpty(), "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                // The module holds only this report, so index 0 is it; its modified revision must
                // be the winning update.
                FrameworkUnitTestAssertion.Assert(fileList[0].ModifiedOnRevisionId == revisionId2, "ModifiedOnVersionNumber == {0}", revisionId2);
                // The final UpdateModuleFile argument was null, matching the "without preview"
                // check-in text, so no preview may be reported.
                FrameworkUnitTestAssertion.Assert(fileList[0].HasPreview == false, "HasPreview == fasle");
                // The listed modified date must equal the creation date of the check-in that made
                // the change.
                FrameworkUnitTestAssertion.Assert(fileList[0].ModifiedDate == checkin.CreatedOnDate, "ModifiedDate == {0}", checkin.CreatedOnDate);
                // The variable is reused to fetch the rejected delete check-in, which must be
                // marked "Cancelled".
                checkin = branch.GetEntity<Folder>().GetFolderObjects<RepositoryCheckin>().First(ch => ch.RevisionId == revisionId3);
                FrameworkUnitTestAssertion.Assert(checkin.State == "Cancelled", "Competing Checkin is CANCELED");
            }
            finally
            {
                UserContextHolder.UnRegister(userContext);
                // Removes the module whose name CreateModule returned.
                provider.RemoveModule(moduleName);
            }
        }
    }
}
