using System;
using System.Linq;
using Decisions.DecisionDesigner.UnitTests.Configuration;
using Decisions.DecisionDesigner.UnitTests.Repository;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Authorization;
using TorveNor.ServiceLayer.Branding;
using TorveNor.ServiceLayer.Brokered;
using TorveNor.ServiceLayer.Configuration;
using TorveNor.ServiceLayer.DataEvent;
using TorveNor.ServiceLayer.Dependency;
using TorveNor.ServiceLayer.Documents;
using TorveNor.ServiceLayer.Documents.Processor;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Entities.GraphQl;
using TorveNor.ServiceLayer.Entities.Query;
using TorveNor.ServiceLayer.Expressions;
using TorveNor.ServiceLayer.Expressions.Aliases;
using TorveNor.ServiceLayer.Expressions.FlowTesting;
using TorveNor.ServiceLayer.Integrations.License;
using TorveNor.ServiceLayer.Integrations.Mail;
using TorveNor.ServiceLayer.ModuleManagement;
using TorveNor.ServiceLayer.Scheduling;
using TorveNor.ServiceLayer.Scheduling.Quartz;
using TorveNor.ServiceLayer.Scheduling.Quartz.Jobs;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Activity.Impl;
using TorveNor.ServiceLayer.Services.ActivityLogging;
using TorveNor.ServiceLayer.Services.Cache;
using TorveNor.ServiceLayer.Services.CalendarManagement;
using TorveNor.ServiceLayer.Services.Client;
using TorveNor.ServiceLayer.Services.ClientMetrics;
using TorveNor.ServiceLayer.Services.Cluster;
using TorveNor.ServiceLayer.Services.ConnectionLibrary;
using TorveNor.ServiceLayer.Services.Constant;
using TorveNor.ServiceLayer.Services.ConstantFolder;
using TorveNor.ServiceLayer.Services.Contracts;
using TorveNor.ServiceLayer.Services.CustomCache;
using TorveNor.ServiceLayer.Services.CustomCache.KeyValue;
using TorveNor.ServiceLayer.Services.Dashboard;
using TorveNor.ServiceLayer.Services.Database;
using TorveNor.ServiceLayer.Services.DatabaseScript;
using TorveNor.ServiceLayer.Services.DataSource;
using TorveNor.ServiceLayer.Services.FileHandling;
using TorveNor.ServiceLayer.Services.Logging;
using TorveNor.ServiceLayer.Services.Logging.Impl;
using TorveNor.ServiceLayer.Services.Logging.Utilities;
using TorveNor.ServiceLayer.Services.Membership;
using TorveNor.ServiceLayer.Services.Notification;
using TorveNor.ServiceLayer.Services.Resource;
using TorveNor.ServiceLayer.Services.Resource.Extensions;
using TorveNor.ServiceLayer.Services.Scripting;
using TorveNor.ServiceLayer.Services.ServiceHosting;
using TorveNor.ServiceLayer.Services.Storage;
using TorveNor.ServiceLayer.UnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace Decisions.DesignerRepository.UnitTests
{

	/// <summary>
	/// Each test builds its own repository through a stub provider and reports through
	/// FrameworkUnitTestAssertion. Any exception raised inside a test's try block becomes a failure
	/// that carries the exception's message.
	/// </summary>
	internal class RepositoryServiceTest : IUnitTest 
	{
        private const string FACADE_SUFIX = "[Source Folder]";

        public void GetModuleResourcesEmptyBranchTest()
        {
            // The stub is disposed when the block exits, whether the assertions pass or an
            // exception was caught.
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                // The empty-trunk setup gives a branch that exists but has no resources. The
                // expected result is an empty array, not an exception.
                _test.InitEmptyTrunk();

                // The service is bound to the stub's repository folder, so it sees only the data
                // seeded for this test.
                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    ModuleInfoFile[] _list = _service.GetModuleResources(new SystemUserContext(), "module1", "Trunk");
                    // Unlike the wrong-branch case, an empty but existing branch must not throw.
                    // Any exception here fails the test.
                    FrameworkUnitTestAssertion.Assert(_list.IsEmpty(), "ModuleInfoFile list should be empty");
                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourcesWrongBranchNameTest()
        {
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                _test.InitEmptyTrunk();

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    ModuleInfoFile[] _list = _service.GetModuleResources(new SystemUserContext(), "module1", "branch2");
                    FrameworkUnitTestAssertion.AssertAlways("GetModuleResources should throw for unknown branch branch2");
                }
                catch (Exception err)
                {
                    // The pass condition depends on the wording of the service's error message. If
                    // that message text changes, this branch falls through to AssertAlways and the
                    // test fails.
                    if (err.Message.Contains("A branch with name"))   
                        FrameworkUnitTestAssertion.Assert(true, "Branch with name {0} does not exist", "branch2");
                    else
                        FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourcesWrongModuleNameTest()
        {
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                _test.InitEmptyTrunk();

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    ModuleInfoFile[] _list = _service.GetModuleResources(new SystemUserContext(), "module2", "branch2");
                    FrameworkUnitTestAssertion.AssertAlways("GetModuleResources should throw for unknown module module2");
                }
                catch (Exception err)
                {
                    // Both the module and the branch are unknown here, yet only the project-name
                    // message counts as a pass. The service must therefore check the module before
                    // the branch, or this test reports the branch message as a failure.
                    if (err.Message.Contains("A project with name"))   
                        FrameworkUnitTestAssertion.Assert(true, "Module with name {0} does not exist", "module2");
                    else
                        FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourcesTest()
        {
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                _test.Init();

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    ModuleInfoFile[] _list = _service.GetModuleResources(new SystemUserContext(), "module1", "Trunk");
                    FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "File list should not be empty");
                    // Init seeds module1 on Trunk with four resources, last modified on,
                    // in that order.
                    FrameworkUnitTestAssertion.Assert(_list.Length == 4, "File list should have 4 files");
                    // First throws when nothing matches. A missing resource or revision therefore
                    // reaches the catch block and fails with the exception message.
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId1" && fl.ModifiedOnRevisionId == "R-2") != null,
                        "Resource with id = ResourceId1  and ModifiedOnVersionNumber = R-2 does not exit ");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId2" && fl.ModifiedOnRevisionId == "R-3") != null,
                        "Resource with id = ResourceId2  and ModifiedOnVersionNumber = R-3 does not exit ");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId3" && fl.ModifiedOnRevisionId == "R-4") != null,
                        "Resource with id = ResourceId3  and ModifiedOnVersionNumber = R-4 does not exit ");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId4" && fl.ModifiedOnRevisionId == "R-5") != null,
                        "Resource with id = ResourceId4  and ModifiedOnVersionNumber = R-5 does not exit ");
                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourcesTestWithDeletedAndNotCompleted()
        {
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                _test.InitWithDeletedAndNotCompleted();

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    ModuleInfoFile[] _list = _service.GetModuleResources(new SystemUserContext(), "module1", "Trunk");
                    FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "File list should not be empty");
                    // Resources from deleted check-ins and from check-ins that were never
                    // completed must be left out, so only ResourceId1 on R-2 remains.
                    FrameworkUnitTestAssertion.Assert(_list.Length == 1, "File list has 1 file");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId1" && fl.ModifiedOnRevisionId == "R-2") != null,
                        "Resource with id = ResourceId1  and ModifiedOnVersionNumber = R-2 does not exit ");
                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourcesIfInitialRevisionJustStarted()
        {
            string _moduleId = "Test Module Started Revision " ;
            RepositoryResourcesProviderStubForTestActivity _provider = new RepositoryResourcesProviderStubForTestActivity();

            string _randomRevisionPendingId = string.Empty;
            string _randomRevisionCommitedId = string.Empty;

            BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_provider.RepositoryFolderId);
            SystemUserContext _userContext = new SystemUserContext();
            // The user context is registered before any service call. It is unregistered in the
            // finally block, so a failing assertion does not leave it registered.
            UserContextHolder.Register(_userContext);
            try
            {
                // CreateModule returns the id the module actually gets, and that value replaces
                // the requested name. Cleanup removes whatever _moduleId holds, which is still the
                // requested name if CreateModule throws.
                _moduleId = _provider.CreateModule(_moduleId);
                // add some objects to trunk 
                _randomRevisionPendingId = _service.StartCheckin(_userContext,
                                                         _provider.GetTestSessionInfo(),
                                                         _moduleId,
                                                         (string)BranchName.Trunk, "Add Report Test without preview");

                _service.UpdateModuleFile(_userContext,
                                          _randomRevisionPendingId, null,
                                          _provider.GetElementRegistrationTypeName(),
                                          _provider.REPORT_TEST_ID,
                                          _provider.GetReportName(),
                                          _provider.GetObjectPath(), 
                                           _provider.GetObjectFileData(_provider.REPORT_TEST_ID));

                // The first check-in is still pending and is neither committed nor reverted. The
                // resource's InitialRevisionId must still be this later, committed revision, so a
                // pending revision never counts as the creation of a resource.
                _randomRevisionCommitedId = _service.StartCheckin(_userContext,
                                                         _provider.GetTestSessionInfo(),
                                                         _moduleId,
                                                         (string)BranchName.Trunk, "Update Report Test without preview");

                _service.UpdateModuleFile(_userContext,
                                          _randomRevisionCommitedId, null,
                                          _provider.GetElementRegistrationTypeName(),
                                          _provider.REPORT_TEST_ID,
                                          _provider.GetReportName(),
                                          _provider.GetObjectPath(),
                                          _provider.GetObjectFileData(_provider.REPORT_TEST_ID));

                // Only the second check-in is committed. The first stays pending while the listing
                // is read.
                _service.Commit(_userContext, _randomRevisionCommitedId);

                ModuleInfoFile[] _list = _service.GetModuleResources(_userContext, _moduleId, BranchName.Trunk);

                FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "Module  {0} has one resource", _moduleId);
                FrameworkUnitTestAssertion.Assert(_list.Length == 1, "Module  {0} has one resource", _moduleId);
                // The listing must show the committed revision and ignore the pending one that
                // touched the same file.
                FrameworkUnitTestAssertion.Assert(_list[0].ModifiedOnRevisionId == _randomRevisionCommitedId, "ModifiedOnRevisionId == {0}", _randomRevisionCommitedId);
                // The check-in descriptions mark this report as saved without preview, and the
                // listing must report the same.
                FrameworkUnitTestAssertion.Assert(_list[0].HasPreview == false, "HasPreview == fasle");

                RepositoryResource _resource = RepositoryHelper.GetResource(_provider.RepositoryFolderId, _moduleId, BranchName.Trunk, _provider.REPORT_TEST_ID , _provider.GetElementRegistrationTypeName());
                // The resource record is read directly and must agree with the listing. Its
                // initial revision is the committed one, not the first one started.
                FrameworkUnitTestAssertion.Assert(_resource != null && _resource.InitialRevisionId == _randomRevisionCommitedId,
                    "Initial Revision Id is not correct for resource");

            }
            catch (Exception err)
            {
                FrameworkUnitTestAssertion.AssertAlways(err.Message);
            }
            finally
            {
                UserContextHolder.UnRegister(_userContext, true);
                // Removal runs even after a failure, so a module created by this test is not left
                // in the repository. The three started-revision tests begin from the same module
                // name.
                _provider.RemoveModule(_moduleId);
            }

        }

        public void GetModuleResourcesIfInitialRevisionWasCanceled()
        {
            
                string _moduleId = "Test Module Started Revision ";
                RepositoryResourcesProviderStubForTestActivity _provider = new RepositoryResourcesProviderStubForTestActivity();

                string _randomRevisionPendingId = string.Empty;
                string _randomRevisionCommitedId = string.Empty;

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_provider.RepositoryFolderId);
                SystemUserContext _userContext = new SystemUserContext();
                UserContextHolder.Register(_userContext);
                try
                {
                    _moduleId = _provider.CreateModule(_moduleId);
                    // add some objects to trunk 
                    _randomRevisionPendingId = _service.StartCheckin(_userContext,
                                                             _provider.GetTestSessionInfo(),
                                                             _moduleId,
                                                             (string)BranchName.Trunk, "Add Report Test without preview");

                    _service.UpdateModuleFile(_userContext,
                                              _randomRevisionPendingId, null,
                                              _provider.GetElementRegistrationTypeName(),
                                              _provider.REPORT_TEST_ID,
                                              _provider.GetReportName(),
                                              _provider.GetObjectPath(),
                                              _provider.GetObjectFileData(_provider.REPORT_TEST_ID));

                    // Reverting discards the pending check-in before anything is committed. The
                    // next check-in then has to become the resource's initial revision.
                    _service.RevertCheckin(_userContext, _moduleId, BranchName.Trunk, _randomRevisionPendingId);

                    _randomRevisionCommitedId = _service.StartCheckin(_userContext,
                                                             _provider.GetTestSessionInfo(),
                                                             _moduleId,
                                                             (string)BranchName.Trunk, "Update Report Test without preview");

                    _service.UpdateModuleFile(_userContext,
                                              _randomRevisionCommitedId, null,
                                              _provider.GetElementRegistrationTypeName(),
                                              _provider.REPORT_TEST_ID,
                                              _provider.GetReportName(),
                                              _provider.GetObjectPath(),
                                              _provider.GetObjectFileData(_provider.REPORT_TEST_ID));

                    _service.Commit(_userContext, _randomRevisionCommitedId);

                    ModuleInfoFile[] _list = _service.GetModuleResources(_userContext, _moduleId, BranchName.Trunk);

                    FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "Module  {0} has one resource", _moduleId);
                    FrameworkUnitTestAssertion.Assert(_list.Length == 1, "Module  {0} has one resource", _moduleId);
                    FrameworkUnitTestAssertion.Assert(_list[0].ModifiedOnRevisionId == _randomRevisionCommitedId, "ModifiedOnRevisionId == {0}", _randomRevisionCommitedId);
                    FrameworkUnitTestAssertion.Assert(_list[0].HasPreview == false, "HasPreview == fasle");

                    RepositoryResource _resource = RepositoryHelper.GetResource(_provider.RepositoryFolderId, _moduleId, BranchName.Trunk, _provider.REPORT_TEST_ID , _provider.GetElementRegistrationTypeName());
                    FrameworkUnitTestAssertion.Assert(_resource != null && _resource.InitialRevisionId == _randomRevisionCommitedId,
                        "Initial Revision Id is not correct for resource");

                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
                finally
                {
                    UserContextHolder.UnRegister(_userContext, true);
                    _provider.RemoveModule(_moduleId);
                }

        }

        public void GetModuleResourcesIfInitialRevisionWasStartedManyTimesAndNotFinished()
        {
            
                string _moduleId = "Test Module Started Revision ";
                RepositoryResourcesProviderStubForTestActivity _provider = new RepositoryResourcesProviderStubForTestActivity();

                string _randomRevisionPendingId = string.Empty;
                string _randomRevisionCommitedId = string.Empty;

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_provider.RepositoryFolderId);
                SystemUserContext _userContext = new SystemUserContext();
                UserContextHolder.Register(_userContext);
                try
                {
                    _moduleId = _provider.CreateModule(_moduleId);
                    // add some objects to trunk 
                    _randomRevisionPendingId = _service.StartCheckin(_userContext,
                                                             _provider.GetTestSessionInfo(),
                                                             _moduleId,
                                                             (string)BranchName.Trunk, "Add Report Test without preview");

                    _service.UpdateModuleFile(_userContext,
                                              _randomRevisionPendingId, null,
                                              _provider.GetElementRegistrationTypeName(),
                                              _provider.REPORT_TEST_ID,
                                              _provider.GetReportName(),
                                              _provider.GetObjectPath(), 
                                              _provider.GetObjectFileData(_provider.REPORT_TEST_ID));


                    // Reassigning this variable drops the first pending id. Two check-ins are left
                    // pending on the same file, and neither is committed or reverted.
                    _randomRevisionPendingId = _service.StartCheckin(_userContext,
                         _provider.GetTestSessionInfo(),
                         _moduleId,
                         (string)BranchName.Trunk, "Add Report Test without preview");

                    _service.UpdateModuleFile(_userContext,
                                              _randomRevisionPendingId, null,
                                              _provider.GetElementRegistrationTypeName(),
                                              _provider.REPORT_TEST_ID,
                                              _provider.GetReportName(),
                                              _provider.GetObjectPath(), 
                                              _provider.GetObjectFileData(_provider.REPORT_TEST_ID));



                    // This is the third check-in on the same file and the only one committed. The
                    // assertions below require that neither abandoned pending revision leaks into
                    // the listing or the initial revision.
                    _randomRevisionCommitedId = _service.StartCheckin(_userContext,
                                                             _provider.GetTestSessionInfo(),
                                                             _moduleId,
                                                             (string)BranchName.Trunk, "Update Report Test without preview");

                    _service.UpdateModuleFile(_userContext,
                                              _randomRevisionCommitedId, null,
                                              _provider.GetElementRegistrationTypeName(),
                                              _provider.REPORT_TEST_ID,
                                              _provider.GetReportName(),
                                              _provider.GetObjectPath(),
                                              _provider.GetObjectFileData(_provider.REPORT_TEST_ID));

                    _service.Commit(_userContext, _randomRevisionCommitedId);

                    ModuleInfoFile[] _list = _service.GetModuleResources(_userContext, _moduleId, BranchName.Trunk);

                    FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "Module  {0} has one resource", _moduleId);
                    FrameworkUnitTestAssertion.Assert(_list.Length == 1, "Module  {0} has one resource", _moduleId);
                    FrameworkUnitTestAssertion.Assert(_list[0].ModifiedOnRevisionId == _randomRevisionCommitedId, "ModifiedOnRevisionId == {0}", _randomRevisionCommitedId);
                    FrameworkUnitTestAssertion.Assert(_list[0].HasPreview == false, "HasPreview == fasle");

                    RepositoryResource _resource = RepositoryHelper.GetResource(_provider.RepositoryFolderId, _moduleId, BranchName.Trunk, _provider.REPORT_TEST_ID , _provider.GetElementRegistrationTypeName());
                    FrameworkUnitTestAssertion.Assert(_resource != null && _resource.InitialRevisionId == _randomRevisionCommitedId,
                        "Initial Revision Id is not correct for resource");

                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
                finally
                {
                    UserContextHolder.UnRegister(_userContext, true);
                    _provider.RemoveModule(_moduleId);
                }

        }

        public void GetModuleResourcesAsOfRevisionTest()
        {
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                _test.Init();

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    // As of R-3 there are three resources. ResourceId3, last modified on R-4, is
                    // not there yet. ResourceId4 is reported on R-3 here but on R-5 at the head. A
                    // snapshot therefore gives each resource's latest revision at or before the
                    // requested one.
                    ModuleInfoFile[] _list = _service.GetModuleResourcesAsOfRevision(new SystemUserContext(), "module1", "", "R-3");
                    FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "File list should not be empty");
                    FrameworkUnitTestAssertion.Assert(_list.Length == 3, "File list should have 3 files");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId1" && fl.ModifiedOnRevisionId == "R-2") != null,
                        "Resource with id = ResourceId1  and ModifiedOnVersionNumber = R-2 does not exit ");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId2" && fl.ModifiedOnRevisionId == "R-3") != null,
                        "Resource with id = ResourceId2  and ModifiedOnVersionNumber = R-3 does not exit ");
                    FrameworkUnitTestAssertion.Assert(_list.First(fl => fl.Id == "ResourceId4" && fl.ModifiedOnRevisionId == "R-3") != null,
                        "Resource with id = ResourceId4  and ModifiedOnVersionNumber = R-5 does not exit ");
                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourcesAsOfRevisionTestEmptyList()
        {
            using (RepositoryTestResourcesProviderStub _test = new RepositoryTestResourcesProviderStub())
            {
                _test.Init();

                BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_test.RepositoryFolderId);
                try
                {
                    // R-1 comes before every revision the Init data assigns to a resource (R-2 to
                    // R-5), so nothing exists yet and an empty list is expected.
                    ModuleInfoFile[] _list = _service.GetModuleResourcesAsOfRevision(new SystemUserContext(), "module1", "", "R-1");
                    FrameworkUnitTestAssertion.Assert(_list.IsEmpty(), "File list should be empty");
                }
                catch (Exception err)
                {
                    FrameworkUnitTestAssertion.AssertAlways(err.Message);
                }
            }
        }

        public void GetModuleResourceAsRevisionsAfterRollbackRevision()
        {
            string _moduleId = "Test Module for GetModuleResourceAsRevisionsAfterRollbackRevision";
            RepositoryResourcesProviderStubForTestActivity _provider = new RepositoryResourcesProviderStubForTestActivity();
            BaseDesignerRepositoryService _service = new BaseDesignerRepositoryService(_provider.RepositoryFolderId);
            SystemUserContext _userContext = new SystemUserContext();

            try
            {
                // The parameterless overload picks the module id. The literal assigned above is
                // used only by cleanup if this call throws.
                _moduleId = _provider.CreateModule();
                // add some objects to trunk and save it

                string _modifyCommitedObjectsId = _service.StartCheckin(_userContext, _provider.GetTestSessionInfo(), _moduleId, (string)BranchName.Trunk, "Add objects");

                _service.UpdateModuleFile(_userContext,
                           _modifyCommitedObjectsId, null,
                           _provider.GetElementRegistrationTypeName(),
                           _provider.FLOW_TEST_ID,
                           _provider.GetFlowName(),
                           _provider.GetObjectPath(), 
                           _provider.GetObjectFileData(_provider.FLOW_TEST_ID));

                _service.Commit(_userContext, _modifyCommitedObjectsId);

                // This reverts a check-in that was already committed. The later snapshot expects
                // no flow, so reverting a committed revision must remove its resources from every
                // revision that follows.
                _service.RevertCheckin(_userContext, _moduleId, BranchName.Trunk, _modifyCommitedObjectsId);

                string _randomRevisionPendingId = _service.StartCheckin(_userContext, _provider.GetTestSessionInfo(), _moduleId, (string)BranchName.Trunk, "Add objects");

                _service.UpdateModuleFile(_userContext,
                           _randomRevisionPendingId, null,
                           _provider.GetElementRegistrationTypeName(),
                           _provider.REPORT_TEST_ID,
                           _provider.GetReportName(),
                           _provider.GetObjectPath(), 
                           _provider.GetObjectFileData(_provider.REPORT_TEST_ID));


                // The report and the form go into the same check-in, so both are first modified on
                // that one revision.
                _service.UpdateModuleFile(_userContext,
                          _randomRevisionPendingId, null,
                          _provider.GetElementRegistrationTypeName(),
                          _provider.FORM_TEST_ID,
                          _provider.GetFormName(),
                          _provider.GetObjectPath(), 
                          _provider.GetObjectFileData(_provider.FORM_TEST_ID));

                _service.Commit(_userContext, _randomRevisionPendingId);

                // The form is deleted in a separate check-in. The revision being queried therefore
                // differs from the one that last modified the report.
                string _randomRevisionDelete = _service.StartCheckin(_userContext, _provider.GetTestSessionInfo(), _moduleId, (string)BranchName.Trunk, "Delete form");

                _service.DeleteModuleFile(_userContext,
                           _randomRevisionDelete,
                           _provider.GetElementRegistrationTypeName(),
                           _provider.FORM_TEST_ID);

                _service.Commit(_userContext, _randomRevisionDelete);

                // The snapshot is taken as of the delete revision. The flow is gone through the
                // revert and the form through the delete, so only the report remains and the
                // length is 1.
                ModuleInfoFile[] _list = _service.GetModuleResourcesAsOfRevision(_userContext, _moduleId, BranchName.Trunk, _randomRevisionDelete);

                FrameworkUnitTestAssertion.Assert(!_list.IsEmpty(), "GetModuleResources for module {0} has 1 resource", _moduleId);
                FrameworkUnitTestAssertion.Assert(_list.Length == 1, "GetModuleResourcesd for module {0} has 1 resource", _moduleId);
                // FirstOrDefault is used here so that a missing item shows up as null and can be
                // asserted, rather than throwing.
                ModuleInfoFile _report = _list.FirstOrDefault(info => info.Id == _provider.REPORT_TEST_ID);
                FrameworkUnitTestAssertion.Assert(_report != null, "Branch {0} has a report", BranchName.Trunk);
                // The delete check-in never touched the report. Its ModifiedOnRevisionId stays on
                // the revision that added it, not the later revision being queried.
                FrameworkUnitTestAssertion.Assert(_report.ModifiedOnRevisionId == _randomRevisionPendingId, "report.ModifiedOnRevisionId == {0}", _randomRevisionPendingId);
                ModuleInfoFile _flow = _list.FirstOrDefault(info => info.Id == _provider.FLOW_TEST_ID);
                // The flow was added and committed but then reverted, so it must be missing from a
                // snapshot of a later revision.
                FrameworkUnitTestAssertion.Assert(_flow == null, "Branch {0} does not have a flow", BranchName.Trunk);
                ModuleInfoFile _form = _list.FirstOrDefault(info => info.Id == _provider.FORM_TEST_ID);
                // The form existed one revision earlier. Its deletion has to be visible as of the
                // delete revision itself.
                FrameworkUnitTestAssertion.Assert(_form == null, "Branch {0} does not have a form", BranchName.Trunk);

            }
            catch (Exception err)
            {
                FrameworkUnitTestAssertion.AssertAlways(err.Message);
            }
            finally
            {
                _provider.RemoveModule(_moduleId);
            }
        }
	}
}
