/*
 * Manages test cases, their executions within test sessions, links to other entities and follow-up
 * tasks, and stores all of them through the ORM. Test cases are folders whose extension data is a
 * TestCase. Executions are TestExecution rows: entity_folder_id names the session (or test case)
 * that holds them, and test_case_id names the case that was run. Executions are created in a
 * session, found through the session queries, and then given results by the status setters, which
 * also copy the status onto the test case. Initialize registers the notification type and the pair
 * of task association types whose role names the task methods reuse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Decisions.TaskTracking.Service.Task.BasicTaskService;
using Decisions.TestManager.Service;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Association;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.TestManager.Service
{
    /// <summary>
    /// Registers the class with the service layer as TestCaseService for ITestCaseService; the
    /// Instance property below also registers one itself when ServicesHolder holds none.
    /// </summary>
    [AutoRegisterService("TestCaseService", typeof(ITestCaseService))]
    [RegisterUser]
    public class TestCaseService : BaseExtensibleFolderService<TestCase, TestCaseFolderBehavior>, ITestCaseService
    {
        /// <summary>
        /// Fixed ID of the TestCase-to-task association type. Initialize checks it to decide
        /// whether the type must be created, and the Store at the end of Initialize runs only when
        /// this ID was absent as well.
        /// </summary>
        public static String TEST_TO_TASK_ASSOCIATION_ID = "bb0cabc4-0c60-4ab4-bf05-2ec300571919";
        /// <summary>
        /// Fixed ID of the reverse, task-to-TestCase association type; its existence check gates
        /// both creating the reverse type and the final Store of the forward type.
        /// </summary>
        public static String TASK_TO_TEST_ASSOCIATION_ID = "57ce2f21-3bf5-4364-8cd5-ed0e342b7bbf";
        /// <summary>
        /// ID of the 'Test Case Created' notification type, which Initialize creates once when no
        /// row with this ID exists.
        /// </summary>
        private const String TestCaseCreatedId = "ECFE53EB-5F53-4F86-AE1F-FE39E8489880";

        /// <summary>
        /// Returns the base class's create actions unchanged, copied through a list into a new
        /// array.
        /// </summary>
        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            List<BaseActionType> ret = new List<BaseActionType>(base.GetCreateMethods(folder, userContext));

            return ret.ToArray();
        }
        
        /// <summary>
        /// Builds the TestCase extension data and lets the base Create make the folder that holds
        /// it; the string returned is whatever base.Create returns for the new entity.
        /// </summary>
        public string CreateTestCase(AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps)
        {
            TestCase test = new TestCase();

            test.PreConditionsAndSetup = preConditionsAndSetup;
            test.Priority = priority;
            // The case number is drawn from the entity-ID service with
            // UserContextHolder.GetCurrent() rather than the userContext argument, and it is drawn
            // before Create runs.
            test.TestCaseNumber =  TorveNor.ServiceLayer.Services.EntityID.EntityIDService.Instance.GetNextIDFillWithPadChar(UserContextHolder.GetCurrent(),"TC", "0", 6);
            test.TestCaseSteps = steps;

            return base.Create(userContext,testCaseName,description, folderID, test);
        }

        /// <summary>
        /// Takes the same steps as CreateTestCase and also fills ExpectedResults; the case number
        /// is drawn with the same arguments used there.
        /// </summary>
        public string CreateTestCaseWithExpectedResults(AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup,
            string priority, string steps,string expectedResult)
        {
            TestCase test = new TestCase();

            test.PreConditionsAndSetup = preConditionsAndSetup;
            test.Priority = priority;
            test.TestCaseNumber = TorveNor.ServiceLayer.Services.EntityID.EntityIDService.Instance.GetNextIDFillWithPadChar(UserContextHolder.GetCurrent(),"TC", "0", 6);
            test.TestCaseSteps = steps;
            test.ExpectedResults = expectedResult;

            return base.Create(userContext, testCaseName, description, folderID, test);
        }

        /// <summary>
        /// Creates an execution filed under the test case itself. EntityFolderID is the test case
        /// ID, so the session queries here, which match entity_folder_id against a session ID, do
        /// not return it.
        /// </summary>
        public string CreateTestExecutionForTestCase(AbstractUserContext userContext, string testCaseId)
        {
            TestExecution exe = new TestExecution();
            exe.EntityFolderID = testCaseId;
            exe.TestCaseId = testCaseId;

            DynamicORM orm = new DynamicORM();
            // Uses a DynamicORM rather than ORM<TestExecution>; the ID is read from the object
            // after Store.
            orm.Store(exe);

            return exe.TestExecutionId;
        }

        /// <summary>
        /// Creates an execution filed under the session folder, which is the column every session
        /// query in this class matches on; TestRunStatus is left at the TestExecution default.
        /// </summary>
        public String CreateTestExecutionForTestCaseInTestSession(AbstractUserContext userContext, String testSessionId, String testCaseId)
        {
            TestExecution exe = new TestExecution();
            exe.EntityFolderID = testSessionId;
            exe.TestCaseId = testCaseId;

            DynamicORM orm = new DynamicORM();
            orm.Store(exe);

            return exe.TestExecutionId;
        }

        /// <summary>
        /// Marks every execution of one test case in one session as archived.
        /// GetTestExecutionsInSessionByState and the non-rerun test-set queries require archived =
        /// false, so they then skip these rows. Rows that are already archived are not stored
        /// again.
        /// </summary>
        public void ArchivePreviousExecutionsForTestSession(AbstractUserContext userContext, string sessionId, string testCaseId)
        {
            ORM<TestExecution> ORM = new ORM<TestExecution>();
            TestExecution[] entities = ORM.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, sessionId),
                new FieldWhereCondition("test_case_id", QueryMatchType.Equals, testCaseId));
            if (entities != null && entities.Any())
            {
                foreach (TestExecution exe in entities)
                {
                    if (!exe.Archived)
                    {
                        exe.Archived = true;
                        ORM.Store(exe);
                    }
                }
            }
        }

        /// <summary>
        /// Makes a new session folder named targetTestSessionName under the configured default
        /// session folder and copies each execution of the source session into it. Example: a
        /// source with case A Passed and case B Failed gives a new session with two fresh
        /// executions, A Passed and B Failed, each keeping its EntityName.
        /// </summary>
        public String CopyTestSession(AbstractUserContext usercontext, String sourceTestSessionId, String targetTestSessionName)
        {
            TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();

            // Without a default folder there is nowhere to put the new session, so the copy stops
            // with a business-rule error before anything is created.
            if (string.IsNullOrEmpty(settings.TestSessionDefaultFolder))
                throw new BusinessRuleException("Default Folder Not Selected For Test Sessions");

            String newFolderId = FolderService.Instance.CreateSubFolder(usercontext, null, targetTestSessionName, typeof(TestSession).FullName, settings.TestSessionDefaultFolder);

            ORM<TestExecution> ORM = new ORM<TestExecution>();
            // The fetch matches on folder only, so archived executions of the source are copied
            // too; the copies do not take over Archived, TestActualResults or EntityDescription.
            TestExecution[] entities = ORM.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, sourceTestSessionId));

            foreach (TestExecution execution in entities)
            {
                TestExecution newExecution = new TestExecution();
                newExecution.EntityFolderID = newFolderId;
                newExecution.TestCaseId = execution.TestCaseId;
                newExecution.TestRunStatus = execution.TestRunStatus;
                newExecution.EntityName = execution.EntityName;

                ORM.Store(newExecution);
            }

            return newFolderId;
        }
        /// <summary>
        /// Writes the status and comment to the execution, then copies the same status onto the
        /// test case named by the execution's TestCaseId, so the test case reflects the most recent
        /// status set here or through the actual-results variant.
        /// </summary>
        public void SetTestExecutionStatus(AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string comments)
        {
            ORM<TestExecution> orm = new ORM<TestExecution>();
            TestExecution execution = orm.Fetch(testExecutionId);
            execution.TestRunStatus = type;
            // The comment is stored as the execution's description and replaces any earlier text.
            execution.EntityDescription = comments;

            string id = execution.TestCaseId;

            orm.Store(execution);

            ORM<TestCase> testCaseORM = new ORM<TestCase>();
            // Looks the test case up by entity_id and updates only the first match; if none is
            // found, the execution is still saved and nothing else changes.
            TestCase[] TestCases = testCaseORM.Fetch(new FieldWhereCondition("entity_id",QueryMatchType.Equals,id));
            if (TestCases != null && TestCases.Length > 0)
            {
                TestCases[0].TestRunStatus = type;
                testCaseORM.Store(TestCases[0]);
            }
        }

        /// <summary>
        /// Follows the same flow as SetTestExecutionStatus, but records actualResult in
        /// TestActualResults and leaves the description as it is; an unknown testExecutionId
        /// changes nothing.
        /// </summary>
        public void SetTestExecutionStatusWithActualResults(AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string actualResult)
        {
            ORM<TestExecution> orm = new ORM<TestExecution>();
            TestExecution execution = orm.Fetch(testExecutionId);

            if (execution != null)
            {
                execution.TestRunStatus = type;
                execution.TestActualResults = actualResult;
                string id = execution.TestCaseId;

                orm.Store(execution);

                ORM<TestCase> testCaseORM = new ORM<TestCase>();
                TestCase[] TestCases = testCaseORM.Fetch(new FieldWhereCondition("entity_id", QueryMatchType.Equals, id));
                if (TestCases != null && TestCases.Length > 0)
                {
                    TestCases[0].TestRunStatus = type;
                    testCaseORM.Store(TestCases[0]);
                }
            }
        }

        /// <summary>
        /// Marks the execution Skipped with the comment "Skipped by " followed by the calling
        /// account's email address. Skipped executions still count as unexecuted in
        /// GetAllUnexecutedTestsInSession and in the test-set queries.
        /// </summary>
        public void SkipTest(AbstractUserContext userContext, string testExecutionId)
        {
            SetTestExecutionStatus(userContext,testExecutionId,TestRunStatusType.Skipped,"Skipped by " + userContext.GetAccount().EmailAddress);
        }

        /// <summary>
        /// For each test case in the session, returns its latest execution when that execution is
        /// Pending or Skipped. Example: case A has a Passed row modified at 10:00 and a Pending row
        /// at 11:00, and case B has only a Failed row. Grouping by TestCaseId keeps A's 11:00 row
        /// and B's Failed row, and the status filter leaves only A's. Archived rows take part in
        /// the grouping.
        /// </summary>
        public TestExecution[] GetAllUnexecutedTestsInSession(AbstractUserContext userContext, string testSessionId)
        {
            ORM<TestExecution> orm = new ORM<TestExecution>();
            TestExecution[] ret = orm.Fetch(new FieldWhereCondition("entity_folder_id",QueryMatchType.Equals,testSessionId));
            if (ret != null && ret.Any())
            {
                TestExecution[] latestSet = ret.GroupBy(t => t.TestCaseId).Select(s => s.OrderByDescending(o => o.ModifiedDate).FirstOrDefault()).ToArray();

                IEnumerable<TestExecution> unexecutedTests = latestSet.Where(t => t.TestRunStatus == TestRunStatusType.Pending || t.TestRunStatus == TestRunStatusType.Skipped);
                return unexecutedTests.ToArray();
            }
            // Null means the session has no executions at all; a session whose latest executions
            // are all finished gives an empty array instead.
            return null;
        }

        /// <summary>
        /// Returns the session's non-archived executions in the given status, or null when there
        /// are none; IsFailedExecutionInSession depends on that null.
        /// </summary>
        public TestExecution[] GetTestExecutionsInSessionByState(AbstractUserContext userContext, string sessionId, TestRunStatusType statusType)
        {
            ORM<TestExecution> orm = new ORM<TestExecution>();
            TestExecution[] ret = orm.Fetch(new FieldWhereCondition("entity_folder_id",QueryMatchType.Equals,sessionId), new FieldWhereCondition("test_run_status",QueryMatchType.Equals,statusType), new FieldWhereCondition("archived",QueryMatchType.Equals,false));
            if (ret.Any())
            {
                return ret.ToArray();
            }
            return null;
        }

        public bool IsFailedExecutionInSession(AbstractUserContext userContext, string sessionId)
        {
            // True when at least one non-archived execution in the session is Failed.
            return GetTestExecutionsInSessionByState(userContext, sessionId, TestRunStatusType.Failed) != null;
        }

        /// <summary>
        /// Returns the first Pending execution the fetch yields, or null. Only the session and the
        /// Pending status are matched, so Skipped executions are never picked and archived ones can
        /// be. With several pending rows, the order is whatever Fetch returns.
        /// </summary>
        public TestExecution GetNextTestInSession(AbstractUserContext userContext, String testSession)
        {
            ORM<TestExecution> orm = new ORM<TestExecution>();
            TestExecution[] execution = orm.Fetch(new FieldWhereCondition("entity_folder_id",QueryMatchType.Equals,testSession),
                new FieldWhereCondition("test_run_status",QueryMatchType.Equals,TestRunStatusType.Pending));

            if (execution == null || execution.Length == 0)
            {
                return null;
            }
            else
            {
                return execution[0];
            }
        }

        /// <summary>
        /// Returns every execution of the test case across all folders, or null when the fetch
        /// gives an empty array; a null fetch result is also passed on as null.
        /// </summary>
        public TestExecution[] GetTestExecutionsForTestCase(AbstractUserContext userContext, string testCaseId)
        {
            ORM<TestExecution> orm = new ORM<TestExecution>();
            TestExecution[] execution = orm.Fetch(new FieldWhereCondition("test_case_id",QueryMatchType.Equals,testCaseId));

            if (execution != null && execution.Length == 0)
            {
                return null;
            }
            else
            {
                return execution;
            }
        }

        /// <summary>
        /// Links each test case ID to entityID through a TestCaseLink stored under entityID and
        /// skips pairs that already exist. Each lookup runs after the previous Store, so an ID
        /// repeated in testCaseIds finds the link just made and is not stored twice.
        /// </summary>
        public void LinkMultipleTestCases(AbstractUserContext userContext, string entityID, string[] testCaseIds)
        {
            ORM<TestCaseLink> linkORM = new ORM<TestCaseLink>();

            foreach (string testCase in testCaseIds)
            {
                TestCaseLink[] testLinks = linkORM.Fetch(new FieldWhereCondition("linked_test_case",QueryMatchType.Equals,testCase),new FieldWhereCondition("entity_folder_id",QueryMatchType.Equals,entityID));
                if (testLinks.Any())
                    continue;
                TestCaseLink link = new TestCaseLink();
                link.EntityFolderID = entityID;
                link.LinkedTestCase = testCase;
                linkORM.Store(link);
            }


        }

        /// <summary>
        /// Creates a basic task and associates it with the test case under the role names that
        /// Initialize registers. The task goes to settings.TaskCreationFolder, or into the test
        /// case folder when that setting is null; an empty string is not null and is passed on as
        /// it is.
        /// </summary>
        public string CreateTaskForTestCase(AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription)
        {
            TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
            string taskId = new BasicTaskService().CreateTask(userContext, settings.TaskCreationFolder ?? testCaseId,
                taskName, taskDescription);

            // The association runs from the test case to the new task, and its label is the task
            // name with the prefix '[Task] '.
            AssociationService.Instance.AddEntityAssociationWithName(userContext, "Task for TestCase",
                "TestCase for Task", testCaseId, taskId, "[Task] "+taskName, "Created From TestCase");

            return taskId;
        }

        /// <summary>
        /// Same as CreateTaskForTestCase, except that the task is made through the generic Create
        /// with a BasicTaskData that carries the priority.
        /// </summary>
        public string CreateTaskForTestCaseWithPriority(AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription, string priority)
        {
            TestManagerSettings settings = ModuleSettingsAccessor<TestManagerSettings>.GetSettings();
            string taskId = new BasicTaskService().Create(userContext,taskName,taskDescription,settings.TaskCreationFolder??testCaseId,new BasicTaskData()
            {
                Priority = priority
            });

            AssociationService.Instance.AddEntityAssociationWithName(userContext, "Task for TestCase",
                "TestCase for Task", testCaseId, taskId, "[Task] " + taskName, "Created From TestCase");

            return taskId;
        }

        /// <summary>
        /// True when GetNextTestInSession finds a Pending execution; a session with only Skipped
        /// work left returns false here, although GetAllUnexecutedTestsInSession would list it.
        /// </summary>
        public bool IsUnexecutedTestsInSession(AbstractUserContext userContext, string testSession)
        {
            return GetNextTestInSession(userContext,testSession) != null;
        }

        /// <summary>
        /// Fetches folders through the inherited orm field; a null type name switches the match to
        /// IS NULL, which returns folders that have no behavior type.
        /// </summary>
        public Folder[] GetAllFoldersByBehaviorType(AbstractUserContext context, string folderBehaviorTypeName)
        {
            return this.orm.Fetch(new FieldWhereCondition("folder_behavior_type", ((folderBehaviorTypeName == null) ? QueryMatchType.IsNull : QueryMatchType.Equals), folderBehaviorTypeName));
        }

        /// <summary>
        /// Returns the distinct test sets, taken as the parent folders of test cases, that hold at
        /// least one Pending or Skipped, non-archived execution in the session. The joins run from
        /// test_execution to test_case, then to the test case's own entity_folder row, then through
        /// that row's entity_folder_id to its parent row.
        /// </summary>
        public Folder[] GetParentTestSetsForTestExecutionsInSession(AbstractUserContext userContext, string sessionId)
        {
            //Dynamic ORM MFSQL is not working for Distinct, So we need to use CompositeSelect statement to fetch distinct data
            string testExecutionTableName = "test_execution";
            string testCaseTableName = "test_case";
            string entityFolderTableName = "entity_folder";
            string entityFolderDefTableName = "entity_folder_definition";

            CompositeSelectStatement.TableDefinition testExecutionTable = new CompositeSelectStatement.TableDefinition(testExecutionTableName);
            testExecutionTable.AllFields = false;
            CompositeSelectStatement.TableDefinition testCaseTable = new CompositeSelectStatement.TableDefinition(testCaseTableName);
            testCaseTable.AllFields = false;
            CompositeSelectStatement.TableDefinition entityFolderTable = new CompositeSelectStatement.TableDefinition(entityFolderTableName);
            entityFolderTable.AllFields = false;
            //This is to select all fields as dynamic  mfsql was not working for PK
            CompositeSelectStatement.TableDefinition entityFolderDefTable = new CompositeSelectStatement.TableDefinition(entityFolderTableName, entityFolderDefTableName);
            // Only this alias contributes columns, and the other tables serve only for joins and
            // filters, so each row is a folder record that ORM<Folder> can map.
            entityFolderDefTable.AllFields = true;
            CompositeSelectStatement sqlStmt = new CompositeSelectStatement(testExecutionTable);
            // The inner join drops executions whose test case row no longer exists.
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                CompositeSelectStatement.JoinType.Inner, testCaseTable, 
                new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_case_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            // Matches the entity_folder row whose folder_id is the test case's entity_id, so
            // entity_folder here describes the test case folder itself.
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
               CompositeSelectStatement.JoinType.Inner, entityFolderTable, 
               new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", entityFolderTableName, "folder_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            // Joins a second copy of entity_folder, named entity_folder_definition, on the test
            // case folder's entity_folder_id, which yields the folder that contains the test case.
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
               CompositeSelectStatement.JoinType.Inner, entityFolderDefTable, 
               new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", entityFolderTableName, "entity_folder_id"), "entity_folder_definition.folder_id", QueryMatchType.Equals))));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new OrWhereSet(
                new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_run_status"), QueryMatchType.Equals, TestRunStatusType.Pending),
                new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_run_status"), QueryMatchType.Equals, TestRunStatusType.Skipped)));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "entity_folder_id"), QueryMatchType.Equals, sessionId));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "archived"), QueryMatchType.Equals, false));
            // Without Distinct, a test set with several pending executions would be returned once
            // per execution.
            sqlStmt.Distinct = true;
            ORM<Folder> orm = new ORM<Folder>();
            return orm.Fetch(sqlStmt);
        }

        /// <summary>
        /// Returns the session's Pending or Skipped, non-archived executions whose test case sits
        /// in one of testSetIds, matched on the test case folder's entity_folder_id; no Distinct is
        /// set here.
        /// </summary>
        public TestExecution[] GetTestExecutionsOfSelectedTestSets(AbstractUserContext userContext, string[] testSetIds, string sessionId)
        {
            //Dynamic ORM MFSQL is not working for Distinct, So we need to use CompositeSelect statement to fetch distinct data
            string testExecutionTableName = "test_execution";
            string testCaseTableName = "test_case";
            string entityFolderTableName = "entity_folder";
            //This is to select all fields as dynamic  mfsql was not working for PK
            CompositeSelectStatement.TableDefinition testExecutionTable = new CompositeSelectStatement.TableDefinition(testExecutionTableName);
            // Only test_execution columns are selected, so each row maps directly to
            // TestExecution.
            testExecutionTable.AllFields = true;
            CompositeSelectStatement.TableDefinition testCaseTable = new CompositeSelectStatement.TableDefinition(testCaseTableName);
            testCaseTable.AllFields = false;
            CompositeSelectStatement.TableDefinition entityFolderTable = new CompositeSelectStatement.TableDefinition(entityFolderTableName);
            entityFolderTable.AllFields = false;
            FieldInListCondition fieldInList = new FieldInListCondition(string.Format("{0}.{1}", entityFolderTableName, "entity_folder_id"));
            // All the IDs go into one IN list, which is wrapped in its own AndWhereSet when it is
            // added to the where clause below.
            fieldInList.Values.AddRange(testSetIds);
            CompositeSelectStatement sqlStmt = new CompositeSelectStatement(testExecutionTable);

            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                CompositeSelectStatement.JoinType.Inner, testCaseTable,
                new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_case_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
               CompositeSelectStatement.JoinType.Inner, entityFolderTable,
               new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", entityFolderTableName, "folder_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"),QueryMatchType.Equals))));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new OrWhereSet(
                new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_run_status"), QueryMatchType.Equals, TestRunStatusType.Pending),
                new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_run_status"), QueryMatchType.Equals, TestRunStatusType.Skipped)));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "entity_folder_id"), QueryMatchType.Equals, sessionId));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName,"archived"), QueryMatchType.Equals, false));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new AndWhereSet(fieldInList));
            ORM<TestExecution> orm = new ORM<TestExecution>();
            return orm.Fetch(sqlStmt);
        }

        /// <summary>
        /// Uses the same join chain as GetParentTestSetsForTestExecutionsInSession but picks the
        /// parent test sets of executions in Rerun status, and it does not exclude archived
        /// executions.
        /// </summary>
        public Folder[] GetParentTestSetsForRerunTestExecutionsInSession(AbstractUserContext userContext, string sessionId)
        {
            //Dynamic ORM MFSQL is not working for Distinct, So we need to use CompositeSelect statement to fetch distinct data
            string testExecutionTableName = "test_execution";
            string testCaseTableName = "test_case";
            string entityFolderTableName = "entity_folder";
            string entityFolderDefTableName = "entity_folder_definition";

            CompositeSelectStatement.TableDefinition testExecutionTable = new CompositeSelectStatement.TableDefinition(testExecutionTableName);
            testExecutionTable.AllFields = false;
            CompositeSelectStatement.TableDefinition testCaseTable = new CompositeSelectStatement.TableDefinition(testCaseTableName);
            testCaseTable.AllFields = false;
            CompositeSelectStatement.TableDefinition entityFolderTable = new CompositeSelectStatement.TableDefinition(entityFolderTableName);
            entityFolderTable.AllFields = false;
            //This is to select all fields as dynamic  mfsql was not working for PK
            CompositeSelectStatement.TableDefinition entityFolderDefTable = new CompositeSelectStatement.TableDefinition(entityFolderTableName, entityFolderDefTableName);
            entityFolderDefTable.AllFields = true;
            CompositeSelectStatement sqlStmt = new CompositeSelectStatement(testExecutionTable);
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                CompositeSelectStatement.JoinType.Inner, testCaseTable,
                new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_case_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
               CompositeSelectStatement.JoinType.Inner, entityFolderTable,
               new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", entityFolderTableName, "folder_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
               CompositeSelectStatement.JoinType.Inner, entityFolderDefTable,
               new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", entityFolderTableName, "entity_folder_id"), "entity_folder_definition.folder_id", QueryMatchType.Equals))));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_run_status"), QueryMatchType.Equals, TestRunStatusType.Rerun));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "entity_folder_id"), QueryMatchType.Equals, sessionId));
            sqlStmt.Distinct = true;
            ORM<Folder> orm = new ORM<Folder>();
            return orm.Fetch(sqlStmt);
        }

        /// <summary>
        /// Rerun counterpart of GetTestExecutionsOfSelectedTestSets: the status must be Rerun, and
        /// the archived flag is not checked.
        /// </summary>
        public TestExecution[] GetTestExecutionsToRerunofSelectedTestSets(AbstractUserContext userContext, string[] testSetIds, string sessionId)
        {
            //Dynamic ORM MFSQL is not working for Distinct, So we need to use CompositeSelect statement to fetch distinct data
            string testExecutionTableName = "test_execution";
            string testCaseTableName = "test_case";
            string entityFolderTableName = "entity_folder";
            //This is to select all fields as dynamic  mfsql was not working for PK
            CompositeSelectStatement.TableDefinition testExecutionTable = new CompositeSelectStatement.TableDefinition(testExecutionTableName);
            testExecutionTable.AllFields = true;
            CompositeSelectStatement.TableDefinition testCaseTable = new CompositeSelectStatement.TableDefinition(testCaseTableName);
            testCaseTable.AllFields = false;
            CompositeSelectStatement.TableDefinition entityFolderTable = new CompositeSelectStatement.TableDefinition(entityFolderTableName);
            entityFolderTable.AllFields = false;
            FieldInListCondition fieldInList = new FieldInListCondition(string.Format("{0}.{1}", entityFolderTableName, "entity_folder_id"));
            fieldInList.Values.AddRange(testSetIds);
            CompositeSelectStatement sqlStmt = new CompositeSelectStatement(testExecutionTable);

            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
                CompositeSelectStatement.JoinType.Inner, testCaseTable,
                new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_case_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            sqlStmt.JoinList.Add(new CompositeSelectStatement.JoinDefinition(
               CompositeSelectStatement.JoinType.Inner, entityFolderTable,
               new AndWhereSet(new FieldToFieldWhereCondition(string.Format("{0}.{1}", entityFolderTableName, "folder_id"), string.Format("{0}.{1}", testCaseTableName, "entity_id"), QueryMatchType.Equals))));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "test_run_status"), QueryMatchType.Equals, TestRunStatusType.Rerun));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new FieldWhereCondition(string.Format("{0}.{1}", testExecutionTableName, "entity_folder_id"), QueryMatchType.Equals, sessionId));
            ((AndWhereSet)sqlStmt.WhereConditions).WhereConditions.Add(new AndWhereSet(fieldInList));
            ORM<TestExecution> orm = new ORM<TestExecution>();
            return orm.Fetch(sqlStmt);
        }
        
        /// <summary>
        /// Soft-deletes every execution of the test case and every link that points at it, stamping
        /// each with the caller's email and the current time. It then flags the test case folder
        /// the same way and deletes it through FolderService.
        /// </summary>
        public void DeleteTestCaseAndRelatedEntities(AbstractUserContext userContext,string testCaseId)
        {
            ORM<TestExecution> testOM = new ORM<TestExecution>();
            TestExecution[] testExecutions = testOM.Fetch(new FieldWhereCondition("test_case_id",QueryMatchType.Equals,testCaseId));
            if (testExecutions != null && testExecutions.Any())
            {
                foreach (TestExecution exe in testExecutions)
                {
                    exe.Deleted = true;
                    exe.DeletedBy = userContext.GetAccount().EmailAddress;
                    exe.DeletedOn = DateUtilities.Now();
                    testOM.Store(exe);
                }
            }

            ORM<TestCaseLink> cLinkORM = new ORM<TestCaseLink>();
            // Links are found by linked_test_case, so this clears the case's links from every
            // entity it was linked to through LinkMultipleTestCases.
            TestCaseLink[] links = cLinkORM.Fetch(new FieldWhereCondition("linked_test_case",QueryMatchType.Equals,testCaseId));
            if (links != null && links.Any())
            {
                foreach (TestCaseLink link in links)
                {
                    link.Deleted = true;
                    link.DeletedBy = userContext.GetAccount().EmailAddress;
                    link.DeletedOn = DateUtilities.Now();
                    cLinkORM.Store(link);
                }
            }

            Folder folder = FolderService.Instance.GetByID(userContext, testCaseId);
            if (folder != null)
            {
                // The flags are saved on the folder's extension data before FolderService.Delete
                // is called for the same ID; Delete is called whether or not the folder was found.
                folder.ExtensionData.Deleted = true;
                folder.ExtensionData.DeletedBy = userContext.GetAccount().EmailAddress;
                folder.ExtensionData.DeletedOn = DateUtilities.Now();
                FolderService.Instance.Save(userContext,folder);
            }
            FolderService.Instance.Delete(userContext,testCaseId);
        }

        /// <summary>
        /// Returns the test case's associations whose target folder has TaskData with a
        /// TestExecutionId equal to testExecutionId. Null means the test case has no associations;
        /// associations that exist but match none give an empty array. Targets with no folder or no
        /// TaskData are skipped.
        /// </summary>
        public Association[] GetAssociatedTasksForCurrentTestExecution(AbstractUserContext userContext, string testExecutionId, string testCaseId)
        {
            Association[] ass = AssociationService.Instance.GetAssociationsFromEntity(userContext, testCaseId);

            if (ass != null && ass.Any())
            {
                List<Association> associatedTasks = new List<Association>();
                foreach (var association in ass)
                {
                    Folder f = FolderService.Instance.GetByID(userContext, association.AssociationToID);
                    if (f != null)
                    {
                        Decisions.TaskTracking.Service.TaskData data = f.GetExtensionData<Decisions.TaskTracking.Service.TaskData>();
                        if (data != null && data.TestExecutionId == testExecutionId)
                            associatedTasks.Add(association);
                    }
                }
                return associatedTasks.ToArray();
            }
            return null;
        }

        #region Singleton
        /// <summary>
        /// Returns the ITestCaseService held by ServicesHolder and first registers a new
        /// TestCaseService when none is held; if another implementation is already registered, that
        /// one is returned.
        /// </summary>
        public static ITestCaseService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(ITestCaseService)))
                {
                    ServicesHolder.RegisterService(typeof (ITestCaseService),new TestCaseService());
                }
                return ServicesHolder.GetService<ITestCaseService>();
            }
        }
        #endregion

        /// <summary>
        /// Runs the base initialization, then makes sure the 'Test Case Created' notification type
        /// and both task association types exist, each keyed by the fixed IDs above.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            ORM<TorveNor.ServiceLayer.Services.Notifications.NotificationType> notifORM = new ORM<TorveNor.ServiceLayer.Services.Notifications.NotificationType>();
            if (!notifORM.Exists(TestCaseCreatedId))
            {
                notifORM.Store(new TorveNor.ServiceLayer.Services.Notifications.NotificationType("Test Case Created", true) { NotificationTypeID = TestCaseCreatedId});
            }

            ORM<AssociationType> ORM = new ORM<AssociationType>();
            // task is created outside the first if so that the second block can attach the reverse
            // type to it.
            AssociationType task = new AssociationType();
            if (!ORM.Exists(TEST_TO_TASK_ASSOCIATION_ID))
            {
                task.AssociationTypeID = TEST_TO_TASK_ASSOCIATION_ID;
                task.FromTypeName = typeof (Folder).FullName;
                task.FromExtensionTypeName = typeof (TestCase).FullName;
                task.ToTypeName = typeof (Folder).FullName;
                task.ToExtensionTypeName = typeof(Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData).FullName;
                task.RoleName = "Task for TestCase";
                AssociationService.Instance.EnsureAssociationType(UserContextHolder.GetCurrent(), task);
            }
            if (!ORM.Exists(TASK_TO_TEST_ASSOCIATION_ID))
            {
                AssociationType testExe = new AssociationType();
                testExe.AssociationTypeID = TASK_TO_TEST_ASSOCIATION_ID;
                testExe.FromTypeName = typeof (Folder).FullName;
                testExe.FromExtensionTypeName = typeof(Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData).FullName;
                testExe.ToTypeName = typeof (Folder).FullName;
                testExe.ToExtensionTypeName = typeof (TestCase).FullName;
                testExe.RoleName = "TestCase for Task";
                // Example: on a fresh database both IDs are absent, so task is filled and ensured,
                // testExe is ensured, and task gets testExe as its related type and is stored
                // again. If only the reverse ID is absent, task stays empty, its ID does not
                // match, and the Store is skipped.
                task.RelatedAssociationType = testExe;
                AssociationService.Instance.EnsureAssociationType(UserContextHolder.GetCurrent(),testExe);
                if (task.AssociationTypeID == TEST_TO_TASK_ASSOCIATION_ID)
                {
                    ORM.Store(task);
                }
            }
        }
    }
}
