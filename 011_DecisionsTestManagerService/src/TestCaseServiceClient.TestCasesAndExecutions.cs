/*
 * Wraps each remote ITestCaseService operation as a blocking call. Each public method picks a
 * binding and an endpoint address, builds a fresh TestCaseServiceWCFClient, calls the operation's
 * Begin method and then waits on the matching End method. Every method wraps that call in the same
 * steps: it registers an api call name with ClientsProfiler, marks it as calling and logs a debug
 * line, and in a finally block it logs the elapsed seconds and marks the profiler entry done. The
 * only instance state read is the Binding and Url properties and the log field. When Binding or
 * Url is null, the shared ServiceClientFactory defaults are used instead. Failures are logged at
 * error level and rethrown unchanged.
 */
namespace Decisions.TestManager.Service {
    
    
    public partial class TestCaseServiceClient {
        
        /// <summary>
        /// Sends all eight arguments unchanged to the CreateTestCaseWithExpectedResults operation
        /// and returns the string the reply carries. Every later method repeats these steps; they
        /// differ only in the operation called, the arguments forwarded and the return type.
        /// </summary>
        public virtual string CreateTestCaseWithExpectedResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string testCaseName, string description, string preConditionsAndSetup, string priority, string steps, string expectedResult) {
            // The profiler key pairs the contract name with the operation name. The same key goes
            // to CallingApi and Done, so one name string serves both marks for this call.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestCaseWithExpectedResults");
            System.ServiceModel.Channels.Binding binding;
            // Binding and Url are read afresh on every call, so assigning either property between
            // calls changes the next call. A null value means the shared factory default is used.
            if ((this.Binding == null)) {
                // ServiceClientFactory.Binding is a static default shared by every client instance
                // that leaves its own Binding unset.
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                // BaseUrl is used exactly as given, with TestCaseService appended and no separator
                // inserted. A base ending in a slash gives base/TestCaseService; a base without
                // one runs the two names together.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                // A non-null Url is used whole and nothing is appended. It therefore has to name
                // the complete endpoint, and BaseUrl is ignored.
                url = this.Url;
            }
            // A new proxy is built for each call and not stored on the instance, so no channel is
            // shared between calls. This construction sits outside the try block: if it throws, no
            // error log, END log or profiler Done is written.
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Start time for the duration that the finally block reports. It is taken before the
            // debug log and profiler mark, so their cost is counted in the logged seconds.
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The calling line is written before Begin. A remote call that never returns
                // therefore leaves a calling line with no matching END line.
                this.log.LogDebug(null, "[CLIENT] [CreateTestCaseWithExpectedResults] calling");
                // Placed inside try so that the Done in the finally block is reached whether the
                // remote call succeeds or fails.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The callback and state are both null, so nothing is notified on completion. The
                // result is collected only by the End call below.
                System.IAsyncResult remoteResult = remoteInstance.BeginCreateTestCaseWithExpectedResults(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps, expectedResult, null, null);
                // End blocks the current thread until the reply arrives, which turns the Begin/End
                // pair into a synchronous call. A fault from the server is thrown here and reaches
                // the catch block.
                return remoteInstance.EndCreateTestCaseWithExpectedResults(remoteResult);
            }
            catch (System.Exception e) {
                // The operation name is in the message and the exception object is attached.
                // Because every method logs in the same shape, the name is what tells one failing
                // operation from another in the log.
                this.log.LogError(null, e, "[CLIENT] [CreateTestCaseWithExpectedResults] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers get no wrapped or translated error.
                throw;
            }
            finally {
                // Runs on success and failure alike. The elapsed time is rounded to two decimals:
                // a call that took 1.2345 seconds is logged as [END] : 1.23s.
                this.log.LogDebug(null, ("[CLIENT] [CreateTestCaseWithExpectedResults] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                // Kept in finally so that each CallingApi above is followed by Done even when the
                // call throws.
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Takes only the context and a test case id and returns the string result of
        /// CreateTestExecutionForTestCase. The id is not checked locally, so a null or empty id
        /// goes to the server as it is.
        /// </summary>
        public virtual string CreateTestExecutionForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestExecutionForTestCase");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateTestExecutionForTestCase] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginCreateTestExecutionForTestCase(userContext, testCaseId, null, null);
                // The returned string is whatever the server put in the reply; this client neither
                // parses nor checks it.
                return remoteInstance.EndCreateTestExecutionForTestCase(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CreateTestExecutionForTestCase] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [CreateTestExecutionForTestCase] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Same steps, with the session id placed before the test case id. Both are strings, so
        /// swapping them still compiles and sends the ids to the server in the wrong positions.
        /// </summary>
        public virtual string CreateTestExecutionForTestCaseInTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId, string testCaseId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTestExecutionForTestCaseInTestSession");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateTestExecutionForTestCaseInTestSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginCreateTestExecutionForTestCaseInTestSession(userContext, testSessionId, testCaseId, null, null);
                return remoteInstance.EndCreateTestExecutionForTestCaseInTestSession(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CreateTestExecutionForTestCaseInTestSession] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [CreateTestExecutionForTestCaseInTestSession] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Passes the TestRunStatusType value and the comments text to SetTestExecutionStatus. The
        /// enum value is sent as given, with no local range check.
        /// </summary>
        public virtual void SetTestExecutionStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string comments) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetTestExecutionStatus");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetTestExecutionStatus] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginSetTestExecutionStatus(userContext, testExecutionId, type, comments, null, null);
                // End is still called although there is no return value. It is the point where the
                // call completes and where server faults are raised, so returning normally means
                // the server finished without a fault.
                remoteInstance.EndSetTestExecutionStatus(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetTestExecutionStatus] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SetTestExecutionStatus] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Same shape as SetTestExecutionStatus, but the fourth string goes to a different
        /// operation as actualResult instead of comments. Both are plain strings, so a call to the
        /// wrong method of the pair still compiles.
        /// </summary>
        public virtual void SetTestExecutionStatusWithActualResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string actualResult) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetTestExecutionStatusWithActualResults");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SetTestExecutionStatusWithActualResults] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginSetTestExecutionStatusWithActualResults(userContext, testExecutionId, type, actualResult, null, null);
                remoteInstance.EndSetTestExecutionStatusWithActualResults(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SetTestExecutionStatusWithActualResults] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SetTestExecutionStatusWithActualResults] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Sends only the execution id to SkipTest. Like the other void methods, it still waits on
        /// End, so a timeout or fault surfaces as an exception here.
        /// </summary>
        public virtual void SkipTest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SkipTest");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SkipTest] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginSkipTest(userContext, testExecutionId, null, null);
                remoteInstance.EndSkipTest(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [SkipTest] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [SkipTest] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Forwards the source session id and the target name to CopyTestSession and returns the
        /// string the reply carries. The context parameter is passed through like in the other
        /// methods.
        /// </summary>
        public virtual string CopyTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string sourceTestSessionId, string targetTestSessionName) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CopyTestSession");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [CopyTestSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginCopyTestSession(usercontext, sourceTestSessionId, targetTestSessionName, null, null);
                return remoteInstance.EndCopyTestSession(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CopyTestSession] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [CopyTestSession] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Void call that takes the session id first and the test case id second. This client only
        /// waits for completion; the effect on stored executions is not visible here.
        /// </summary>
        public virtual void ArchivePreviousExecutionsForTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string testCaseId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ArchivePreviousExecutionsForTestSession");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [ArchivePreviousExecutionsForTestSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginArchivePreviousExecutionsForTestSession(userContext, sessionId, testCaseId, null, null);
                remoteInstance.EndArchivePreviousExecutionsForTestSession(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [ArchivePreviousExecutionsForTestSession] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [ArchivePreviousExecutionsForTestSession] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Returns the single TestExecution read from the reply without any local check, so
        /// whatever the server sends back reaches the caller unchanged.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution GetNextTestInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetNextTestInSession");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetNextTestInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginGetNextTestInSession(userContext, testSession, null, null);
                return remoteInstance.EndGetNextTestInSession(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetNextTestInSession] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetNextTestInSession] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Returns the TestExecution array from the reply as received, with no local filtering,
        /// sorting or copying into another collection.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetAllUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUnexecutedTestsInSession");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllUnexecutedTestsInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginGetAllUnexecutedTestsInSession(userContext, testSessionId, null, null);
                return remoteInstance.EndGetAllUnexecutedTestsInSession(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllUnexecutedTestsInSession] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllUnexecutedTestsInSession] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Returns the bool from the reply. Each method here is a separate round trip with its own
        /// new proxy, so calling this and then GetNextTestInSession gives two independent reads;
        /// this client holds nothing that ties them together.
        /// </summary>
        public virtual bool IsUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "IsUnexecutedTestsInSession");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [IsUnexecutedTestsInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginIsUnexecutedTestsInSession(userContext, testSession, null, null);
                return remoteInstance.EndIsUnexecutedTestsInSession(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [IsUnexecutedTestsInSession] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [IsUnexecutedTestsInSession] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Forwards the test case id, name and description to CreateTaskForTestCase and returns its
        /// string. CreateTaskForTestCaseWithPriority below adds only a priority string after the
        /// description.
        /// </summary>
        public virtual string CreateTaskForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTaskForTestCase");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateTaskForTestCase] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginCreateTaskForTestCase(userContext, testCaseId, taskName, taskDescription, null, null);
                return remoteInstance.EndCreateTaskForTestCase(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CreateTaskForTestCase] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [CreateTaskForTestCase] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// The testCaseIds array goes to the proxy as it is. This method does not check it for
        /// null, for emptiness or for duplicate ids, so those cases are left to the server.
        /// </summary>
        public virtual void LinkMultipleTestCases(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] testCaseIds) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "LinkMultipleTestCases");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [LinkMultipleTestCases] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginLinkMultipleTestCases(userContext, entityId, testCaseIds, null, null);
                remoteInstance.EndLinkMultipleTestCases(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [LinkMultipleTestCases] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [LinkMultipleTestCases] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Priority is a free string here, not an enum, so no value is checked on the client before
        /// the call.
        /// </summary>
        public virtual string CreateTaskForTestCaseWithPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription, string priority) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateTaskForTestCaseWithPriority");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [CreateTaskForTestCaseWithPriority] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginCreateTaskForTestCaseWithPriority(userContext, testCaseId, taskName, taskDescription, priority, null, null);
                return remoteInstance.EndCreateTaskForTestCaseWithPriority(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [CreateTaskForTestCaseWithPriority] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [CreateTaskForTestCaseWithPriority] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Returns Folder objects of the ServiceLayer folder type, although the endpoint is
        /// TestCaseService. The behavior type is passed by name as a plain string.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderBehaviorTypeName) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginGetAllFoldersByBehaviorType(userContext, folderBehaviorTypeName, null, null);
                return remoteInstance.EndGetAllFoldersByBehaviorType(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetAllFoldersByBehaviorType] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetAllFoldersByBehaviorType] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Same pattern as GetAllUnexecutedTestsInSession, but the lookup is keyed by a test case
        /// id instead of a session id.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetTestExecutionsForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsForTestCase");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetTestExecutionsForTestCase] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginGetTestExecutionsForTestCase(userContext, testCaseId, null, null);
                return remoteInstance.EndGetTestExecutionsForTestCase(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetTestExecutionsForTestCase] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetTestExecutionsForTestCase] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
        
        /// <summary>
        /// Takes an array of test set ids plus one session id. The whole array is sent in a single
        /// request, so one round trip covers every id however many are given.
        /// </summary>
        public virtual Decisions.TestManager.Service.TestExecution[] GetTestExecutionsOfSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTestExecutionsOfSelectedTestSets");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService");
            }
            else {
                url = this.Url;
            }
            Decisions.TestManager.Service.ITestCaseService remoteInstance = new Decisions.TestManager.Service.TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime date = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetTestExecutionsOfSelectedTestSets] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult remoteResult = remoteInstance.BeginGetTestExecutionsOfSelectedTestSets(userContext, testSetIds, sessionId, null, null);
                return remoteInstance.EndGetTestExecutionsOfSelectedTestSets(remoteResult);
            }
            catch (System.Exception e) {
                this.log.LogError(null, e, "[CLIENT] [GetTestExecutionsOfSelectedTestSets] error calling");
                throw;
            }
            finally {
                this.log.LogDebug(null, ("[CLIENT] [GetTestExecutionsOfSelectedTestSets] [END] : " 
                                + (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - date).TotalSeconds), 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
            }
        }
    }
}
