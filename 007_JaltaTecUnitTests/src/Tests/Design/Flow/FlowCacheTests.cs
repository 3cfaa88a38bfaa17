/*
 * Tests that flow definitions served from caches reflect later saved edits. Three tests follow one
 * pattern. Each creates a temporary flow in the "Unit Tests" folder and reads it once to fill a
 * cache. It then edits the flow on a separate thread and joins it, reads the flow again and checks
 * that the new string input appears. The last test instead uses an existing stored flow. It chains
 * three queued thread jobs (run, edit, run) and compares the "TESTVAL" token each run leaves in
 * the shared unit test context.
 */
using System;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    /// <summary>
    /// The category attribute groups these tests under "Flows (No Leasing)". Each public void
    /// method is one test case, reporting failures through FrameworkUnitTestAssertion.
    /// </summary>
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public sealed class FlowCacheTests : IUnitTest
    {
        /// <summary>
        /// Test that the flow element registration is being cached correctly
        /// </summary>
        public void TestFlowElementRegistrationCache()
        {
            SystemUserContext suc = new SystemUserContext();
            // Registers suc as the current user context for the whole test; disposing the holder
            // at the end of the using block removes it again.
            using (UserContextHolder.Register(suc))
            {
                
                // The test folder must already exist, because the temporary flow is created inside
                // it; the null case fails the test before folder.FolderID is dereferenced.
                TorveNor.ServiceLayer.Services.Folder.Folder folder = 
                    FolderService.Instance.GetFolderByPath(suc, "Unit Tests");
                if (folder == null)
                    FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");
                
                // A new SequentialGuid gives each run its own flow id, so repeated or parallel
                // runs never collide on the same stored flow.
                string flowId = 
                    ConfigurationStorageService.Instance.CreateFlowWithId(suc, 
                        SequentialGuid.NewGuid().ToString(), folder.FolderID, "Cached Flow Test");
                try
                {
                    // Opening and saving the empty flow once gives it stored configuration data
                    // before the cached reads below.
                    FlowEditSession session =FlowEditService.Instance.OpenFlowForEditing(suc, flowId);
                    FlowEditService.Instance.SaveFlow(suc, session.FlowSessionId);

                    // First get the flow and see what the Inputs are
                    ElementRegistration registration = ConfigurationStorageService.GetInternal(suc, flowId, false);
                    // Even a fresh flow is expected to have a non-empty Inputs collection here,
                    // while its InputData must be empty; both conditions set the baseline the edit
                    // later changes.
                    if (registration.Inputs.IsEmpty())
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect initial flow inputs");

                    // Building the Flow object from the registration is the read that fills the
                    // cache, so the later CreateObject call can show whether a stale entry is
                    // returned.
                    TorveNor.Design.Flow.Flow f = registration.CreateObject<TorveNor.Design.Flow.Flow>(); // this will use the cache
                    if ((f == null) || f.InputData.IsNotEmpty())
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect initial flow inputs or initial flow not created");

                    // Now start new thread and edit the flow, adding an input
                    Thread t = new Thread(() =>
                        {

                        // Inside the worker thread, failures are caught and logged, so a broken
                        // edit appears only as the assertions on the main thread failing
                        // afterwards.
                        try
                        {
                            // The worker thread registers its own SystemUserContext for its run,
                            // while the service calls still pass the outer suc.
                            using (UserContextHolder.Register(new SystemUserContext()))
                            {
                                // A second edit session is opened on the same flow id, and its
                                // edit context id is resolved to the root context provider used
                                // for the changes.
                                FlowEditSession session2 = FlowEditService.Instance.OpenFlowForEditing(suc, flowId);
                                string contextID = FlowEditService.Instance.GetEditContextForFlow(suc, session2.FlowSessionId);
                                IContextProvider rootContext = ContextProviderRegistration.Get(contextID, true, true);
                                if (rootContext == null)
                                    FrameworkUnitTestAssertion.AssertAlways("Error creating flow edit context.");

                                // Adds an empty entry under the path Default/InputDataDefinitions
                                // and returns a child context for it, which receives the input's
                                // name and type.
                                IContextProvider inputDataContext = rootContext.AddValueAndCreateContext(new[] { "Default", "InputDataDefinitions" }, string.Empty);
                                inputDataContext.SetValue(new[] { "Data Definition", "DataName" }, "test input");
                                inputDataContext.SetValue(new[] { "Data Definition", "DataType" }, "System.String");
                                // The child context must be completed before the root, so the new
                                // input definition is committed into the root context prior to
                                // saving it.
                                inputDataContext.EditComplete(EditCompleteType.Save);

                                rootContext.EditComplete(EditCompleteType.Save); // add the input to the flow
                                // SaveFlow persists the edited session; without it the root
                                // context changes would not reach storage and the later checks
                                // would see no input.
                                FlowEditService.Instance.SaveFlow(suc, session2.FlowSessionId); // save it
                            }
                        }
                        catch (Exception ex)
                        {
                            new Log("UnitTests").Error(ex);
                        }
                        });
                    // Join blocks until the edit thread has finished, so the re-read below happens
                    // strictly after the save.
                    t.Start();
                    t.Join();

                    // Now get the flow again and see the new input data
                    ElementRegistration registration2 = ConfigurationStorageService.GetInternal(suc, flowId, false);
                    // The fresh registration must now hold exactly one input data entry, named
                    // "test input" with type descriptor "System.String", which shows that storage
                    // took the edit.
                    if (registration2.Inputs.IsEmpty() || (registration2.InputData.Length != 1) ||
                        (registration2.InputData[0].Name != "test input") ||
                         (registration2.InputData[0].Type.Descriptor != "System.String"))
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect test flow inputs");

                    // CreateObject is called on the first registration object, fetched before the
                    // edit, so the check expects the cached result to reflect the new input
                    // anyway.
                    f = registration.CreateObject<TorveNor.Design.Flow.Flow>(); // this will use the cache
                    if ((f == null) || f.InputData.IsEmpty() || (f.InputData.Length != 1) ||
                        (f.InputData[0].Name != "test input") ||
                        (f.InputData[0].Type.Descriptor != "System.String"))
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect test flow inputs or test flow not created");
                    
                }
                catch (Exception e)
                {
                    // Any exception from the test body is turned into a test failure carrying the
                    // full exception text.
                    FrameworkUnitTestAssertion.AssertAlways("Error running test: {0}", e.ToString());
                }
                finally
                {
                    // Deleting in finally removes the temporary flow whether the test passed,
                    // failed or threw.
                    ConfigurationStorageService.Instance.Delete(suc, flowId);
                }
                
            }
            
        }

        /// <summary>
        /// Test that the flow engine loads the flow correctly when the flow is editing. (GetFlow)
        /// </summary>
        public void TestFlowEngineCacheA()
        {
            SystemUserContext suc = new SystemUserContext();
            using (UserContextHolder.Register(suc))
            {

                TorveNor.ServiceLayer.Services.Folder.Folder folder =
                    FolderService.Instance.GetFolderByPath(suc, "Unit Tests");
                if (folder == null)
                    FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

                string flowId =
                    ConfigurationStorageService.Instance.CreateFlowWithId(suc,
                        SequentialGuid.NewGuid().ToString(), folder.FolderID, "Cached Flow Test");
                try
                {
                    FlowEditSession session = FlowEditService.Instance.OpenFlowForEditing(suc, flowId);
                    FlowEditService.Instance.SaveFlow(suc, session.FlowSessionId);

                    // First get the flow and see what the Inputs are
                    TorveNor.Design.Flow.Flow flow = FlowEngine.GetFlow(flowId); // this will use the cache
                    if ((flow == null) || flow.InputData.IsNotEmpty())
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect initial flow inputs or initial flow not created");

                    // Now start new thread and edit the flow, adding an input
                    Thread t = new Thread(() =>
                    {
                        // This edit thread follows the same steps as in the first test, but it
                        // registers no user context of its own and works only with suc.
                        try
                        {

                        FlowEditSession session2 = FlowEditService.Instance.OpenFlowForEditing(suc, flowId);
                        string contextID = FlowEditService.Instance.GetEditContextForFlow(suc, session2.FlowSessionId);
                        IContextProvider rootContext = ContextProviderRegistration.Get(contextID, true, true);
                        if (rootContext == null)
                            FrameworkUnitTestAssertion.AssertAlways("Error creating flow edit context.");

                        IContextProvider inputDataContext = rootContext.AddValueAndCreateContext(new[] { "Default", "InputDataDefinitions" }, string.Empty);
                        inputDataContext.SetValue(new[] { "Data Definition", "DataName" }, "test input");
                        inputDataContext.SetValue(new[] { "Data Definition", "DataType" }, "System.String");
                        inputDataContext.EditComplete(EditCompleteType.Save);

                        rootContext.EditComplete(EditCompleteType.Save); // add the input to the flow
                        FlowEditService.Instance.SaveFlow(suc, session2.FlowSessionId); // save it
                        }
                        catch (Exception ex)
                        {
                            new Log("UnitTests").Error(ex);
                        }
                    });
                    t.Start();
                    t.Join();

                    // The second read runs on its own thread and assigns the captured local flow;
                    // joining before the checks ensures the assignment has completed.
                    Thread t2 = new Thread(() =>
                    {
                        flow = FlowEngine.GetFlow(flowId); // this will use the cache
                    });
                    t2.Start();
                    t2.Join();
                    // Now get the flow again and see the new input data
                    

                    if ((flow == null) || flow.InputData.IsEmpty() || (flow.InputData.Length != 1) ||
                        (flow.InputData[0].Name != "test input") ||
                        (flow.InputData[0].Type.Descriptor != "System.String"))
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect test flow inputs or test flow not created");

                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Error running test: {0}", e.ToString());
                }
                finally
                {
                    // The finally block removes the temporary flow regardless of the test outcome.
                    ConfigurationStorageService.Instance.Delete(suc, flowId);
                }

            }

        }

        /// <summary>
        /// Test that the flow engine loads the flow correctly when there are two threads running (GetFlow)
        /// </summary>
        public void TestFlowEngineCacheB()
        {
            SystemUserContext suc = new SystemUserContext();
            using (UserContextHolder.Register(suc))
            {

                TorveNor.ServiceLayer.Services.Folder.Folder folder =
                    FolderService.Instance.GetFolderByPath(suc, "Unit Tests");
                if (folder == null)
                    FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");

                string flowId =
                    ConfigurationStorageService.Instance.CreateFlowWithId(suc,
                        SequentialGuid.NewGuid().ToString(), folder.FolderID, "Cached Flow Test");
                try
                {
                    FlowEditSession session = FlowEditService.Instance.OpenFlowForEditing(suc, flowId);
                    FlowEditService.Instance.SaveFlow(suc, session.FlowSessionId);

                    // First get the flow and see what the Inputs are
                    TorveNor.Design.Flow.Flow flow = FlowEngine.LoadFlowByID(flowId, true, true); // this will use the cache
                    if ((flow == null) || flow.InputData.IsNotEmpty())
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect initial flow inputs or initial flow not created");

                    // Now start new thread and edit the flow, adding an input
                    Thread t = new Thread(() =>
                    {
                        try
                        {

                        FlowEditSession session2 = FlowEditService.Instance.OpenFlowForEditing(suc, flowId);
                        string contextID = FlowEditService.Instance.GetEditContextForFlow(suc, session2.FlowSessionId);
                        IContextProvider rootContext = ContextProviderRegistration.Get(contextID, true, true);
                        if (rootContext == null)
                            FrameworkUnitTestAssertion.AssertAlways("Error creating flow edit context.");

                        IContextProvider inputDataContext = rootContext.AddValueAndCreateContext(new[] { "Default", "InputDataDefinitions" }, string.Empty);
                        inputDataContext.SetValue(new[] { "Data Definition", "DataName" }, "test input");
                        inputDataContext.SetValue(new[] { "Data Definition", "DataType" }, "System.String");
                        inputDataContext.EditComplete(EditCompleteType.Save);

                        rootContext.EditComplete(EditCompleteType.Save); // add the input to the flow
                        FlowEditService.Instance.SaveFlow(suc, session2.FlowSessionId); // save it
                        }
                        catch (Exception ex)
                        {
                            new Log("UnitTests").Error(ex);
                        }
                    });
                    t.Start();
                    t.Join();

                    Thread t2 = new Thread(() =>
                    {
                        // Reloads on a fresh thread after the edit has been joined; the result
                        // replaces the captured flow for the checks below.
                        flow = FlowEngine.LoadFlowByID(flowId, true, true); // this will use the cache
                    });
                    t2.Start();
                    t2.Join();
                    // Now get the flow again and see the new input data


                    if ((flow == null) || flow.InputData.IsEmpty() || (flow.InputData.Length != 1) ||
                        (flow.InputData[0].Name != "test input") ||
                        (flow.InputData[0].Type.Descriptor != "System.String"))
                        FrameworkUnitTestAssertion.AssertAlways("Incorrect test flow inputs or test flow not created");

                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Error running test: {0}", e.ToString());
                }
                finally
                {
                    // The finally block deletes the temporary flow in all outcomes.
                    ConfigurationStorageService.Instance.Delete(suc, flowId);
                }

            }

        }

        /// <summary>
        /// See that the cache is using the context management from DecisionsContext correctly.
        /// </summary>
        public void TestFlowCachingRunningInThreadJobs()
        {
            // This test uses an existing stored flow by fixed id; it neither creates nor deletes
            // it, so the flow must already be present in storage.
            string flowId= "ec5d306b-6fe7-11e4-bef1-902b3460db21"; // TestFlowCaching in Unit Tests
            // The test context is captured on the calling thread so that each queued job can
            // install it and the token values written by flow runs land in the same place.
            var testContext = UnitTestController.GetTestContext();

            // Both tokens stay null until the queued jobs set them; the main thread polls
            // secondToken to learn when the whole chain has finished.
            string currentToken = null;
            string secondToken = null;
            // Each job queues the next one only after its own work, so on "testqueue" the order
            // is: run the flow, edit the stored flow, then run it again.
            ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(new SimpleDelegate(() =>
            {
                // Each job sets the shared test context and clears it in finally, so the context
                // does not stay on a reused job thread.
                UnitTestController.SetTestContext(testContext);
                try
                {
                    // The first run goes through GetFlow, which loads the flow and caches it; the
                    // token named "TESTVAL" is read from the test context after the run.
                    FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData()); // loads chached flow

                    currentToken = UnitTestController.GetTokenValue("TESTVAL");

                }
                finally { UnitTestController.SetTestContext(null); }

                ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(new SimpleDelegate(() =>
                {

                    UnitTestController.SetTestContext(testContext);
                    try
                    {
                        // The edit reads the registration straight through the ORM and
                        // deserializes its data node into a Flow, rather than using the engine's
                        // cached copy.
                        ElementRegistration registration = new ORM<ElementRegistration>().Fetch(flowId);
                        IDataNode rootNode = registration.GetData();
                        TorveNor.Design.Flow.Flow flow = WritableHelper.Read<TorveNor.Design.Flow.Flow>(rootNode, ReferenceUpdatePolicy.Overwrite);

                        // The first InvokeMethodStep must map its input "value" to a constant;
                        // replacing that constant with a new random GUID string makes the stored
                        // definition differ from the cached one.
                        FlowStep[] invokeStep = flow.GetStepsOfType(typeof(InvokeMethodStep));
                        IInputMapping mapping = invokeStep[0].InputMapping.FirstOrDefault(m => m.InputDataName == "value");
                        ConstantInputMapping constantMappipping = mapping as ConstantInputMapping;
                        constantMappipping.Value = Guid.NewGuid().ToString();

                        // Saving the re-serialized flow through the configuration storage service
                        // writes the changed definition, which the next GetFlow must pick up in
                        // place of the cached copy.
                        ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));


                        ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(new SimpleDelegate(() =>
                        {
                            UnitTestController.SetTestContext(testContext);
                            try
                            {
                                // The second run reads the flow through GetFlow again; a token
                                // different from the first run shows the updated definition was
                                // used.
                                FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData()); // loads chached flow

                                secondToken = UnitTestController.GetTokenValue("TESTVAL");

                            }
                            finally { UnitTestController.SetTestContext(null); }

                        })), "testqueue");
                    }
                    finally { UnitTestController.SetTestContext(null); }


                })), "testqueue");
            })), "testqueue");

          
            // Waits at most about 3.1 seconds: the loop sleeps 100 ms for counter values 0 through
            // 30, then breaks when counter reaches 31, or ends sooner once secondToken is set.
            int counter = 0;
            while (secondToken == null)
            {
                if (counter > 30)
                    break;
                Thread.Sleep(100);
                counter++;
            }

            // Both tokens must exist, and they must differ, which is the sign that the second run
            // did not reuse the flow cached before the edit.
            FrameworkUnitTestAssertion.Assert(currentToken != null, "first token should exist");
            FrameworkUnitTestAssertion.Assert(secondToken != null, "second token should exist");
            FrameworkUnitTestAssertion.Assert(secondToken != currentToken, "first and second tokens should be different");
          }
    }
}
