/*
 * Wraps each operation of the remote test-case service contract in a method that builds a new WCF
 * client for that call, forwards its arguments unchanged and hands back the remote result. Every
 * method resolves the binding and endpoint the same way: the instance's Binding and Url members
 * are used when set, and otherwise ServiceClientFactory supplies the binding and a base URL with
 * "TestCaseService" appended. Around the remote call each method logs a start line and reports the
 * call to ClientsProfiler. It logs and rethrows any exception, and in a finally block it logs the
 * elapsed seconds, tells the profiler the call is done and passes the client to CloseClient. No
 * client is kept between calls, so the methods need no particular call order on this side.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.TestManager.Service;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceClient
    {
        /// <summary>
        /// Returns whatever BaseActionType the service's GetActionByUniqueName operation yields for
        /// the given name, null included; the name is not checked here. The method is virtual, so a
        /// derived class can replace the remote round trip entirely. The steps below form the
        /// template that every other method in this class repeats.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName)
        {
            // The profiler key is built before anything else and outside the try, so a failure
            // here reaches the caller without the error log or the profiler's Done call.
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetActionByUniqueName");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            // Binding and Url are read fresh on each call, so setting either on this instance
            // affects only later calls. Leaving them null falls back to the shared
            // ServiceClientFactory settings.
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            // The fallback URL is a plain concatenation with no separator added. A BaseUrl of "X/"
            // yields "X/TestCaseService", while "X" would yield "XTestCaseService", so the base
            // must end with its own separator.
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            // A new client is built for each call and is not shared. This happens before the try
            // block, so if EndpointAddress rejects a malformed URL the exception escapes with no
            // error log, and CloseClient is not called because there is no client yet.
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            // The clock starts after the client is constructed, so the logged time covers the
            // start log line, the profiler call and the remote round trip, but not binding or URL
            // resolution.
            start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                ClientsProfiler.CallingApi(fullApiName);
                // The remote result is evaluated before the finally block runs, so the value is
                // already in hand when the client is closed.
                return client.GetActionByUniqueName(userContext, actionUniqueName);

            }
            catch (Exception ex)
            {
                // Every exception type is caught only so it can be logged with the operation tag.
                // The bare throw then rethrows the same exception with its original stack trace,
                // so callers see service faults and communication errors unchanged.
                log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally {
                // Elapsed time is rounded to two decimals using Math.Round's default
                // midpoint-to-even rule: 1.23456 s logs as "1.23s", and 0.125 s logs as "0.12s".
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done runs on both the success path and the failure path, pairing with the
                // CallingApi call made inside the try.
                ClientsProfiler.Done(fullApiName);
                // Closing comes last, after the END log and the profiler report, and runs whether
                // the remote call returned or threw.
                CloseClient(client);
            }
                                 }
                 
        /// <summary>
        /// Forwards name, description, parent folder ID and the TestCase payload, in that order, to
        /// the service's Create operation, and returns the string it answers with. Three of the
        /// parameters are strings, so swapping them at a call site still compiles; no argument is
        /// checked on this side.
        /// </summary>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, Decisions.TestManager.Service.TestCase data)
        {
            // Only the second argument differs between wrappers, so the operation name alone
            // distinguishes one call from another in the key passed to the profiler.
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "Create");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Create] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.Create(context, name, description, parentFolderID, data);

            }
            catch (Exception ex)
            {
                // The bracketed tag is the operation name, typed by hand in each wrapper. It has
                // to be kept in step with the method when this pattern is copied, or errors are
                // logged under another operation's name.
                log.LogError(null, ex, "[CLIENT] [Create] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                 }
                 
        /// <summary>
        /// Asks the service's FetchData operation for the TestCase stored against folderEntityID
        /// and returns the deserialized object as is. Nothing here interprets the answer, so an
        /// unknown ID produces whatever the service returns or throws.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestCase FetchData(AbstractUserContext context, string folderEntityID)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "FetchData");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.FetchData(context, folderEntityID);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                       }
                 
        /// <summary>
        /// Calls the service's DeleteFolderWithData operation for one folder entity ID. There is no
        /// return value, so the only sign of failure is an exception, which the catch block logs
        /// and rethrows; a normal return means the remote call completed.
        /// </summary>
        public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteFolderWithData");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                ClientsProfiler.CallingApi(fullApiName);
                // With no result to hand back, control passes straight to the finally block once
                // this call returns.
                client.DeleteFolderWithData(context, folderEntityID);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                }
                 
        /// <summary>
        /// Sends the TestCase payload for a folder entity ID to the service's SaveFolderWithData
        /// operation. Like DeleteFolderWithData it is void, and a null data argument is passed
        /// through without any check here.
        /// </summary>
        public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, Decisions.TestManager.Service.TestCase data)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SaveFolderWithData");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                ClientsProfiler.CallingApi(fullApiName);
                client.SaveFolderWithData(context, folderEntityID, data);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                        }
                 
        /// <summary>
        /// Returns the object array that the service's GetTypeEntities operation yields for
        /// typeName. The elements are typed only as object, so callers cast each one to the type
        /// they expect; the array itself, whether empty or null, is passed back untouched.
        /// </summary>
        public virtual object[] GetTypeEntities(AbstractUserContext userContext, string typeName)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTypeEntities");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.GetTypeEntities(userContext, typeName);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                               }
                 
        /// <summary>
        /// Returns the service's answer from HasSubFoldersInTree for folderId. Failures are
        /// rethrown rather than mapped to a default, so a false result always comes from the
        /// service and never stands for a failed call.
        /// </summary>
        public virtual bool HasSubFoldersInTree(AbstractUserContext userContext, string folderId)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "HasSubFoldersInTree");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.HasSubFoldersInTree(userContext, folderId);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                               }
                 
        /// <summary>
        /// Takes only the user context and returns the Folder array from the service's
        /// GetMyRecentFolders operation. The method passes no filter or limit, so the contents of
        /// the array are decided remotely.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(AbstractUserContext userContext)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyRecentFolders");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.GetMyRecentFolders(userContext);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                               }
                 
        /// <summary>
        /// Forwards six strings plus the context to the service's CreateTestCase operation and
        /// returns its string result. Priority and steps travel as free text with no format check
        /// here. The argument order must stay in step with the service contract, because reordering
        /// these same-typed strings would not be caught by the compiler.
        /// </summary>
        public virtual string CreateTestCase(AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestCase");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [CreateTestCase] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.CreateTestCase(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateTestCase] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [CreateTestCase] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                 }
                 
        /// <summary>
        /// Has the same shape as CreateTestCase, with expectedResult appended as the last argument,
        /// and sends the call to the service's CreateTestCaseWithExpectedResults operation. The
        /// string it answers with is returned unchanged.
        /// </summary>
        public virtual string CreateTestCaseWithExpectedResults(AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, string expectedResult)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestCaseWithExpectedResults");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [CreateTestCaseWithExpectedResults] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.CreateTestCaseWithExpectedResults(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps, expectedResult);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateTestCaseWithExpectedResults] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [CreateTestCaseWithExpectedResults] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                 }
                 
        /// <summary>
        /// Calls the service's CreateTestExecutionForTestCase operation with only a test case ID
        /// and returns the string it gives back. Unlike the in-session variant below, no session ID
        /// is sent.
        /// </summary>
        public virtual string CreateTestExecutionForTestCase(AbstractUserContext userContext, string testCaseId)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestExecutionForTestCase");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [CreateTestExecutionForTestCase] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.CreateTestExecutionForTestCase(userContext, testCaseId);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateTestExecutionForTestCase] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [CreateTestExecutionForTestCase] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                 }
                 
        /// <summary>
        /// Passes testSessionId before testCaseId to the service's
        /// CreateTestExecutionForTestCaseInTestSession operation and returns its string result.
        /// Both IDs are strings, so a call site that swaps them still compiles and sends each ID in
        /// the other's slot.
        /// </summary>
        public virtual string CreateTestExecutionForTestCaseInTestSession(AbstractUserContext userContext, string testSessionId, string testCaseId)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestExecutionForTestCaseInTestSession");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [CreateTestExecutionForTestCaseInTestSession] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.CreateTestExecutionForTestCaseInTestSession(userContext, testSessionId, testCaseId);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateTestExecutionForTestCaseInTestSession] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [CreateTestExecutionForTestCaseInTestSession] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                 }
                 
        /// <summary>
        /// Sends a TestRunStatusType value and a comments string for one test execution to the
        /// service's SetTestExecutionStatus operation. It is void, and it differs from
        /// SetTestExecutionStatusWithActualResults only in which remote operation receives the
        /// fourth argument.
        /// </summary>
        public virtual void SetTestExecutionStatus(AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string comments)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetTestExecutionStatus");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetTestExecutionStatus] calling");
                ClientsProfiler.CallingApi(fullApiName);
                client.SetTestExecutionStatus(userContext, testExecutionId, type, comments);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetTestExecutionStatus] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [SetTestExecutionStatus] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                        }
                 
        /// <summary>
        /// Matches SetTestExecutionStatus parameter for parameter, but passes the fourth string as
        /// actualResult to the service's SetTestExecutionStatusWithActualResults operation. Calling
        /// the wrong one of the two still compiles, because their parameter types are identical.
        /// </summary>
        public virtual void SetTestExecutionStatusWithActualResults(AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string actualResult)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetTestExecutionStatusWithActualResults");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SetTestExecutionStatusWithActualResults] calling");
                ClientsProfiler.CallingApi(fullApiName);
                client.SetTestExecutionStatusWithActualResults(userContext, testExecutionId, type, actualResult);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetTestExecutionStatusWithActualResults] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [SetTestExecutionStatusWithActualResults] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                        }
                 
        /// <summary>
        /// Calls the service's SkipTest operation for one test execution ID. The method is void, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void SkipTest(AbstractUserContext userContext, string testExecutionId)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SkipTest");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [SkipTest] calling");
                ClientsProfiler.CallingApi(fullApiName);
                client.SkipTest(userContext, testExecutionId);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SkipTest] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [SkipTest] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                       }
                 
        /// <summary>
        /// Passes the source session ID and the target name to the service's CopyTestSession
        /// operation and returns the string it answers with. The context parameter is spelled
        /// usercontext here, but it is forwarded exactly like the userContext of the other methods.
        /// </summary>
        public virtual string CopyTestSession(AbstractUserContext usercontext, string sourceTestSessionId, string targetTestSessionName)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CopyTestSession");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [CopyTestSession] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.CopyTestSession(usercontext, sourceTestSessionId, targetTestSessionName);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CopyTestSession] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [CopyTestSession] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                }
                 
        /// <summary>
        /// Passes sessionId and then testCaseId to the service's
        /// ArchivePreviousExecutionsForTestSession operation. It is void, and both IDs are
        /// forwarded with no client-side check for null or empty values.
        /// </summary>
        public virtual void ArchivePreviousExecutionsForTestSession(AbstractUserContext userContext, string sessionId, string testCaseId)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ArchivePreviousExecutionsForTestSession");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [ArchivePreviousExecutionsForTestSession] calling");
                ClientsProfiler.CallingApi(fullApiName);
                client.ArchivePreviousExecutionsForTestSession(userContext, sessionId, testCaseId);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ArchivePreviousExecutionsForTestSession] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [ArchivePreviousExecutionsForTestSession] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                        }
                 
        /// <summary>
        /// Returns the single TestExecution that the service's GetNextTestInSession operation
        /// yields for the value in testSession. A null from the service reaches the caller as null.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution GetNextTestInSession(AbstractUserContext userContext, string testSession)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetNextTestInSession");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetNextTestInSession] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.GetNextTestInSession(userContext, testSession);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetNextTestInSession] error calling");
                throw;
            }
                finally{
                log.LogDebug(null, "[CLIENT] [GetNextTestInSession] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                               }
                 
        /// <summary>
        /// Returns the TestExecution array from the service's GetAllUnexecutedTestsInSession
        /// operation for testSessionId. This method passes the result on untouched, so whether an
        /// empty session comes back as an empty array or as null depends on the service.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetAllUnexecutedTestsInSession(AbstractUserContext userContext, string testSessionId)
        {
            string fullApiName = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUnexecutedTestsInSession");
            Binding binding;
            string url;
            TestCaseServiceWCFClient client;
            DateTime start;

            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;

            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;
        
            client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            start = DateUtilities.Now();

            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUnexecutedTestsInSession] calling");
                ClientsProfiler.CallingApi(fullApiName);
                return client.GetAllUnexecutedTestsInSession(userContext, testSessionId);
 
                                               }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllUnexecutedTestsInSession] error calling");
                throw;
            }
                finally{
                // As in every wrapper, the END line is written even when the call threw. A failed
                // call therefore shows its error line before this timing line, and a timing line
                // with no preceding error line marks a call that returned normally.
                log.LogDebug(null, "[CLIENT] [GetAllUnexecutedTestsInSession] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(fullApiName);
                CloseClient(client);
            }
                                    }
                 }
}
