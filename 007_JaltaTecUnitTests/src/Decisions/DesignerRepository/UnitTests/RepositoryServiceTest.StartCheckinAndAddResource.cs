/*
 * Tests the check-in lifecycle of BaseDesignerRepositoryService against a repository folder that a
 * resources stub supplies. Each test creates a module, calls StartCheckin on a branch to get a
 * revision id, and may call UpdateModuleFile with that id. It then calls Commit or Cancel with the
 * same id. After that it reads the stored state back through the ORM, RepositoryHelper,
 * GetModuleResources and GetModuleInfo, and asserts on what it finds. The revision id is the only
 * link between these calls, so they must run in that order. Some tests register a
 * SystemUserContext with UserContextHolder before the calls and unregister it in finally, next to
 * removing the module.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.DataProviders;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.ProcessModels;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Resource;
using TorveNor.Data.DataTypes;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Localization.DTO;
using TorveNor.ServiceLayer.Services.Localization;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using Decisions.DesignerRepository.ResourceFilter;


namespace Decisions.DesignerRepository.UnitTests
{
    partial class RepositoryServiceTest : IUnitTest
    {
        #region Checkin
        /// <summary>
        /// Stops right after StartCheckin and commits nothing. It checks the stored check-in row
        /// itself rather than going through the service's read methods.
        /// </summary>
        public void StartCheckinTest()
        {
            // The stub and the service are built from the same
            // RepositoryResourcesProviderStubForTestActivity.RepositoryFolderId, so modules the
            // stub creates are the ones the service checks in against.
            RepositoryResourcesProviderStubForTestActivity resourceStub
                = new RepositoryResourcesProviderStubForTestActivity();
            //create test repository service
            BaseDesignerRepositoryService service
                = new BaseDesignerRepositoryService(resourceStub.RepositoryFolderId);
            //create system context
            SystemUserContext sysContext = new SystemUserContext();
            // The same sysContext is passed to StartCheckin and unregistered in finally, so every
            // Register here is paired with an UnRegister on both success and failure.
            UserContextHolder.Register(sysContext);
            //Create test module
            string moduleName = "";
            try
            {
                //Create module
                moduleName = resourceStub.CreateModule();
                //create checkin
                string revisionId = service.StartCheckin(sysContext, resourceStub.GetTestSessionInfo(), moduleName, "Trunk", "Create Checkin Test");

                // Resolves the branch by module and branch name so its EntityId can be compared
                // with the check-in's EntityFolderID below.
                RepositoryBranch branch = RepositoryHelper.GetBranch(resourceStub.RepositoryFolderId, moduleName, "Trunk");

                ORM<RepositoryCheckin> ormapper = new ORM<RepositoryCheckin>();
                // Queries the check-in records directly on the "revision_id" column with an
                // equality match, so the result reflects what was stored, not what the service
                // reports.
                RepositoryCheckin[] checkins = ormapper.Fetch(new WhereCondition[] { new FieldWhereCondition("revision_id", QueryMatchType.Equals, revisionId) }, false, false);

                // The checks run in a fixed order. An empty result is rejected first and a count
                // other than 1 next, and only then is checkins[0] read. A just-started check-in is
                // expected to carry the state string "Started".
                FrameworkUnitTestAssertion.Assert(!checkins.IsEmpty(), "checkin is not created for revision {0}", revisionId);
                FrameworkUnitTestAssertion.Assert(checkins.Length == 1, @"RevisionId is not unique for checkin ");
                FrameworkUnitTestAssertion.Assert(checkins[0].EntityFolderID == branch.EntityId, "The checkin does not belong branch ");
                FrameworkUnitTestAssertion.Assert(checkins[0].State == "Started", "The checkin Status is not STARTED");
            }
            catch (Exception ex)
            {
                // Any exception thrown by the calls above, including one raised by a failed
                // assertion, is reported as a failure carrying its message.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Unregisters the context before removing the module; this runs whether the try
                // block finished or threw.
                UserContextHolder.UnRegister(sysContext, true);
                resourceStub.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Passes an empty branch name to StartCheckin and commits. The test passes only if the
        /// committed check-in is then found among the check-ins of the "Trunk" branch folder.
        /// </summary>
        public void StartCheckinWithEmptyBranchNameTest()
        {
            RepositoryResourcesProviderStubForTestActivity resourcesStub
                = new RepositoryResourcesProviderStubForTestActivity();
            BaseDesignerRepositoryService service
                = new BaseDesignerRepositoryService(resourcesStub.RepositoryFolderId);

            // The initial "Test Module" value is replaced by whatever CreateModule returns. If
            // CreateModule throws, finally still calls RemoveModule with the initial name.
            string moduleName = "Test Module";
            try
            {
                //Create module
                moduleName = resourcesStub.CreateModule();
                //create checkin
                string revisionId = service.StartCheckin(new SystemUserContext(), resourcesStub.GetTestSessionInfo(),
                    moduleName, "", "Create Checkin Test");

                // Committed before the lookup, so the assertion covers the committed check-in
                // rather than the started one.
                service.Commit(new SystemUserContext(), revisionId);
                // Uses the stub's own GetBranch here instead of RepositoryHelper.GetBranch. Its
                // folder entity is the container whose RepositoryCheckin children are listed next.
                Folder entity = resourcesStub.GetBranch(moduleName, "Trunk").GetEntity<Folder>();
                RepositoryCheckin[] checkins = entity.GetEntitiesOfType<RepositoryCheckin>();
                // Only presence of the revision id is required, so other check-ins already in
                // "Trunk" do not affect the result.
                FrameworkUnitTestAssertion.Assert(checkins.Any(r => r.RevisionId == revisionId), @"Revision should be in {0}", "Trunk");

            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                resourcesStub.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Expects StartCheckin to refuse a branch name that does not exist in the module. Success
        /// is signalled by reaching the catch block with the expected inner message.
        /// </summary>
        public void StartCheckinWithWrongBranchNameTest()
        {
            RepositoryResourcesProviderStubForTestActivity resourcesStub
                = new RepositoryResourcesProviderStubForTestActivity();
            BaseDesignerRepositoryService service
                = new BaseDesignerRepositoryService(resourcesStub.RepositoryFolderId);

            string moduleName = "Test Module";
            try
            {
                //Create module
                moduleName = resourcesStub.CreateModule();
                //create checkin
                string revisionId = service.StartCheckin(new SystemUserContext(), resourcesStub.GetTestSessionInfo(),
                                moduleName, "WrongName", "Create Checkin Test");
                // Reached only when StartCheckin returned a revision id for the unknown branch,
                // which this test treats as a failure.
                FrameworkUnitTestAssertion.AssertAlways("Checkin is creating for branch with wrong name");
            }
            catch (Exception ex)
            {
                // The test passes silently only when there is an inner exception whose message
                // contains the text about branch WrongName. The outer exception's message is not
                // inspected. A missing inner exception, or any other text, is reported through
                // AssertAlways with the outer message.
                if (ex.InnerException == null || !ex.InnerException.Message.Contains("A branch with name WrongName does not exist in the repository"))
                {
                    FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                }
            }
            finally
            {
                resourcesStub.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Sends an empty FileData with placeholder names and expects the update or the commit to
        /// throw. All of the real checks sit in the catch block. They confirm that nothing was
        /// stored and that the started check-in ended up "Cancelled".
        /// </summary>
        public void AddResourceFail()
        {
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity resourcesStub = new RepositoryResourcesProviderStubForTestActivity();
            // Starts as string.Empty so the catch block can compare against it even if
            // StartCheckin itself throws before returning an id.
            string revisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(resourcesStub.RepositoryFolderId);
            SystemUserContext sysContext = new SystemUserContext();
            UserContextHolder.Register(sysContext);
            try
            {
                //Create module
                moduleName = resourcesStub.CreateModule();
                //create checkin
                revisionId = service.StartCheckin(sysContext, resourcesStub.GetTestSessionInfo(),
                    moduleName, "Trunk", "Add Report Test without preview");

                // Arguments are the context and revision id, a null, the registration type name,
                // the resource id, name, object path, file data and a trailing null. The same
                // positional layout is used by every UpdateModuleFile call in this file.
                service.UpdateModuleFile(sysContext, revisionId, null, resourcesStub.GetElementRegistrationTypeName(),
                        resourcesStub.REPORT_TEST_ID, "testEntity", "testEntity", new FileData(), null);
                //commit
                service.Commit(sysContext, revisionId);
                // Reached only if neither UpdateModuleFile nor Commit threw for the empty file
                // data.
                FrameworkUnitTestAssertion.AssertAlways("Can't add resource with null file data");

            }
            catch (Exception ex)
            {
                // check that resource isn't created
                new Log("AddResourceFail").Error(ex.Message);
                // Runs only after an exception. The module must list no resources on "Trunk", and
                // GetModuleInfo with a null third argument must show no files. Its LastRevisionId
                // must also differ from the revision that was started.
                ModuleInfoFile[] res = service.GetModuleResources(sysContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(res.IsEmpty(), "Module  {0} does not have any resource", moduleName);

                // check that module contain empty module info
                ModuleInfo info = service.GetModuleInfo(sysContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(info.Files.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                // If StartCheckin had thrown, revisionId would still be string.Empty. This
                // comparison then only checks that LastRevisionId is not empty.
                FrameworkUnitTestAssertion.Assert(info.LastRevisionId != revisionId, "info.LastRevisionId != {0}", revisionId);

                //check that checkin cancelled
                RepositoryBranch branch = RepositoryHelper.GetBranch(resourcesStub.RepositoryFolderId, moduleName, "Trunk");
                // Enumerable.First throws InvalidOperationException when no check-in has this
                // revision id. Such a throw inside the catch block is not caught here; it leaves
                // the method after finally runs.
                RepositoryCheckin checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);
                // A failed update or commit is expected to leave the check-in in state
                // "Cancelled", not "Started".
                FrameworkUnitTestAssertion.Assert(checkin.State == "Cancelled", "Checkin is canceled");
            }
            finally
            {
                UserContextHolder.UnRegister(sysContext, true);
                resourcesStub.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Uses real report data from the stub, then calls Cancel explicitly instead of Commit.
        /// Unlike the other resource tests, it never registers sysContext with UserContextHolder
        /// and has nothing to unregister in finally.
        /// </summary>
        public void AddResourceCancel()
        {
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity resourcesStub = new RepositoryResourcesProviderStubForTestActivity();
            string revisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(resourcesStub.RepositoryFolderId);
            SystemUserContext sysContext = new SystemUserContext();
            try
            {
                //Create module
                moduleName = resourcesStub.CreateModule();
                //create checkin
                revisionId = service.StartCheckin(sysContext, resourcesStub.GetTestSessionInfo(),
                    moduleName, "Trunk", "Add Report Test without preview");

                service.UpdateModuleFile(sysContext, revisionId, null, resourcesStub.GetElementRegistrationTypeName(),
                        resourcesStub.REPORT_TEST_ID, resourcesStub.GetReportName(), resourcesStub.GetObjectPath(), resourcesStub.GetObjectFileData(resourcesStub.REPORT_TEST_ID), null);
                //cancel
                service.Cancel(sysContext, revisionId);
                //check that resource isn't created
                ModuleInfoFile[] res = service.GetModuleResources(sysContext, moduleName, "Trunk");
                // After Cancel, the uploaded report must not appear among the module's "Trunk"
                // resources.
                FrameworkUnitTestAssertion.Assert(res.IsEmpty(), "Module  {0} does not have any resource", moduleName);

                // check that module contain empty module info
                RepositoryBranch branch = RepositoryHelper.GetBranch(resourcesStub.RepositoryFolderId, moduleName, "Trunk");
                ModuleInfo info = service.GetModuleInfo(sysContext, moduleName, null);
                FrameworkUnitTestAssertion.Assert(info.Files.IsEmpty(), "Module  {0} does not have any resource", moduleName);
                // The cancelled revision must not become the module's LastRevisionId.
                FrameworkUnitTestAssertion.Assert(info.LastRevisionId != revisionId, "info.LastRevisionId != {0}", revisionId);

                //check that checkin cancelled
                RepositoryCheckin checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);
                // Cancel is expected to store the state "Cancelled" on the same check-in record
                // that StartCheckin created.
                FrameworkUnitTestAssertion.Assert(checkin.State == "Cancelled", "Checkin is canceled");

            }
            catch (Exception ex)
            {
                // Any exception here is a failure, since the cancel path is expected to complete
                // without throwing.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                resourcesStub.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Checks the resource twice, once while the check-in is open and once after Commit. It
        /// then compares the module listing with the check-in read before the commit.
        /// </summary>
        public void AddResourceSuccess()
        {
            string moduleName = "Test Module";
            RepositoryResourcesProviderStubForTestActivity resourcesStub = new RepositoryResourcesProviderStubForTestActivity();
            string revisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(resourcesStub.RepositoryFolderId);
            SystemUserContext sysContext = new SystemUserContext();
            UserContextHolder.Register(sysContext);
            try
            {
                //Create module
                moduleName = resourcesStub.CreateModule();
                //create checkin
                revisionId = service.StartCheckin(sysContext, resourcesStub.GetTestSessionInfo(),
                    moduleName, "Trunk", "Add Report Test without preview");

                service.UpdateModuleFile(sysContext, revisionId, null, resourcesStub.GetElementRegistrationTypeName(),
                        resourcesStub.REPORT_TEST_ID, resourcesStub.GetReportName(), resourcesStub.GetObjectPath(), resourcesStub.GetObjectFileData(resourcesStub.REPORT_TEST_ID), null);

                //check that checkin is started
                RepositoryBranch branch = RepositoryHelper.GetBranch(resourcesStub.RepositoryFolderId, moduleName, "Trunk");
                // The check-in is read here, before the commit; its CreatedOnDate is then compared
                // with the file's ModifiedDate. It is read again after the commit for its State.
                RepositoryCheckin checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);

                //check that resource is creted and uncommited
                var resource = RepositoryHelper.GetResource(resourcesStub.RepositoryFolderId, moduleName, "Trunk", resourcesStub.REPORT_TEST_ID, resourcesStub.GetElementRegistrationTypeName());
                // UpdateModuleFile alone is expected to create the resource record before any
                // commit.
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                // An uncommitted resource must have an empty LastRevisionId. Commit is what is
                // expected to set it to the revision id.
                FrameworkUnitTestAssertion.Assert(String.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");

                //commit
                service.Commit(sysContext, revisionId);

                //check that resource is commited
                resource = RepositoryHelper.GetResource(resourcesStub.RepositoryFolderId, moduleName, "Trunk", resourcesStub.REPORT_TEST_ID, resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId, "LastRevisionId == {0}", revisionId);

                //chesk module changes
                ModuleInfoFile[] res = service.GetModuleResources(sysContext, moduleName, "Trunk");
                // The null check must come before Length and indexing, so a null result fails on
                // this assertion rather than throwing on res.Length.
                FrameworkUnitTestAssertion.Assert(res != null, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                // Exactly one file is expected, the single report added in this check-in, so
                // res[0] below is that report.
                FrameworkUnitTestAssertion.Assert(res.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(res[0].TypeName == resourcesStub.GetElementRegistrationTypeName(), "TypeName == {0}", resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(res[0].Id == resourcesStub.REPORT_TEST_ID, "Id == {0}", resourcesStub.REPORT_TEST_ID);
                // ModifiedOnRevisionId must equal the committed revision id, matching the
                // resource's LastRevisionId checked above.
                FrameworkUnitTestAssertion.Assert(res[0].ModifiedOnRevisionId == revisionId, "ModifiedOnVersionNumber == {0}", revisionId);
                FrameworkUnitTestAssertion.Assert(!res[0].HasPreview, "HasPreview == fasle");
                FrameworkUnitTestAssertion.Assert(res[0].ModifiedDate == checkin.CreatedOnDate, "ModifiedDate == {0}", checkin.CreatedOnDate);

                //check that checkin is completed
                checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);
                // After Commit the state string is expected to be "Completed", where
                // StartCheckinTest expects "Started" before any commit.
                FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(sysContext, true);
                resourcesStub.RemoveModule(moduleName);
            }
        }

        /// <summary>
        /// Works on a dotted module name, "a.b.c", and commits a report there. It then starts a
        /// separate check-in on module "a" with a flow, and expects each module to list only its
        /// own resource.
        /// </summary>
        public void AddResourceSuccessToModuleWithPath()
        {
            string moduleName = "a.b.c";
            RepositoryResourcesProviderStubForTestActivity resourcesStub = new RepositoryResourcesProviderStubForTestActivity();
            string revisionId = string.Empty;
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(resourcesStub.RepositoryFolderId);
            SystemUserContext sysContext = new SystemUserContext();
            UserContextHolder.Register(sysContext);
            try
            {
                //Create module
                resourcesStub.CreateModule("a.b.c");
                //create checkin
                revisionId = service.StartCheckin(sysContext, resourcesStub.GetTestSessionInfo(),
                    moduleName, "Trunk", "Add Report Test without preview");

                service.UpdateModuleFile(sysContext, revisionId, null, resourcesStub.GetElementRegistrationTypeName(),
                        resourcesStub.REPORT_TEST_ID, resourcesStub.GetReportName(), resourcesStub.GetObjectPath(), resourcesStub.GetObjectFileData(resourcesStub.REPORT_TEST_ID), null);

                //check that checkin is started
                RepositoryBranch branch = RepositoryHelper.GetBranch(resourcesStub.RepositoryFolderId, moduleName, "Trunk");
                // Read before the commit so its CreatedOnDate can be compared with the file's
                // ModifiedDate later.
                RepositoryCheckin checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);

                //check that resource is creted and uncommited
                var resource = RepositoryHelper.GetResource(resourcesStub.RepositoryFolderId, moduleName, "Trunk", resourcesStub.REPORT_TEST_ID, resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(String.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");

                //commit
                service.Commit(sysContext, revisionId);

                //check that resource is commited
                resource = RepositoryHelper.GetResource(resourcesStub.RepositoryFolderId, moduleName, "Trunk", resourcesStub.REPORT_TEST_ID, resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId, "LastRevisionId == {0}", revisionId);

                //chesk module changes
                ModuleInfoFile[] res = service.GetModuleResources(sysContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(res != null, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(res.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(res[0].TypeName == resourcesStub.GetElementRegistrationTypeName(), "TypeName == {0}", resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(res[0].Id == resourcesStub.REPORT_TEST_ID, "Id == {0}", resourcesStub.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(res[0].ModifiedOnRevisionId == revisionId, "ModifiedOnVersionNumber == {0}", revisionId);
                FrameworkUnitTestAssertion.Assert(!res[0].HasPreview, "HasPreview == fasle");
                // The file's ModifiedDate must equal the creation date of its check-in.
                FrameworkUnitTestAssertion.Assert(res[0].ModifiedDate == checkin.CreatedOnDate, "ModifiedDate == {0}", checkin.CreatedOnDate);

                //check that checkin is completed
                checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);
                FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");

                #region Nested modules
                // No CreateModule call is made for "a". The test expects StartCheckin to succeed
                // on "a" after "a.b.c" was created, and finally removes "a.b" and "a" as well.
                moduleName = "a";
                revisionId = service.StartCheckin(sysContext, resourcesStub.GetTestSessionInfo(),
                    moduleName, "Trunk", "Add Flow Test without preview");

                // Adds the flow instead of the report, using the same registration type name and
                // object path as the report upload.
                service.UpdateModuleFile(sysContext, revisionId, null, resourcesStub.GetElementRegistrationTypeName(),
                        resourcesStub.FLOW_TEST_ID, resourcesStub.GetFlowName(), resourcesStub.GetObjectPath(), resourcesStub.GetObjectFileData(resourcesStub.FLOW_TEST_ID), null);

                //check that checkin is started
                branch = RepositoryHelper.GetBranch(resourcesStub.RepositoryFolderId, moduleName, "Trunk");
                // The branch and check-in are looked up again for module "a", because the earlier
                // variables point to the "a.b.c" branch.
                checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);

                //check that resource is creted and uncommited
                resource = RepositoryHelper.GetResource(resourcesStub.RepositoryFolderId, moduleName, "Trunk", resourcesStub.FLOW_TEST_ID, resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(String.IsNullOrEmpty(resource.LastRevisionId), "LastRevisionId == null for new not committed resource");

                //commit
                service.Commit(sysContext, revisionId);

                //check that resource is commited
                resource = RepositoryHelper.GetResource(resourcesStub.RepositoryFolderId, moduleName, "Trunk", resourcesStub.FLOW_TEST_ID, resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(resource != null, "Resource is not created");
                FrameworkUnitTestAssertion.Assert(resource.LastRevisionId == revisionId, "LastRevisionId == {0}", revisionId);

                //chesk module changes
                res = service.GetModuleResources(sysContext, moduleName, "Trunk");
                FrameworkUnitTestAssertion.Assert(res != null, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                // Module "a" must list exactly one file, the flow. The report committed to "a.b.c"
                // is therefore expected not to appear in the listing of "a".
                FrameworkUnitTestAssertion.Assert(res.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", moduleName);
                FrameworkUnitTestAssertion.Assert(res[0].TypeName == resourcesStub.GetElementRegistrationTypeName(), "TypeName == {0}", resourcesStub.GetElementRegistrationTypeName());
                FrameworkUnitTestAssertion.Assert(res[0].Id == resourcesStub.FLOW_TEST_ID, "Id == {0}", resourcesStub.FLOW_TEST_ID);
                FrameworkUnitTestAssertion.Assert(res[0].ModifiedOnRevisionId == revisionId, "ModifiedOnVersionNumber == {0}", revisionId);
                FrameworkUnitTestAssertion.Assert(!res[0].HasPreview, "HasPreview == fasle");
                // As for the report, the flow's ModifiedDate must equal the CreatedOnDate of the
                // check-in read before its commit.
                FrameworkUnitTestAssertion.Assert(res[0].ModifiedDate == checkin.CreatedOnDate, "ModifiedDate == {0}", checkin.CreatedOnDate);

                //check that checkin is completed
                checkin = branch.GetEntity<Folder>()
                    .GetFolderObjects<RepositoryCheckin>(false, true).First(ch => ch.RevisionId == revisionId);
                FrameworkUnitTestAssertion.Assert(checkin.State == "Completed", "Checkin is COMPLETED");
                #endregion
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(sysContext, true);
                // Removes modules from the deepest name to the shortest, using literal names
                // because moduleName was reassigned to "a" during the test.
                resourcesStub.RemoveModule("a.b.c");
                resourcesStub.RemoveModule("a.b");
                resourcesStub.RemoveModule("a");
            }
        }
        #endregion
    }
}
