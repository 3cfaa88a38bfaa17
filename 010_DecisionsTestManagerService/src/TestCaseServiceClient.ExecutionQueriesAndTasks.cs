/*
 * Thin client-side wrappers that forward test-case, test-execution, task and folder queries to the
 * remote ITestCaseService contract over WCF. Every method follows the same sequence: create a
 * profiler call record, resolve the binding and endpoint, build a fresh proxy, note a start time,
 * log and mark the call as in flight, forward the arguments unchanged, and in a finally block log
 * elapsed time, close the proxy and mark the profiler call done. Failures are logged and rethrown
 * unchanged, so callers see the same exception the proxy raised. The client validates no
 * arguments; null ids, null or empty arrays and unknown names all reach the service as given.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Association;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Theme;
using TorveNor.Data.ORMapper;
namespace Decisions.TestManager.Service {
	public partial class TestCaseServiceClient {

		/// <summary>
		/// Answers whether the given session still holds unexecuted tests, exactly as the service
		/// reports it. The result comes back only from the return inside try; the finally block
		/// still runs afterwards, so a true or false result is logged and the proxy closed before
		/// the caller sees it.
		/// </summary>
		public virtual bool IsUnexecutedTestsInSession( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String testSession ) {
			// The profiler record is created before anything else and is closed by Done in the
			// finally block. The interface and operation names here must match the method being
			// wrapped, or profiling output will be attributed to the wrong operation.
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "IsUnexecutedTestsInSession");
			// Binding and Url are read on every call rather than cached, so assigning either
			// property affects the next call made by this instance. A null value falls back to the
			// shared ServiceClientFactory setting.
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			// The service name is appended with no separator, so BaseUrl needs its own trailing
			// slash: a base ending in "/services/" yields ".../services/TestCaseService". A
			// non-null Url is used whole and nothing is appended to it.
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			// A new proxy is built on every call and closed in the finally block, so no channel
			// state is shared between calls or threads.
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			// The start time is taken after the proxy is built, so the elapsed figure logged later
			// covers logging, the profiler mark, the remote call and any error logging, but not
			// proxy construction.
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [IsUnexecutedTestsInSession] calling");
				// CallingApi runs only after the debug log and immediately before the remote call,
				// so the profiler's in-flight mark brackets the network work as closely as this
				// method allows.
				TorveNor.ClientsProfiler.CallingApi(call);
				// The proxy's return value is passed back untouched, with no caching or conversion
				// in the client.
				return wcfClient.IsUnexecutedTestsInSession(userContext, testSession);
			} catch (Exception ex) {
				// The error is logged here before the finally block runs, so on failure the error
				// entry always precedes the END timing entry in the log.
				log.LogError(null, ex, "[CLIENT] [IsUnexecutedTestsInSession] error calling");
				// The bare rethrow keeps the original exception object and its stack trace;
				// wrapping or using "throw ex" would change what callers catch and inspect.
				throw;
			} finally {
				// Elapsed time is rounded to two decimals with Math.Round's default
				// midpoint-to-even rule: 1.23456 s logs as "1.23s", and an exact 0.125 s logs as
				// "0.12s". It is logged on success and on failure alike.
				log.LogDebug(null, "[CLIENT] [IsUnexecutedTestsInSession] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Closing happens in finally so that every proxy built in this method is handed to
				// CloseClient whether the call returned or threw; the proxy is never reused
				// afterwards.
				CloseClient(wcfClient);
				// Done is the last step, so the profiler call stays open until logging and closing
				// have finished and is ended once per method invocation.
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Asks the service to create a task for one test case and returns the string the service
		/// produces, unchanged. The name and description are forwarded as given; any length or
		/// emptiness rules belong to the service.
		/// </summary>
		public virtual System.String CreateTaskForTestCase( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String testCaseId, System.String taskName, System.String taskDescription ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTaskForTestCase");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateTaskForTestCase] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// Four arguments go to the proxy in the same order as this method's parameters;
				// the client adds none.
				return wcfClient.CreateTaskForTestCase(userContext, testCaseId, taskName, taskDescription);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [CreateTaskForTestCase] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateTaskForTestCase] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Sends one entity id together with an array of test case ids to be linked on the service
		/// side. Nothing is returned, so success is signalled only by the absence of an exception.
		/// </summary>
		public virtual void LinkMultipleTestCases( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String[] testCaseIds ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "LinkMultipleTestCases");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [LinkMultipleTestCases] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// The array reference is forwarded as is; null, empty or duplicate ids are not
				// filtered here and reach the service unchanged.
				wcfClient.LinkMultipleTestCases(userContext, entityId, testCaseIds);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [LinkMultipleTestCases] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [LinkMultipleTestCases] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Same as creating a task for a test case, with a priority string passed through as an
		/// extra fifth argument. The priority value is not parsed or checked by the client.
		/// </summary>
		public virtual System.String CreateTaskForTestCaseWithPriority( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String testCaseId, System.String taskName, System.String taskDescription, System.String priority ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTaskForTestCaseWithPriority");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateTaskForTestCaseWithPriority] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// The returned string is whatever the service sends back for the new task, passed
				// through without inspection.
				return wcfClient.CreateTaskForTestCaseWithPriority(userContext, testCaseId, taskName, taskDescription, priority);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [CreateTaskForTestCaseWithPriority] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateTaskForTestCaseWithPriority] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Fetches every folder the service matches to the given behavior type name. The name
		/// travels as plain text, so a misspelt type name is not caught here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByBehaviorType( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderBehaviorTypeName ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllFoldersByBehaviorType");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// The folder array is returned exactly as received; an empty array or null from
				// the service reaches the caller unchanged.
				return wcfClient.GetAllFoldersByBehaviorType(userContext, folderBehaviorTypeName);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAllFoldersByBehaviorType] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Returns the test executions the service lists for one test case id.
		/// </summary>
		public virtual TestExecution[] GetTestExecutionsForTestCase( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String testCaseId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsForTestCase");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsForTestCase] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// No ordering, paging or filtering is applied on the client; the array's contents
				// and order are the service's.
				return wcfClient.GetTestExecutionsForTestCase(userContext, testCaseId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetTestExecutionsForTestCase] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsForTestCase] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Queries executions belonging to several test sets within one session; both the id array
		/// and the session id are forwarded untouched.
		/// </summary>
		public virtual TestExecution[] GetTestExecutionsOfSelectedTestSets( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] testSetIds, System.String sessionId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsOfSelectedTestSets");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsOfSelectedTestSets] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// Argument order is test set ids then session id, matching the proxy signature;
				// swapping them would still compile only if types matched, which here they do not.
				return wcfClient.GetTestExecutionsOfSelectedTestSets(userContext, testSetIds, sessionId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetTestExecutionsOfSelectedTestSets] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsOfSelectedTestSets] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Returns the folders the service reports as parent test sets for executions in the given
		/// session.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForTestExecutionsInSession( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetParentTestSetsForTestExecutionsInSession");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetParentTestSetsForTestExecutionsInSession] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				return wcfClient.GetParentTestSetsForTestExecutionsInSession(userContext, sessionId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetParentTestSetsForTestExecutionsInSession] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetParentTestSetsForTestExecutionsInSession] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Counterpart of the selected-test-set query that asks the service for executions to rerun
		/// instead; the client logic is identical and only the remote operation differs.
		/// </summary>
		public virtual TestExecution[] GetTestExecutionsToRerunofSelectedTestSets( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] testSetIds, System.String sessionId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsToRerunofSelectedTestSets");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsToRerunofSelectedTestSets] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// The operation name's lower-case "of" is part of the contract name; renaming this
				// call would have to match the proxy's method exactly.
				return wcfClient.GetTestExecutionsToRerunofSelectedTestSets(userContext, testSetIds, sessionId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetTestExecutionsToRerunofSelectedTestSets] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsToRerunofSelectedTestSets] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Returns parent test set folders for the rerun executions in a session, mirroring the
		/// non-rerun parent query.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForRerunTestExecutionsInSession( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetParentTestSetsForRerunTestExecutionsInSession");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetParentTestSetsForRerunTestExecutionsInSession] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				return wcfClient.GetParentTestSetsForRerunTestExecutionsInSession(userContext, sessionId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetParentTestSetsForRerunTestExecutionsInSession] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetParentTestSetsForRerunTestExecutionsInSession] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Looks up task associations for one test execution, sending both the execution id and the
		/// test case id.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Association.Association[] GetAssociatedTasksForCurrentTestExecution( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String testExecutionId, System.String testCaseId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAssociatedTasksForCurrentTestExecution");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetAssociatedTasksForCurrentTestExecution] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// Both ids are required by the proxy signature; the client does not check that
				// they belong together.
				return wcfClient.GetAssociatedTasksForCurrentTestExecution(userContext, testExecutionId, testCaseId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetAssociatedTasksForCurrentTestExecution] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetAssociatedTasksForCurrentTestExecution] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Requests deletion of a test case and its related entities on the service; what counts as
		/// related is decided remotely.
		/// </summary>
		public virtual void DeleteTestCaseAndRelatedEntities( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String testCaseId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteTestCaseAndRelatedEntities");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteTestCaseAndRelatedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// No return value; if the remote call throws, the exception reaches the caller
				// after the error log, END log and close have run.
				wcfClient.DeleteTestCaseAndRelatedEntities(userContext, testCaseId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [DeleteTestCaseAndRelatedEntities] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [DeleteTestCaseAndRelatedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Fetches session executions filtered by a TestRunStatusType value, which is forwarded as
		/// the enum value given.
		/// </summary>
		public virtual TestExecution[] GetTestExecutionsInSessionByState( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, TestRunStatusType statusType ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsInSessionByState");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsInSessionByState] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// The filter is applied by the service; the client does not re-check the state of
				// the returned executions.
				return wcfClient.GetTestExecutionsInSessionByState(userContext, sessionId, statusType);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetTestExecutionsInSessionByState] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [GetTestExecutionsInSessionByState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// Reports whether the session contains a failed execution, as decided by the service.
		/// </summary>
		public virtual System.Boolean IsFailedExecutionInSession( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId ) {
			var call = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "IsFailedExecutionInSession");
			var localVarBinding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var localVarUrl = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "TestCaseService";
			ITestCaseService wcfClient = new TestCaseServiceWCFClient(localVarBinding, new EndpointAddress(localVarUrl));
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [IsFailedExecutionInSession] calling");
				TorveNor.ClientsProfiler.CallingApi(call);
				// Returned directly, as with the other boolean query; the finally block runs
				// before the value reaches the caller.
				return wcfClient.IsFailedExecutionInSession(userContext, sessionId);
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [IsFailedExecutionInSession] error calling");
				throw;
			} finally {
				log.LogDebug(null, "[CLIENT] [IsFailedExecutionInSession] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				CloseClient(wcfClient);
				TorveNor.ClientsProfiler.Done(call);
			}
		}

		/// <summary>
		/// One logger per client instance, created by the field initializer before the constructor
		/// body runs; every wrapper writes its calling, error and END entries through it under the
		/// name "TestCaseServiceClient".
		/// </summary>
		private TorveNor.Log log = new TorveNor.Log("TestCaseServiceClient");

		/// <summary>
		/// Assigns nothing itself; the endpoint and binding are resolved at each call from Binding
		/// and Url, falling back to ServiceClientFactory whenever either is null.
		/// </summary>
		public TestCaseServiceClient() {
		}

	}
}
