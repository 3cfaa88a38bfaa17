/*
 * Declares the WCF service contract for test-case work, built on the generic extensible folder
 * service for TestCase. It covers creating test cases, tasks and test executions, setting or
 * skipping an execution's status, copying and archiving test sessions, and querying executions and
 * parent test sets within a session. Every operation takes an AbstractUserContext as its first
 * argument. Priority travels as a plain string, while execution status uses the TestRunStatusType
 * enum. Within this program, TestSet calls CreateTestCaseWithExpectedResults and binds
 * LinkMultipleTestCases directly to a multi-select action.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Association;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Service
{

[ServiceContract]
public interface ITestCaseService : IExtensibleFolderService<TestCase>
{
	[OperationContract]
	string CreateTestCase(AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps);

	/// <summary>
	/// TestSet passes the priority as the enum member name produced by Enum.GetName. It then uses
	/// the returned string as a folder ID to look up the new test case and find its parent folder
	/// for the creation notification.
	/// </summary>
	[OperationContract]
	string CreateTestCaseWithExpectedResults(AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, string expectedResult);

	[OperationContract]
	string CreateTestExecutionForTestCase(AbstractUserContext userContext, string testCaseId);

	[OperationContract]
	string CreateTestExecutionForTestCaseInTestSession(AbstractUserContext userContext, string testSessionId, string testCaseId);

	[OperationContract]
	void SetTestExecutionStatus(AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string comments);

	[OperationContract]
	void SetTestExecutionStatusWithActualResults(AbstractUserContext userContext, string testExecutionId, TestRunStatusType type, string actualResult);

	[OperationContract]
	void SkipTest(AbstractUserContext userContext, string testExecutionId);
	
	[OperationContract]
	string CopyTestSession(AbstractUserContext usercontext, string sourceTestSessionId, string targetTestSessionName);

	[OperationContract]
	void ArchivePreviousExecutionsForTestSession(AbstractUserContext userContext, string sessionId, string testCaseId);

	[OperationContract]
    TestExecution GetNextTestInSession(AbstractUserContext userContext, string testSession);

	[OperationContract]
	TestExecution[] GetAllUnexecutedTestsInSession(AbstractUserContext userContext, string testSessionId);

	[OperationContract]
	bool IsUnexecutedTestsInSession(AbstractUserContext userContext, string testSession);
	
	[OperationContract]
	string CreateTaskForTestCase(AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription);

    /// <summary>
    /// TestSet hands this method to SelectMultipleEntityAction as its callback, so the parameter
    /// order (context, entity ID, selected IDs) must keep matching that delegate's shape.
    /// </summary>
    [OperationContract]
    void LinkMultipleTestCases(AbstractUserContext userContext, string entityId, string[] testCaseIds);
	
	[OperationContract]
	string CreateTaskForTestCaseWithPriority(AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription, string priority);

	[OperationContract]
	Folder[] GetAllFoldersByBehaviorType(AbstractUserContext userContext, string folderBehaviorTypeName);

	[OperationContract]
	TestExecution[] GetTestExecutionsForTestCase(AbstractUserContext userContext, string testCaseId);

	[OperationContract]
	TestExecution[] GetTestExecutionsOfSelectedTestSets(AbstractUserContext userContext, string[] testSetIds, string sessionId);

	[OperationContract]
	Folder[] GetParentTestSetsForTestExecutionsInSession(AbstractUserContext userContext, string sessionId);

	[OperationContract]
	TestExecution[] GetTestExecutionsToRerunofSelectedTestSets(AbstractUserContext userContext, string[] testSetIds, string sessionId);
	
	[OperationContract]
	Folder[] GetParentTestSetsForRerunTestExecutionsInSession(AbstractUserContext userContext, string sessionId);
	
	[OperationContract]
	Association[] GetAssociatedTasksForCurrentTestExecution(AbstractUserContext userContext, string testExecutionId, string testCaseId);
	
	[OperationContract]
	void DeleteTestCaseAndRelatedEntities(AbstractUserContext userContext, string testCaseId);

	/// <summary>
	/// Takes the status as a TestRunStatusType value, for example TestRunStatusType.Failed (3),
	/// rather than as a string.
	/// </summary>
	[OperationContract]
	TestExecution[] GetTestExecutionsInSessionByState(AbstractUserContext userContext, string sessionId, TestRunStatusType statusType);
	
	[OperationContract]
	bool IsFailedExecutionInSession(AbstractUserContext userContext, string sessionId);

}
}
