/*
 * Tests how flow state is persisted and restored. One test redefines a data structure and checks
 * that a session value moves to the newly compiled assembly. Others start flows by id, step them
 * with button results, clear the engine and reload tracking data. Others snapshot a FlowStateData
 * with WritableHelper, change the ORM entity it holds, then read it back. The tests share global
 * state through UnitTestController behaviours, DataStructureService and the DynamicORM caches, so
 * the order of store, snapshot, cache eviction and fetch inside each test decides what the
 * assertions see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.StorageService;
using TorveNor.Design.Triggers;
using TorveNor.Design.Properties;
using TorveNor.Design.Configuration;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor;
using NUnit.Framework;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.Data;
using Assert = NUnit.Framework.Assert;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Document.SystemDocument;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design.Flow.Service.Execution.Filters;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper.FilterTools;
using TorveNor.ServiceLayer.Services.ContentManagement;

namespace JaltaTec.UnitTests
{
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public partial class FlowPersistentUnitTest : IUnitTest
    {

        /// <summary>
        /// Marked with the setup attribute but empty, so each test below registers its own
        /// controller behaviours and creates its own data.
        /// </summary>
        [UnitTestSetupMethod]
        public void SetupMethod()
        {

        }

        public void ErrorAfterAssignmentDoesNotCompleteAssignment()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void TrackingDataIntegrityJournal()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void TrackingDataIntegritySnapshot()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void RollbackAfterError()
        {
        }

        /// <summary>
        /// Checks that a value held in a FlowStateData follows a redefined data structure. After a
        /// new string member is added and saved, the unloaded assembly count must have changed and
        /// the session value's type must come from a different assembly than the one captured
        /// before the change.
        /// </summary>
        public void DataCloningOnChangedData()
        {
            // create data structure
            string namespc = "Decisions.UnitTestingDataToClone";
            string typename = "DataToClone2";
            string fullname = namespc + "." + typename;
            // The as cast gives null both when no structure has this name and when it is not a
            // SimpleFlowStructure, and either case falls through to creating one.
            var structure = DataStructureService.Instance.GetDataStructureByName(new SystemUserContext(), fullname) as SimpleFlowStructure;
            if (structure == null)
            {
                // A fresh structure starts with one string member named "Test", which the renaming
                // loop below never collides with.
                structure = new SimpleFlowStructure()
                {
                    DataTypeNameSpace = namespc,
                    DataTypeName = typename,
                    Children = new DefinedDataTypeDataMember[] 
                    { 
                        new DefinedDataTypeDataMember() 
                        { 
                            RelationshipName = "Test",
                            RelatedToDataType = typeof(string).FullName,
                        } 
                    }
                };
                // Saved before the type lookup so that a runtime type exists for
                // FindTypeByFullName to resolve.
                DataStructureService.Instance.SaveAndGetDefinedDataStructure(new SystemUserContext(), structure);
            }

            // make override in sessoin like system storage, need to do this b/c the editor is the only location right now that does the map in the session
            var session = new FlowStateData();
            var targetType = TypeUtilities.FindTypeByFullName(fullname, true);
            // If the type cannot be resolved the test fails here, before Activator.CreateInstance
            // would be given a null type.
            if (targetType == null)
                FrameworkUnitTestAssertion.AssertAlways("Type could not be found");
            // This instance, stored under "data", is the object whose assembly the final assertion
            // compares.
            session["data"] = Activator.CreateInstance(targetType);


            // Baseline taken before the later saves, so a change in the count shows that a save
            // caused a recompile.
            int originalUnloadedAssemblyCount = DataCaches.UnloadedAssemblyCount;
            var prevAssembly = targetType.Assembly;

            // need to query for data strucuture save each time because it will re-hydrate and refresh and the data type will switch objects
            // change data structure
            DataStructureService.Instance.SaveAndGetDefinedDataStructure(new SystemUserContext(), structure);

            // first change
            int minorVersion = 0;
            string childname = "Test" + minorVersion;
            // Picks the first unused "Test" plus number name. If Test0 and Test1 already exist
            // from earlier runs, minorVersion goes 0, then 1, then 2, and the new member is
            // "Test2". On a fresh structure Test0 is free at once.
            while (structure.Children.FirstOrDefault(c => c.RelationshipName == childname) != null)
            {
                minorVersion++;
                childname = "Test" + minorVersion;
            }
            // Children is an array, so the new member is added by concatenating into a new array,
            // not by adding in place.
            structure.Children = structure.Children.Concat(new DefinedDataTypeDataMember[] 
            { 
                new DefinedDataTypeDataMember() 
                { 
                    RelationshipName = childname,
                    RelatedToDataType = typeof(string).FullName,
                } 
            }).ToArray();
            // This save adds the member, which is what the compile check below expects to observe.
            DataStructureService.Instance.SaveAndGetDefinedDataStructure(new SystemUserContext(), structure);

            FrameworkUnitTestAssertion.Assert(originalUnloadedAssemblyCount != DataCaches.UnloadedAssemblyCount, "should have compiled");
            FrameworkUnitTestAssertion.Assert(session["data"] != null, "data should exist");
            // The value is read back from the session rather than from a local, so the check sees
            // whatever the session holds after the save.
            FrameworkUnitTestAssertion.Assert(session["data"].GetType().Assembly != prevAssembly
                , "assembly should have switched");
        }


        /// <summary>
        /// Runs a flow with continuation and persisted flow data behaviours and clicks "Button1"
        /// four times. After each click it expects exactly one current step, and twice it clears
        /// the engine and reloads the tracking data to check that the state survives the reload.
        /// </summary>
        public void TestDataCleanedUpAfterExecution()
        {
            UnitTestController.AddBehavior(UnitTestBehavior.ContinuationByDefault,
                UnitTestBehavior.UsePersistedFlowData);
            string flowName = "d242e632-78dd-11e4-bef4-902b3460db21";
            // Start returns the thread id string used for every later engine and tracking data
            // lookup.
            string thread = FlowEngine.Start(FlowEngine.GetFlow(flowName), new FlowStateData());
            PrimaryFlowTrackingData data = FlowEngine.GetTopFlowTrackingData(thread);
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
            // Done advances the step identified by the last current step's tracking id, using the
            // result path named "Button1".
            FlowEngine.GetEngine(thread).Done(thread, data.GetCurrentSteps().LastOrDefault().StepTrackingId,
                new ResultData("Button1"));
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
            // Clearing with true drops the in-memory engine. Tracking data is then fetched again,
            // so the following steps run on reloaded data rather than the earlier object.
            FlowEngine.ClearEngine(thread, true);//reload the flow up front
            data = FlowEngine.GetFlowTrackingData(thread).GetTopTrackingData();
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
            FlowEngine.GetEngine(thread).Done(thread, data.GetCurrentSteps().LastOrDefault().StepTrackingId,
                new ResultData("Button1"));
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
            FlowEngine.GetEngine(thread).Done(thread, data.GetCurrentSteps().LastOrDefault().StepTrackingId,
                new ResultData("Button1"));
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
            FlowEngine.GetEngine(thread).Done(thread, data.GetCurrentSteps().LastOrDefault().StepTrackingId,
                new ResultData("Button1"));
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
            // This clear is keyed by the tracking data's FlowTrackingID rather than the thread
            // string, and the next line reloads again before the final check.
            FlowEngine.ClearEngine(data.FlowTrackingID, true);
            data = FlowEngine.GetFlowTrackingData(thread).GetTopTrackingData();
            FrameworkUnitTestAssertion.Assert(data.GetCurrentSteps().Length == 1, "Should be one step");
        }


        /// <summary>
        /// The snapshot is taken while EntityName is "Initial Name", and the stored entity is then
        /// changed to "Next Value". Restoring with UseInMemory and reading through GetValue must
        /// give "Next Value", that is, the entity's current stored state, not the snapshot's.
        /// </summary>
        public void TestORMUpdatedObject()
        {
            Comment comment = new Comment();
            comment.EntityName = "Initial Name";
            FlowStateData flowStateData = new FlowStateData();
            flowStateData["c"] = comment;
            // Storing before the snapshot gives the entity a persisted identity that the restored
            // data can resolve back to.
            comment.Store();

            // snapshot
            byte[] data = WritableHelper.Write(flowStateData);

            // change
            comment.EntityName = "Next Value";
            comment.Store();

            // restore
            flowStateData = WritableHelper.Read<FlowStateData>(data, ReferenceUpdatePolicy.UseInMemory);
            object par = DataUtilities.GetValue(flowStateData, "c",true);
            FrameworkUnitTestAssertion.AssertNotNull(par, "Should be not null");
            FrameworkUnitTestAssertion.Assert(par is Comment, "Should be a comment");
            FrameworkUnitTestAssertion.Assert((par as Comment).EntityName == "Next Value", "Should be new comment");

        }

        /// <summary>
        /// Same snapshot and restore sequence as the update test, but the entity is deleted after
        /// the snapshot. The restored value must then keep the snapshot's "Initial Name".
        /// </summary>
        public void TestORMDeletedObject()
        {
            // create
            Comment comment = new Comment();
            comment.EntityName = "Initial Name";
            FlowStateData flowStateData = new FlowStateData();
            flowStateData["c"] = comment;
            comment.Store();

            // snapshot
            byte[] data = WritableHelper.Write(flowStateData);

            // change
            comment.Delete();

            // restore
            flowStateData = WritableHelper.Read<FlowStateData>(data, ReferenceUpdatePolicy.UseInMemory);
            object par = DataUtilities.GetValue(flowStateData, "c", true);
            FrameworkUnitTestAssertion.AssertNotNull(par, "Should be not null");
            FrameworkUnitTestAssertion.Assert(par is Comment, "Should be a comment");
            FrameworkUnitTestAssertion.Assert((par as Comment).EntityName == "Initial Name", "Should be new comment");

        }

        /// <summary>
        /// The entity is never stored, so there is nothing to resolve against, and the restored
        /// value must be the snapshot's own "Initial Name".
        /// </summary>
        public void TestORMNewObject()
        {
            // create
            Comment comment = new Comment();
            comment.EntityName = "Initial Name";
            FlowStateData flowStateData = new FlowStateData();
            flowStateData["c"] = comment;

            // snapshot
            byte[] data = WritableHelper.Write(flowStateData);

            // restore
            flowStateData = WritableHelper.Read<FlowStateData>(data, ReferenceUpdatePolicy.UseInMemory);
            object par = DataUtilities.GetValue(flowStateData, "c", true);
            FrameworkUnitTestAssertion.AssertNotNull(par, "Should be a comment");
            FrameworkUnitTestAssertion.Assert(par is Comment, "Should be a comment");
            FrameworkUnitTestAssertion.Assert((par as Comment).EntityName == "Initial Name", "Should be new comment");            
        }

        /// <summary>
        /// Starts the same flow twice and expects each instance to hold its own "Extension Data"
        /// object.
        /// </summary>
        public void TestORMCopyObjectInConstantMapping()
        {
            UnitTestController.AddBehavior(UnitTestBehavior.ContinuationByDefault);
            string flowName = "20938ecc-97e7-4857-a898-b1c70d7b2e0f";
            string instance = FlowEngine.Start(FlowEngine.GetFlow(flowName), new FlowStateData());
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(instance);
            string instance2 = FlowEngine.Start(FlowEngine.GetFlow(flowName), new FlowStateData());
            PrimaryFlowTrackingData trackingData2 = FlowEngine.GetTopFlowTrackingData(instance2);

            FrameworkUnitTestAssertion.AssertNotNull(trackingData.LastFlowStateData["Extension Data"], "Should be not null - 1");
            FrameworkUnitTestAssertion.AssertNotNull(trackingData2.LastFlowStateData["Extension Data"], "Should be not null - 2");
            // Both operands are typed object, so != here is reference inequality. The two
            // instances must not share one object even though the flow is the same.
            FrameworkUnitTestAssertion.Assert(trackingData2.LastFlowStateData["Extension Data"] != trackingData.LastFlowStateData["Extension Data"], "Should be not equal");
        }


        /// <summary>
        /// Checks that extension data read through DataUtilities.GetValue comes from the ORM cache,
        /// not from the instance originally placed in the FlowStateData.
        /// </summary>
        public void TestExtensionDataAlwaysComesFromORM()
        {
            FlowStateData testData = new FlowStateData();
            var data = new TestExtensionData();
            Folder f = new Folder();
            f.EntityName = Guid.NewGuid().ToString();
            f.FolderID = f.EntityName;
            f.EntityFolderID = "ca788fa1-4e2e-11e4-bee5-902b3460db21";
            FlowTrackingFolderData extData = new FlowTrackingFolderData();
            f.ExtensionData = extData;
            extData.ExtensionData = data;

            // The FlowStateData holds the original instance. The folder is stored before the data
            // it points to through its extension data.
            testData.Add("test", data);
            f.Store();
            data.Store();

            TestExtensionData originalRef = data;
            // Clearing the cache makes the Fetch below build a new object instead of returning the
            // original reference.
            new DynamicORM().ClearCache(typeof(TestExtensionData));//have to so the data loads correctly
            data = new ORM<TestExtensionData>().Fetch(data.Id);
            // After the fetch, GetValue returns the fetched instance, as the three assertions
            // below require: it is neither the original reference nor a separate copy.
            object dataHolder = DataUtilities.GetValue(testData, "test", true); 

            FrameworkUnitTestAssertion.Assert(originalRef != dataHolder, "should be NOT same reference - 1");
            FrameworkUnitTestAssertion.Assert(originalRef != data, "should be NOT same reference - 2");
            FrameworkUnitTestAssertion.Assert(data == dataHolder, "should be same reference - 1");

            // ensure updating data in cache does not chage data in memory store
            new DynamicORM().ClearCache(typeof(TestExtensionData));//have to so the data loads correctly
            // After another cache clear, GetValue yields yet another object. Its change is stored,
            // and the indexer must then return that same object.
            TestExtensionData secondData = DataUtilities.GetValue(testData, "test", true) as TestExtensionData;
            secondData.TestField = "a value";
            secondData.Store();
            FrameworkUnitTestAssertion.Assert(secondData == testData["test"], "should be same reference - 2");

            // ensure updating data does not change session data
            new DynamicORM().ClearCache(typeof(TestExtensionData));//have to so the data loads correctly
            // Once the cache is cleared again, the indexer no longer returns secondData or the
            // earlier fetched object, so testData["test"] is resolved through the cache rather
            // than holding a fixed reference.
            FrameworkUnitTestAssertion.Assert(secondData != testData["test"], "should NOT be same reference - 3");
            FrameworkUnitTestAssertion.Assert(data != testData["test"], "should NOT be same reference - 3");
            // The field change survives because it was stored before the cache was cleared.
            FrameworkUnitTestAssertion.Assert((DataUtilities.GetValue(testData, "test", true) as TestExtensionData).TestField == "a value", "should be same data");
        }

        /// <summary>
        /// Steps a flow twice, passing "thevalue" as "new value" and then "newer value". Between
        /// steps it clears the engine and evicts the folder tracking data and its extension data
        /// from the ORM caches, then refetches the folder from storage and checks both stored
        /// members.
        /// </summary>
        public void FolderOnDifferentLifecycleThanOtherData()
        {
            UnitTestController.AddBehavior(UnitTestBehavior.ContinuationByDefault);
            string flowName = "e34d2308-d66f-4f0c-9b4f-522aefab1a52";
            string instance = FlowEngine.Start(FlowEngine.GetFlow(flowName), new FlowStateData());
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(instance);

            // PersistentFolderId links the tracking data to the folder whose extension data holds
            // the flow's persisted values.
            Folder flowExecutionFolder = new ORM<Folder>().Fetch(trackingData.PersistentFolderId);
            FlowTrackingFolderData flowFolderData = flowExecutionFolder.GetExtensionData<FlowTrackingFolderData>();
            
            FrameworkUnitTestAssertion.Assert(flowFolderData != null, "should have tracking data");

            BaseORMEntity extData = flowFolderData.ExtensionData;
            FrameworkUnitTestAssertion.Assert(extData != null, "should have ext data");

            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");

            // step, but don't leave
            FlowEngine.GetEngine(instance).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button", new KeyValuePair<string, object>("thevalue", "new value")));

            // persistence at specific json element would help this problem
            FlowEngine.ClearEngine(instance, true);

            // Evicting both objects by primary key forces the next access to load them from
            // storage instead of reusing cached instances.
            DynamicORM.GetCache(flowFolderData.GetType()).Remove(flowFolderData.GetPrimaryKeyValue(false));
            DynamicORM.GetCache(extData.GetType()).Remove(extData.GetPrimaryKeyValue(false));

            // if load fails data would revert to 'new value'
            FlowEngine.GetEngine(instance).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button", new KeyValuePair<string, object>("thevalue", "newer value")));
            DynamicORM.GetCache(flowFolderData.GetType()).Remove(flowFolderData.GetPrimaryKeyValue(false));
            DynamicORM.GetCache(extData.GetType()).Remove(extData.GetPrimaryKeyValue(false));
            // Refetched after a second eviction, so the assertions read freshly loaded folder and
            // extension data.
            flowExecutionFolder = new ORM<Folder>().Fetch(trackingData.PersistentFolderId);
            flowFolderData = flowExecutionFolder.GetExtensionData<FlowTrackingFolderData>();

            FrameworkUnitTestAssertion.Assert(flowFolderData != null, "should have tracking data");

            extData = flowFolderData.ExtensionData;
            FrameworkUnitTestAssertion.Assert(extData != null, "should have ext data");

            FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(extData.GetType(), "MyValue").GetValue(extData).ToString() == "newer value", "'newer value' should have been set");
            // MyOtherValue is not set anywhere in this test, so "changed value" has to come from
            // the flow's own handling of the steps.
            FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(extData.GetType(), "MyOtherValue").GetValue(extData).ToString() == "changed value", "'final value' should have been set");
        }
    }
}
