/*
 * Synchronous client-side wrappers for calls to the remote test case service, covering test sets,
 * test executions, associated tasks and deletion of a test case. Every method follows the same
 * path: choose a binding and address, build a new WCF client, log and register the call with the
 * profiler, run the Begin/End pair and return its result. On failure each method logs the error
 * and rethrows it. A finally block logs the elapsed seconds and tells the profiler the call is
 * done. The methods share only the log field and the instance's Binding and Url settings, and they
 * can be called in any order.
 */
using System;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Exceptions;
using TorveNor.ServiceLayer.Services.ContentRepository;
using TorveNor.ServiceLayer.Services.ServerLog;
using TorveNor.ServiceLayer.Services.Security;
using TorveNor.ServiceLayer.Services.Session;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.System;
using TorveNor.ServiceLayer;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceClient 
    {
        
        #region Private Variables
        /// <summary>
        /// One logger for this instance, named after the class, used by every method below for
        /// start, error and end messages.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("TestCaseServiceClient");
        #endregion

        #region GetParentTestSetsForTestExecutionsInSession
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        { 
            // The key combines the service interface name with the operation name. The same key
            // must go to both CallingApi and Done so the profiler can match the start and end of
            // this call.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetParentTestSetsForTestExecutionsInSession");
            
            // The instance's Binding is used when it is set; otherwise the factory's shared
            // binding applies. Setting Binding therefore affects every later call on this
            // instance.
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // The default address is BaseUrl with "TestCaseService" appended and no separator
            // added. BaseUrl must therefore end with a slash for the default to point at the
            // service. A non-null Url replaces the whole address.
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            // A new WCF client is built for every call, so no channel is reused between methods or
            // between calls. Errors building the client or the endpoint address happen before the
            // try. They propagate without the error log entry and without the profiler's Done.
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            // Timing starts here, so the logged duration covers the debug log, the profiler call
            // and the remote round trip, but not building the client.
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetParentTestSetsForTestExecutionsInSession] calling");
                // Registers the start of the call. It pairs with Done in the finally block, which
                // also runs when the remote call throws.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                // The asynchronous Begin call has no callback and no state. The End call on the
                // next line blocks until the reply arrives, so the method stays synchronous for
                // callers.
                System.IAsyncResult result = client.BeginGetParentTestSetsForTestExecutionsInSession(userContext,sessionId,null,null);
                return client.EndGetParentTestSetsForTestExecutionsInSession(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetParentTestSetsForTestExecutionsInSession] error calling");
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the service or transport error itself rather than a wrapper.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals. For example, 1.2349 seconds is
                // logged as "1.23s". This runs on both success and failure.
                this.log.LogDebug(null, "[CLIENT] [GetParentTestSetsForTestExecutionsInSession] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
        #region GetTestExecutionsToRerunofSelectedTestSets
        /// <summary>
        /// The test set ids are passed through unchanged with the session id. How null or empty
        /// arrays are handled depends on the service, not on this wrapper.
        /// </summary>
        public virtual TestExecution[] GetTestExecutionsToRerunofSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId)
        { 
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsToRerunofSelectedTestSets");
            
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetTestExecutionsToRerunofSelectedTestSets] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                // The arguments go to the Begin call in the same order as the method's parameters:
                // context, test set ids, session id.
                System.IAsyncResult result = client.BeginGetTestExecutionsToRerunofSelectedTestSets(userContext,testSetIds,sessionId,null,null);
                return client.EndGetTestExecutionsToRerunofSelectedTestSets(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetTestExecutionsToRerunofSelectedTestSets] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetTestExecutionsToRerunofSelectedTestSets] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
        #region GetParentTestSetsForRerunTestExecutionsInSession
        /// <summary>
        /// Same flow as the first method, but it calls the service operation for test sets of rerun
        /// executions in the session.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetParentTestSetsForRerunTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        { 
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetParentTestSetsForRerunTestExecutionsInSession");
            
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetParentTestSetsForRerunTestExecutionsInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                System.IAsyncResult result = client.BeginGetParentTestSetsForRerunTestExecutionsInSession(userContext,sessionId,null,null);
                return client.EndGetParentTestSetsForRerunTestExecutionsInSession(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetParentTestSetsForRerunTestExecutionsInSession] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetParentTestSetsForRerunTestExecutionsInSession] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
        #region GetAssociatedTasksForCurrentTestExecution
        /// <summary>
        /// Returns association records from the service. Both the execution id and the test case id
        /// are forwarded, in that order. This wrapper does not check either one.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Association.Association[] GetAssociatedTasksForCurrentTestExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, string testCaseId)
        { 
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAssociatedTasksForCurrentTestExecution");
            
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAssociatedTasksForCurrentTestExecution] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                // The execution id comes before the test case id. Swapping the two would send each
                // value into the other parameter without any compile-time error, because both are
                // strings.
                System.IAsyncResult result = client.BeginGetAssociatedTasksForCurrentTestExecution(userContext,testExecutionId,testCaseId,null,null);
                return client.EndGetAssociatedTasksForCurrentTestExecution(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAssociatedTasksForCurrentTestExecution] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAssociatedTasksForCurrentTestExecution] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
        #region DeleteTestCaseAndRelatedEntities
        /// <summary>
        /// No value is returned, but the caller still waits for the service to finish. A fault
        /// raised during the deletion is logged and rethrown like in the other methods.
        /// </summary>
        public virtual void DeleteTestCaseAndRelatedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId)
        { 
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteTestCaseAndRelatedEntities");
            
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteTestCaseAndRelatedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                System.IAsyncResult result = client.BeginDeleteTestCaseAndRelatedEntities(userContext,testCaseId,null,null);
                // The End call is needed even with no result. It waits for completion and surfaces
                // any exception from the remote deletion.
                client.EndDeleteTestCaseAndRelatedEntities(result);
                return;
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [DeleteTestCaseAndRelatedEntities] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteTestCaseAndRelatedEntities] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
        #region GetTestExecutionsInSessionByState
        /// <summary>
        /// The status value is forwarded as is. The service decides which executions in the session
        /// match it.
        /// </summary>
        public virtual TestExecution[] GetTestExecutionsInSessionByState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, TestRunStatusType statusType)
        { 
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsInSessionByState");
            
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetTestExecutionsInSessionByState] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                // The arguments are passed in parameter order: context, session id, status.
                System.IAsyncResult result = client.BeginGetTestExecutionsInSessionByState(userContext,sessionId,statusType,null,null);
                return client.EndGetTestExecutionsInSessionByState(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetTestExecutionsInSessionByState] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetTestExecutionsInSessionByState] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
        #region IsFailedExecutionInSession
        /// <summary>
        /// Returns whatever the service reports for the session. This wrapper adds no default: on
        /// error it throws instead of returning false.
        /// </summary>
        public virtual System.Boolean IsFailedExecutionInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId)
        { 
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "IsFailedExecutionInSession");
            
            System.ServiceModel.Channels.Binding clientBinding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string clientUrl = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService" : Url;
            Decisions.TestManager.Service.ITestCaseService client = new TestCaseServiceWCFClient(clientBinding, new System.ServiceModel.EndpointAddress(clientUrl));
            DateTime logBeginTime = TorveNor.Utilities.DateUtilities.Now();
            
            try
            {
                this.log.LogDebug(null, "[CLIENT] [IsFailedExecutionInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                                                
                System.IAsyncResult result = client.BeginIsFailedExecutionInSession(userContext,sessionId,null,null);
                // The Boolean from the End call is returned directly, with no caching between
                // calls.
                return client.EndIsFailedExecutionInSession(result);
            }
            catch (Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [IsFailedExecutionInSession] error calling");
                throw;
            }
            finally
            {
                // Elapsed time is logged even when the call threw, so slow failures are still
                // visible in the debug log.
                this.log.LogDebug(null, "[CLIENT] [IsFailedExecutionInSession] [END] : " + Math.Round(((TorveNor.Utilities.DateUtilities.Now() - logBeginTime).TotalSeconds), 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        #endregion
    }
}
