/*
 * Defines a stored folder entity that records one run of a test case within a test session, with
 * its fields persisted through ORM attributes. The constructor and the TestCaseId setter look up
 * the test case folder to name the entity, and the session id becomes its parent folder. The run
 * status is copied into the entity's State whenever it is assigned and again before saving.
 * GetActions offers opening the test case or running a flow with the execution's ids and current
 * status.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Net.Mail;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor;


namespace Decisions.TestManager.Service {
    [DataContract]
    public class TestExecution : AbstractFolderEntity {

        [ORMPrimaryKeyField()]
        string _testExecutionId;
        [ORMField()]
        string _testCaseId;

        [ORMField(typeof(TextFieldConverter))]
        string testActualResults;

        /// <summary>
        /// A new execution counts as Pending until a run assigns another status.
        /// </summary>
        [ORMField()]
        TestRunStatusType _testRunStatus = TestRunStatusType.Pending;
        public TestExecution() {
            
        }

        /// <summary>
        /// A blank test case id, or one with no matching folder, leaves EntityName unchanged.
        /// </summary>
        public TestExecution(string testCaseId, string testSessionId) {
            _testCaseId = testCaseId;
            if (!string.IsNullOrWhiteSpace(_testCaseId)) {
                Folder testCase = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), _testCaseId);
                if (testCase != null) {
                    this.EntityName = "[Test Execution] " + testCase.EntityName;
                }
            }
            // The execution is filed under its session folder, and GetActions later passes this
            // same id as TestSessionId.
            this.EntityFolderID = testSessionId;
        }

        [DataMember]
        public string TestExecutionId { get { return _testExecutionId; } set { _testExecutionId = value; } }
        [DataMember]
        public string TestCaseId { 
            get { 
                return _testCaseId; 
            }
            // Each nonblank assignment repeats the folder lookup and renaming, while a blank value
            // clears the link but keeps the previous name.
            set { 
                _testCaseId = value;
                if (!String.IsNullOrWhiteSpace(value)) {
                    Folder testCase = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), value);
                    if (testCase != null) {
                        this.EntityName = "[Test Execution] " + testCase.EntityName;
                    }
                }
            }
        }

        [DataMember]
        public TestRunStatusType TestRunStatus { 
            get {
                return _testRunStatus;
            }
            set {
                _testRunStatus = value;
                // For example, assigning Skipped also sets State to "Skipped".
                this.State = value.ToString();
            }
        }

        /// <summary>
        /// Comments have no field of their own and are kept in EntityDescription.
        /// </summary>
        public string TestComments { 
            get {
                return this.EntityDescription;
            }
            set {
                this.EntityDescription = value;
            }
            
        }

        [DataMember]
        public string TestActualResults { get { return testActualResults; } set { testActualResults = value; } }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {

            List<BaseActionType> actions = new List<BaseActionType>();

            actions.Add(new NavigateToFolderAction("Open Test Case", "", null, this.TestCaseId) { IsDefaultGridAction = true  });
            // The RefreshScope setting reloads only this entity after the flow finishes.
            actions.Add(new RunFlowWithDataAction("Run Test", "Run Test Session", null,
                        "05fd808b-ec22-436b-b868-689f57d1d743",
                new DataPair[] { new DataPair("TestCaseId", this.TestCaseId),
                new DataPair("TestSessionId", EntityFolderID),
                new DataPair("TestExecutionId", this.TestExecutionId),
                new DataPair("ExistingRunStatus", this.TestRunStatus)},
                false) { RefreshScope = ActionRefreshScope.Entity});
        

            return actions.ToArray();

        }

        /// <summary>
        /// Going through the property also updates State, and the change is stored at once; neither
        /// parameter is read.
        /// </summary>
        private void SkipTest(AbstractUserContext usercontext, string entityid) {
            this.TestRunStatus = TestRunStatusType.Skipped;
            new DynamicORM().Store(this);
        }

        public override void BeforeSave()
        {
            // State is derived from the status again here, so the saved State matches the status
            // even if State was changed after the status was set.
            this.State = TestRunStatus.ToString();
            base.BeforeSave();
        }


    }
}
