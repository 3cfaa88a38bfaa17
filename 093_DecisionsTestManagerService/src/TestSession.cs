/*
 * Makes a folder behave as a test session with a lifecycle state stored in Folder.State, two
 * portal view pages and an action menu that changes with that state. GetFolderActions builds the
 * menu and wires its callbacks: AddTestCases, CancelSession, ReopenTestSession, ArchiveTestSession
 * and CreateTestSessionWithObject. These callbacks read and write TestExecution records matched on
 * entity_folder_id, and change the folder's state through FolderService. OnBehaviorAssigned starts
 * each new session as Open, and the menu treats a null state like Open. CopyTestSessionData is the
 * form a user fills in before a copy, and TestSessionData is the extension data type.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.validation.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Decisions.TestManager.Service
{

    public class TestSession : DefaultFolderBehavior
    {
        /// <summary>
        /// These strings are compared with == against Folder.State and assigned to it by the
        /// methods below, so the menu and the state changes only match folders whose state holds
        /// exactly these values.
        /// </summary>
        public static string CANCEL_STATE = "Canceled";
        public static string COMPLETE_STATE = "Complete";
        public static string OPEN_STATE = "Open";
        public static string CLOSE_STATE = "Closed";
        public const string TESTSESSION_TESTCASE_ROLE_NAME = "TestSession-TestCase";
        public const string TESTCASE_TESTSESSION_ROLE_NAME = "TestCase-TestSession";
        /// <summary>
        /// Flow ids handed to RunFlowWithDataAction, each along with a single TestSessionId pair
        /// that holds the session folder's id.
        /// </summary>
        public const string EXECUTE_TEST_SESSION_FLOW = "4e0005e5-31f1-494e-a4ec-50748ea5cb7b";
        public const string EXECUTE_RERUN_TESTCASES_FLOW = "31bb5fb9-dcfb-440c-affa-37c3d27dd802";
        public const string CLOSE_SESSION_FLOW = "3112a2eb-6efa-47ce-b7b4-d576a3edf7ec";

        public override FolderPermissionBehavior PermissionBehavior
        {
            get { return FolderPermissionBehavior.CurrentFolder; }
        }

        public override string GetDefaultPageName(Folder folder)
        {
            return "Test Session View";
        }

        /// <summary>
        /// Keeps any pages from the base behavior first, then appends the two session pages with
        /// orders 1 and 2, both usable as grid, list and thumbnail items.
        /// </summary>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> pageData = new List<ViewPageData>();

            if (base.GetViewPages(folder) != null)
            {
                pageData.AddRange(base.GetViewPages(folder));
            }

            pageData.Add(new SilverlightPortalPage("Test Session View",  1, null, "16d7c0ff-1a1a-49e2-a0ec-cc94c8c6997c")
            {
                DisplayType = new[]{ DisplayType.GridItem, DisplayType.ListItem, DisplayType.ThumbnailItem }
            });

            pageData.Add(new SilverlightPortalPage("Test Session Status", 2, null, "29a1ac5c-f7c5-4b80-a829-dbb8933bb15a")
            {
                DisplayType = new[] { DisplayType.GridItem, DisplayType.ListItem, DisplayType.ThumbnailItem }
            });

            return pageData.ToArray();
        }

        /// <summary>
        /// Appends the folder's name and current state after the base view data, so views can show
        /// FolderName and FolderState.
        /// </summary>
        public override DataPair[] GetAdditionalFolderViewData(Folder f)
        {
            var result = new List<DataPair>(base.GetAdditionalFolderViewData(f));
            result.AddRange(
                new[]
                {
                    new DataPair("FolderName", f.EntityName),
                    new DataPair("FolderState", f.State)
                });

            return result.ToArray();
        }

        public override string FolderBehaviorName
        {
            get { return "Test Session"; }
        }

        public override bool CanChangeNameAndDescription()
        {
            return true;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool? CanBeRootFolder()
        {
            return true;
        }

		public override bool? ShowInTreeView()
		{
			return true;
		}

		public override bool? ShowBrowseView()
		{
			return true;
		}

        public override bool CanBeFavorites
        {
            get { return true; }
        }
        public override string GetFolderShortTypeName(Folder f)
        {
            return "Test Session";
        }

        public override bool CanBeSetByUser()
        {
            return true;
        }

        public override bool RecordStateChange { get { return true; } }

        /// <summary>
        /// Test session folders carry TestSessionData as their extension data.
        /// </summary>
        public override Type GetFolderExtensionDataType()
        {
            return typeof(TestSessionData);
        }
        /// <summary>
        /// The menu depends on state. A null or Open folder gets open, execute, add, cancel, copy,
        /// the base Document and Comment add actions and rerun. A Canceled folder gets Re-open. Any
        /// state except Closed gets Close Session, and every folder gets Archive plus the base
        /// Manage actions. For example, a Canceled folder shows Re-open, Close Session, Archive and
        /// Manage, and a Closed one shows only Archive and Manage.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            BaseActionType[] existingFolderActions = base.GetFolderActions(folder, proposedActions, types);
            List<BaseActionType> folderactions = new List<BaseActionType>();

            if (folder.State == null || folder.State == OPEN_STATE)
            {
                folderactions.Add(new NavigateToFolderAction("Open Test Session", "Go To Test Session Folder", null, folder.FolderID){ IsDefaultGridAction = true });
                folderactions.Add(new RunFlowWithDataAction("Execute Test Session",null,null,EXECUTE_TEST_SESSION_FLOW,
                    new[] { new DataPair("TestSessionId",folder.FolderID) }, false));

                // The picker accepts folders carrying the TestCase extension as well as
                // TestCaseLink entities, so AddTestCases may receive either kind of id.
                folderactions.Add(new SelectMultipleEntityAction("Add Test Cases", "",
                    null, new[]
                {
                    new EntityTypeInfo()
                    {
                        EntityTypeName = typeof(Folder).FullName,
                        ExtensionTypeName =typeof(TestCase).FullName
                    },
                    new EntityTypeInfo()
                    {
                        EntityTypeName = typeof(TestCaseLink).FullName,
                    },
                },
                    null, null, AddTestCases){Title = "Pick Test Case", FolderVisibility = PickerFolderVisibility.EntityFolders});
                folderactions.Add(new YesNoAction("Cancel Session", null, CancelSession,"Cancel Session","Are you sure you want to cancel session?"));
                // The form is pre-filled with this folder's id so the copy knows its source; after
                // submit both this folder and its parent refresh to show the new session.
                folderactions.Add(new EditObjectAction(typeof(CopyTestSessionData), "Copy Test Session", "Copies the Current Test Session", null, "Copy Test Session", new CopyTestSessionData(folder.FolderID), CreateTestSessionWithObject){RefreshScope = ActionRefreshScope.Self | ActionRefreshScope.ParentFolder});
                // Of the base actions, only the Add category entries named Document or Comment are
                // kept for open sessions.
                folderactions.AddRange(existingFolderActions.Where(action => action.Category == "Add")
                    .Where(action => action.Name == "Document" || action.Name == "Comment"));
                folderactions.Add(new RunFlowWithDataAction("Execute Re-run TestCases", "Executes The Test Cases in Re-run State", null, EXECUTE_RERUN_TESTCASES_FLOW,
                    new[] { new DataPair("TestSessionId", folder.FolderID) }, false));
            }
            if (folder.State == CANCEL_STATE)
            {
                folderactions.Add(new YesNoAction("Re-open Test Session", null, ReopenTestSession, "Re-open Test Session", "Are you sure you want to re-open the test session?") );
            }
            if (folder.State != CLOSE_STATE)
            {
                folderactions.Add(new RunFlowWithDataAction("Close Session", "Closes the session after approving all failed test cases", null, CLOSE_SESSION_FLOW, new[] { new DataPair("TestSessionId", folder.FolderID) }, false));
            }
            folderactions.Add(new YesNoAction("Archive Test Session", null, ArchiveTestSession, "Archive Test Session", "Are You Sure You Want To Archive The Test Session"));
            folderactions.AddRange(existingFolderActions.Where(a => a.Category == "Manage"));
            

            return folderactions.ToArray();
        }

        /// <summary>
        /// Archiving deletes the folder through FolderService; no execution records are touched
        /// here.
        /// </summary>
        private void ArchiveTestSession(AbstractUserContext userContext, string entityId)
        {
            FolderService.Instance.Delete(userContext, entityId);
        }

        /// <summary>
        /// Copies the session first, then, for each checked reset flag, fetches executions of that
        /// status in the new session and sets each one to Pending. For example, with Passed and
        /// Skipped checked and Failed unchecked, failed executions in the copy stay Failed while
        /// the others become Pending.
        /// </summary>
        private void CreateTestSessionWithObject(AbstractUserContext usercontext, object obj)
        {
            CopyTestSessionData data = (CopyTestSessionData) obj;
            // entityId is the id of the new copy, and every reset query below filters on it, so
            // the source session's executions are left unchanged.
            string entityId = TestCaseService.Instance.CopyTestSession(usercontext, data.InFolderID, data.TestSessionName);
            ORM<TestExecution> tempORM = new ORM<TestExecution>();

            if (data.ResetPassedExecutionHistory)
            {
                TestExecution[] executionsToReset = tempORM.Fetch(new WhereCondition[] {
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, entityId),
                    new FieldWhereCondition("test_run_status", QueryMatchType.Exact, TestRunStatusType.Passed) });
                if (executionsToReset != null && executionsToReset.Any())
                {
                    foreach (TestExecution execution in executionsToReset)
                    {
                        TestCaseService.Instance.SetTestExecutionStatus(
                            usercontext, execution.TestExecutionId, TestRunStatusType.Pending, null);
                    }
                }
            }
            if (data.ResetFailedExecutionHistory)
            {
                TestExecution[] executionsToReset = tempORM.Fetch(new WhereCondition[] {
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, entityId),
                    new FieldWhereCondition("test_run_status", QueryMatchType.Exact, TestRunStatusType.Failed) });
                if (executionsToReset != null && executionsToReset.Any())
                {
                    foreach (TestExecution execution in executionsToReset)
                    {
                        TestCaseService.Instance.SetTestExecutionStatus(
                            usercontext, execution.TestExecutionId, TestRunStatusType.Pending, null);
                    }
                }
            }
            if (data.ResetSkippedExecutionHistory)
            {
                TestExecution[] executionsToReset = tempORM.Fetch(new WhereCondition[] {
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, entityId),
                    new FieldWhereCondition("test_run_status", QueryMatchType.Exact, TestRunStatusType.Skipped) });
                if (executionsToReset != null && executionsToReset.Any())
                {
                    foreach (TestExecution execution in executionsToReset)
                    {
                        TestCaseService.Instance.SetTestExecutionStatus(
                            usercontext, execution.TestExecutionId, TestRunStatusType.Pending, null);
                    }
                }
            }
        }

        /// <summary>
        /// InFolderID is hidden from the form and comes from the constructor. TestSessionName must
        /// not be empty, and the three reset flags are grouped under one heading in the order
        /// Passed, Failed, Skipped.
        /// </summary>
        [ValidationRulesAttribute]
        public class CopyTestSessionData
        {
            public CopyTestSessionData(string folderID)
            {
                InFolderID = folderID;
            }

            [PropertyHidden]
            [DataMember]
            public string InFolderID { get; set; }
            [PropertyClassification(new [] { "Required Information"}, "Test Session Name", 0)]
            [EmptyStringRule("Test Session Name is required")]
            public string TestSessionName { get; set; }
            [PropertyClassification(new [] {"Reset Execution History For :" },"Passed", 0)]
            public bool ResetPassedExecutionHistory { get; set; }
            [PropertyClassification(new[] { "Reset Execution History For :" }, "Failed", 1)]
            public bool ResetFailedExecutionHistory { get; set; }
            [PropertyClassification(new[] { "Reset Execution History For :" }, "Skipped", 2)]
            public bool ResetSkippedExecutionHistory { get; set; }
        }
        
        /// <summary>
        /// A folder that receives this behavior starts in the Open state, which unlocks the full
        /// action set.
        /// </summary>
        public override void OnBehaviorAssigned(Folder f)
        {
            base.OnBehaviorAssigned(f);
            f.State = OPEN_STATE;
        }

        /// <summary>
        /// Transitions from a null old state are not passed on to the base behavior; every other
        /// change is.
        /// </summary>
        public override void OnStateChange(Folder f, string oldState, string newState)
        {
            if (oldState != null) base.OnStateChange(f, oldState, newState);
        }

        /// <summary>
        /// Only Pending executions become Cancelled. Passed, Failed and Skipped results keep their
        /// status. The executions are updated before the folder's state is set to Canceled and
        /// saved.
        /// </summary>
        private void CancelSession(AbstractUserContext usercontext, string entityid)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            DynamicORM dorm = new DynamicORM();
            TestExecution[] executions = dorm.Fetch(typeof(TestExecution), new WhereCondition[] {
                new FieldWhereCondition("entity_folder_id",QueryMatchType.Exact,entityid),
                new FieldWhereCondition("test_run_status",QueryMatchType.Exact,TestRunStatusType.Pending) }) as TestExecution[];

            if (executions != null && executions.Any())
            {
                foreach (TestExecution execution in executions)
                {
                    TestCaseService.Instance.SetTestExecutionStatus(usercontext,execution.TestExecutionId,TestRunStatusType.Cancelled,null);
                }
            }
            folder.State = CANCEL_STATE;
            FolderService.Instance.Save(usercontext,folder);
        }

        /// <summary>
        /// Only the folder state returns to Open; executions that CancelSession set to Cancelled
        /// keep that status.
        /// </summary>
        private void ReopenTestSession(AbstractUserContext usercontext, string entityid)
        {
            Folder folder = FolderService.Instance.GetByID(usercontext, entityid);
            folder.State = OPEN_STATE;
            FolderService.Instance.Save(usercontext, folder);
        }

        /// <summary>
        /// Adds one TestExecution per picked id unless the session already has one for that test
        /// case. A picked id with no direct execution is looked up as a TestCaseLink, and the
        /// linked test case id is used when that case is not yet in the session. Duplicates are
        /// collected rather than stored.
        /// </summary>
        private void AddTestCases(AbstractUserContext usercontext, string entityid, string[] answer)
        {
            // A null answer adds nothing and raises no error.
            if (answer == null) return;
            DynamicORM dorm = new DynamicORM();
            List<string> failedTestCases = new List<string>();
            foreach (string s in answer)
            {
                string testCaseId = s;
                TestExecution[] testExecution = dorm.Fetch(typeof (TestExecution), new WhereCondition[] {
                    new FieldWhereCondition("test_case_id", QueryMatchType.Exact, s),
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, entityid) }) as TestExecution[];
                // An empty result (not a null one) means the id is not yet in this session, so it
                // may be a link id that needs resolving.
                if (testExecution !=null && !testExecution.Any())
                {
                    TestCaseLink[] link = dorm.Fetch(typeof (TestCaseLink), new WhereCondition[] {
                        new FieldWhereCondition("link_id", QueryMatchType.Exact, s) }) as TestCaseLink[];
                    // Only the first matching link is used.
                    if (link != null && link.Any())
                    {
                        testExecution = dorm.Fetch(typeof (TestExecution), new WhereCondition[] {
                            new FieldWhereCondition("test_case_id", QueryMatchType.Exact, link[0].LinkedTestCase),
                            new FieldWhereCondition("entity_folder_id", QueryMatchType.Exact, entityid) }) as TestExecution[];
                        if (testExecution != null && !testExecution.Any())
                            testCaseId = link[0].LinkedTestCase;
                    }
                }
                // A match found either directly or through the link counts as already present.
                if(testExecution !=null && testExecution.Any())
                {
                    failedTestCases.Add(testCaseId);
                    continue;
                }
                // New entries are stored right away, so picking A (new) and B (already present)
                // stores A before the error below reports B.
                dorm.Store(new TestExecution(testCaseId, entityid));
            }

            // Duplicates are reported by folder name. The error is raised only when the Folder
            // fetch returns at least one folder for the collected ids, and it does not undo the
            // entries already stored.
            if (failedTestCases.Count > 0)
            {
                Folder[] testCaseFolders = dorm.Fetch(typeof(Folder), failedTestCases.ToArray()) as Folder[];
                if (testCaseFolders != null && testCaseFolders.Length > 0)
                {
                    string[] failedFolderNames =
                        testCaseFolders.Select(s => s.EntityName).ToArray();
                    throw new BusinessRuleException(string.Format("{0} Test cases already exists, not adding again",string.Join(", ",failedFolderNames)));
                }
            }
        }
    }

    /// <summary>
    /// Extension data attached to Folder entities for this behavior; IsUserSettable returns false,
    /// so users cannot set it directly.
    /// </summary>
    [ExtensionForType(typeof(Folder))]
    public class TestSessionData : AbstractEntityExtensionData
    {
        public override bool IsUserSettable
        {
            get { return false; }
        }
    }
}
