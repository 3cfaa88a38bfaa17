/*
 * Forwards test-execution, test-session, task, folder and favorites operations of ITestCaseService
 * to a WCF channel. The explicitly implemented Begin/End pairs pass each call straight to
 * base.Channel, which ClientBase obtains from the CreateChannel override near the end, so these
 * requests travel through a TestCaseServiceClientChannel built for this client. The public virtual
 * methods further down are blocking wrappers: each starts an operation through the interface's
 * Begin member with no callback, then waits in the matching End member. OpenAsync and CloseAsync
 * drive the client's own open and close through ClientBase.InvokeAsync, using lazily created
 * delegates kept in fields, and report completion through OnOpenCompleted and OnCloseCompleted.
 */
namespace Decisions.TestManager.Service {
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<ITestCaseService>, ITestCaseService {

        /// <summary>
        /// Starts the status change without waiting. The returned IAsyncResult must later be passed
        /// to EndSetTestExecutionStatus on this same client to finish the call. callback and
        /// asyncState go to the channel unchanged, so the callback runs when the channel completes
        /// the request.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSetTestExecutionStatus(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string comments, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the channel that ClientBase builds by calling the CreateChannel
            // override below. Every Begin and End member in this file goes through it.
            return base.Channel.BeginSetTestExecutionStatus(userContext, testExecutionId, type, comments, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the operation started by BeginSetTestExecutionStatus finishes. A fault or
        /// communication error from that request is thrown here, not from the Begin call, so this
        /// must be called even though nothing is returned.
        /// </summary>
        void ITestCaseService.EndSetTestExecutionStatus(System.IAsyncResult result) {
            base.Channel.EndSetTestExecutionStatus(result);
        }
        
        /// <summary>
        /// Same shape as BeginSetTestExecutionStatus, but the fourth argument carries actualResult
        /// instead of comments. Pair it with EndSetTestExecutionStatusWithActualResults, not with
        /// the plain End method.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSetTestExecutionStatusWithActualResults(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, Decisions.TestManager.Service.TestRunStatusType type, string actualResult, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTestExecutionStatusWithActualResults(userContext, testExecutionId, type, actualResult, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BeginSetTestExecutionStatusWithActualResults and rethrows
        /// any error from it.
        /// </summary>
        void ITestCaseService.EndSetTestExecutionStatusWithActualResults(System.IAsyncResult result) {
            base.Channel.EndSetTestExecutionStatusWithActualResults(result);
        }
        
        /// <summary>
        /// Takes only the execution id and no status value. The outcome is observed through
        /// EndSkipTest.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginSkipTest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSkipTest(userContext, testExecutionId, callback, asyncState);
        }
        
        void ITestCaseService.EndSkipTest(System.IAsyncResult result) {
            base.Channel.EndSkipTest(result);
        }
        
        /// <summary>
        /// The parameter here is spelled usercontext, but it is still passed first to the channel,
        /// like the userContext of the other operations. The source session is identified by id and
        /// the new session by name.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginCopyTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext usercontext, string sourceTestSessionId, string targetTestSessionName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyTestSession(usercontext, sourceTestSessionId, targetTestSessionName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the channel delivers for the copy. Callers that need it must keep the
        /// IAsyncResult from BeginCopyTestSession until this call.
        /// </summary>
        string ITestCaseService.EndCopyTestSession(System.IAsyncResult result) {
            return base.Channel.EndCopyTestSession(result);
        }
        
        /// <summary>
        /// Both sessionId and testCaseId are forwarded exactly as given. This layer does no null or
        /// empty checks on them.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginArchivePreviousExecutionsForTestSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, string testCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginArchivePreviousExecutionsForTestSession(userContext, sessionId, testCaseId, callback, asyncState);
        }
        
        void ITestCaseService.EndArchivePreviousExecutionsForTestSession(System.IAsyncResult result) {
            base.Channel.EndArchivePreviousExecutionsForTestSession(result);
        }
        
        /// <summary>
        /// Only the session string is sent. The single TestExecution it yields is read from
        /// EndGetNextTestInSession.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetNextTestInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNextTestInSession(userContext, testSession, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one TestExecution object as delivered by the channel, not an array like the
        /// neighbouring query methods.
        /// </summary>
        Decisions.TestManager.Service.TestExecution ITestCaseService.EndGetNextTestInSession(System.IAsyncResult result) {
            return base.Channel.EndGetNextTestInSession(result);
        }
        
        /// <summary>
        /// Starts the query for every unexecuted test in the session. The result arrives as an
        /// array from EndGetAllUnexecutedTestsInSession.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAllUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllUnexecutedTestsInSession(userContext, testSessionId, callback, asyncState);
        }
        
        Decisions.TestManager.Service.TestExecution[] ITestCaseService.EndGetAllUnexecutedTestsInSession(System.IAsyncResult result) {
            return base.Channel.EndGetAllUnexecutedTestsInSession(result);
        }
        
        /// <summary>
        /// A yes/no counterpart to BeginGetAllUnexecutedTestsInSession for the same session string.
        /// Its answer comes back as a bool.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginIsUnexecutedTestsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testSession, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsUnexecutedTestsInSession(userContext, testSession, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool as delivered. No array is transferred for this question.
        /// </summary>
        bool ITestCaseService.EndIsUnexecutedTestsInSession(System.IAsyncResult result) {
            return base.Channel.EndIsUnexecutedTestsInSession(result);
        }
        
        /// <summary>
        /// Task name and description are plain strings. The string result is read from
        /// EndCreateTaskForTestCase.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginCreateTaskForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTaskForTestCase(userContext, testCaseId, taskName, taskDescription, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sends back for the created task.
        /// </summary>
        string ITestCaseService.EndCreateTaskForTestCase(System.IAsyncResult result) {
            return base.Channel.EndCreateTaskForTestCase(result);
        }
        
        /// <summary>
        /// The whole testCaseIds array is sent as a single argument, so the list travels in one
        /// request rather than one request per id.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginLinkMultipleTestCases(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] testCaseIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLinkMultipleTestCases(userContext, entityId, testCaseIds, callback, asyncState);
        }
        
        void ITestCaseService.EndLinkMultipleTestCases(System.IAsyncResult result) {
            base.Channel.EndLinkMultipleTestCases(result);
        }
        
        /// <summary>
        /// Adds priority as a plain string after taskDescription and otherwise matches
        /// BeginCreateTaskForTestCase. Its result must be read from
        /// EndCreateTaskForTestCaseWithPriority.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginCreateTaskForTestCaseWithPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, string taskName, string taskDescription, string priority, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTaskForTestCaseWithPriority(userContext, testCaseId, taskName, taskDescription, priority, callback, asyncState);
        }
        
        string ITestCaseService.EndCreateTaskForTestCaseWithPriority(System.IAsyncResult result) {
            return base.Channel.EndCreateTaskForTestCaseWithPriority(result);
        }
        
        /// <summary>
        /// The behavior type is chosen by name as a string, not by a typed value.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAllFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllFoldersByBehaviorType(userContext, folderBehaviorTypeName, callback, asyncState);
        }
        
        /// <summary>
        /// Results come back as Folder objects from the folder service types.
        /// </summary>
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITestCaseService.EndGetAllFoldersByBehaviorType(System.IAsyncResult result) {
            return base.Channel.EndGetAllFoldersByBehaviorType(result);
        }
        
        /// <summary>
        /// Looks up executions by test case id alone, without a session.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetTestExecutionsForTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTestExecutionsForTestCase(userContext, testCaseId, callback, asyncState);
        }
        
        Decisions.TestManager.Service.TestExecution[] ITestCaseService.EndGetTestExecutionsForTestCase(System.IAsyncResult result) {
            return base.Channel.EndGetTestExecutionsForTestCase(result);
        }
        
        /// <summary>
        /// Sends several test set ids together with one sessionId in a single request.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetTestExecutionsOfSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTestExecutionsOfSelectedTestSets(userContext, testSetIds, sessionId, callback, asyncState);
        }
        
        Decisions.TestManager.Service.TestExecution[] ITestCaseService.EndGetTestExecutionsOfSelectedTestSets(System.IAsyncResult result) {
            return base.Channel.EndGetTestExecutionsOfSelectedTestSets(result);
        }
        
        /// <summary>
        /// Takes only a session id. The parent test sets come back as Folder objects, so test sets
        /// are represented here as folders.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetParentTestSetsForTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentTestSetsForTestExecutionsInSession(userContext, sessionId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITestCaseService.EndGetParentTestSetsForTestExecutionsInSession(System.IAsyncResult result) {
            return base.Channel.EndGetParentTestSetsForTestExecutionsInSession(result);
        }
        
        /// <summary>
        /// Note the lower-case "of" in the name. Begin and End names must match the interface
        /// exactly, so keep this spelling when calling it.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetTestExecutionsToRerunofSelectedTestSets(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] testSetIds, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTestExecutionsToRerunofSelectedTestSets(userContext, testSetIds, sessionId, callback, asyncState);
        }
        
        Decisions.TestManager.Service.TestExecution[] ITestCaseService.EndGetTestExecutionsToRerunofSelectedTestSets(System.IAsyncResult result) {
            return base.Channel.EndGetTestExecutionsToRerunofSelectedTestSets(result);
        }
        
        /// <summary>
        /// Rerun counterpart of BeginGetParentTestSetsForTestExecutionsInSession, with the same
        /// single sessionId argument.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetParentTestSetsForRerunTestExecutionsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetParentTestSetsForRerunTestExecutionsInSession(userContext, sessionId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Folder.Folder[] ITestCaseService.EndGetParentTestSetsForRerunTestExecutionsInSession(System.IAsyncResult result) {
            return base.Channel.EndGetParentTestSetsForRerunTestExecutionsInSession(result);
        }
        
        /// <summary>
        /// Needs both the execution id and the test case id. The result is an array of Association
        /// objects from the matching End method.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetAssociatedTasksForCurrentTestExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testExecutionId, string testCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssociatedTasksForCurrentTestExecution(userContext, testExecutionId, testCaseId, callback, asyncState);
        }
        
        TorveNor.ServiceLayer.Services.Association.Association[] ITestCaseService.EndGetAssociatedTasksForCurrentTestExecution(System.IAsyncResult result) {
            return base.Channel.EndGetAssociatedTasksForCurrentTestExecution(result);
        }
        
        /// <summary>
        /// Only the test case id is sent. Whatever related entities are removed is decided on the
        /// far side of the channel.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginDeleteTestCaseAndRelatedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string testCaseId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTestCaseAndRelatedEntities(userContext, testCaseId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and rethrows any failure from it.
        /// </summary>
        void ITestCaseService.EndDeleteTestCaseAndRelatedEntities(System.IAsyncResult result) {
            base.Channel.EndDeleteTestCaseAndRelatedEntities(result);
        }
        
        /// <summary>
        /// Filters by a TestRunStatusType value, the same enum used when setting an execution's
        /// status.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginGetTestExecutionsInSessionByState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, Decisions.TestManager.Service.TestRunStatusType statusType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTestExecutionsInSessionByState(userContext, sessionId, statusType, callback, asyncState);
        }
        
        Decisions.TestManager.Service.TestExecution[] ITestCaseService.EndGetTestExecutionsInSessionByState(System.IAsyncResult result) {
            return base.Channel.EndGetTestExecutionsInSessionByState(result);
        }
        
        /// <summary>
        /// Sends only the session id. The answer is a bool from EndIsFailedExecutionInSession.
        /// </summary>
        System.IAsyncResult ITestCaseService.BeginIsFailedExecutionInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsFailedExecutionInSession(userContext, sessionId, callback, asyncState);
        }
        
        bool ITestCaseService.EndIsFailedExecutionInSession(System.IAsyncResult result) {
            return base.Channel.EndIsFailedExecutionInSession(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. inValues is
        /// ignored because opening takes no arguments. The cast is needed because ClientBase
        /// implements BeginOpen through the ICommunicationObject interface.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. It finishes the open, so an open failure
        /// surfaces here, where InvokeAsync can carry it to the completion callback.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Returns null because opening produces no output values for the completion args.
            return null;
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the open has ended. state is
        /// expected to be the InvokeAsyncCompletedEventArgs that InvokeAsync supplies; any other
        /// type would make the cast below throw.
        /// </summary>
        private void OnOpenCompleted(object state) {
            // The completion is forwarded only when the field a is non-null. Otherwise nothing
            // further happens with the result.
            if ((this.a != null)) {
                System.ServiceModel.ClientBase<ITestCaseService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITestCaseService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied into a new AsyncCompletedEventArgs,
                // with this client as sender. Receivers therefore see only the base completion
                // data and not the raw results array.
                this.a(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Opens the channel factory for the service endpoint asynchronously.
        /// </summary>
        public void OpenAsync() {
            // Passes null as userState. Use the overload to tell several pending opens apart by
            // their UserState.
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Opens the channel factory for the service endpoint asynchronously.
        /// </summary>
        public void OpenAsync(object userState) {
            // Each of the three delegates is created on first use and kept in its field, so
            // repeated OpenAsync calls reuse the same instances.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ITestCaseService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ITestCaseService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // inValues is null because OnBeginOpen ignores it. userState flows through to the
            // UserState of the args built in OnOpenCompleted.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Close counterpart of OnBeginOpen. It ignores inValues and reaches BeginClose through the
        /// ICommunicationObject cast.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the close, so a close failure surfaces here rather than in OnBeginClose.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing has no output values, so null is returned as the results array.
            return null;
        }
        
        /// <summary>
        /// Posted by InvokeAsync after the close ends. It expects state to be
        /// InvokeAsyncCompletedEventArgs, as in OnOpenCompleted.
        /// </summary>
        private void OnCloseCompleted(object state) {
            // The completion is passed on only when the field b is non-null.
            if ((this.b != null)) {
                System.ServiceModel.ClientBase<ITestCaseService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITestCaseService>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the same Error, Cancelled and UserState args as the open path, with this
                // client as sender.
                this.b(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes the channel factory for the service endpoint asynchronously.
        /// </summary>
        public void CloseAsync() {
            // Uses null as userState, like the parameterless OpenAsync.
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// Closes the channel factory for the service endpoint asynchronously.
        /// </summary>
        public void CloseAsync(object userState) {
            // Close delegates are cached separately from the open delegates, so opening and
            // closing never share instances.
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ITestCaseService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ITestCaseService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Same InvokeAsync call as OpenAsync, with the close adapters swapped in.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this override to obtain the channel behind base.Channel. Every
        /// Begin/End forwarding above therefore reaches the service through a
        /// TestCaseServiceClientChannel wrapping this client.
        /// </summary>
        protected override ITestCaseService CreateChannel() {
            return new TestCaseServiceWCFClient.TestCaseServiceClientChannel(this);
        }

        /// <summary>
        /// Blocking wrapper: Begin starts with no callback or state, then End waits on the same
        /// IAsyncResult, so the calling thread is held until the reply or an error arrives. Being
        /// virtual, it can be overridden, but an override must still pair Begin with End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // The cast routes the call through the ITestCaseService members, which is where the
            // Begin/End pairs are reached.
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetSessionUserContext(userId, password, null, null);
            // An exception from the request is thrown here, from End, to the caller of
            // GetSessionUserContext.
            return ((ITestCaseService)(this)).EndGetSessionUserContext(asyncResult);
        }
        
        /// <summary>
        /// Same Begin-then-End pattern as GetSessionUserContext with the same two arguments, but it
        /// returns a PasswordCredentialsUserContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetPasswordUserContext(userId, password, null, null);
            return ((ITestCaseService)(this)).EndGetPasswordUserContext(asyncResult);
        }
        
        /// <summary>
        /// Takes no arguments. Begin gets only the two nulls for callback and state.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetGuestUserContext(null, null);
            return ((ITestCaseService)(this)).EndGetGuestUserContext(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool delivered by EndExists for the given id.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginExists(userContext, id, null, null);
            return ((ITestCaseService)(this)).EndExists(asyncResult);
        }
        
        /// <summary>
        /// Returns an array of Folder objects for the given folder id, while GetByID returns a
        /// single Folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetByFolderID(userContext, folderID, null, null);
            return ((ITestCaseService)(this)).EndGetByFolderID(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetByID(userContext, id, null, null);
            return ((ITestCaseService)(this)).EndGetByID(asyncResult);
        }
        
        /// <summary>
        /// The only argument is the user context, so no filtering is applied on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetAll(userContext, null, null);
            return ((ITestCaseService)(this)).EndGetAll(asyncResult);
        }
        
        /// <summary>
        /// Has a void result, yet End is still called so that a save failure reaches the caller as
        /// an exception.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSave(userContext, entity, null, null);
            ((ITestCaseService)(this)).EndSave(asyncResult);
        }
        
        /// <summary>
        /// Waits for the delete to finish before returning, so callers can rely on the call having
        /// completed when it returns normally.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginDelete(userContext, id, null, null);
            ((ITestCaseService)(this)).EndDelete(asyncResult);
        }
        
        /// <summary>
        /// matchType is passed through unchanged alongside searchFor. How it affects matching is
        /// decided by the receiving side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSearch(userContext, searchFor, matchType, null, null);
            return ((ITestCaseService)(this)).EndSearch(asyncResult);
        }
        
        /// <summary>
        /// Returns FolderForTree objects rather than Folder objects, unlike GetByFolderID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyRecentFoldersForTree(userContext, null, null);
            return ((ITestCaseService)(this)).EndGetMyRecentFoldersForTree(asyncResult);
        }
        
        /// <summary>
        /// Blocks until the favorite is added. Any error surfaces from EndAddFolderToFavorites.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginAddFolderToFavorites(userContext, folderId, null, null);
            ((ITestCaseService)(this)).EndAddFolderToFavorites(asyncResult);
        }
        
        /// <summary>
        /// Mirror of AddFolderToFavorites, taking the same folderId.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
            ((ITestCaseService)(this)).EndRemoveFolderFromFavorites(asyncResult);
        }
        
        /// <summary>
        /// Returns the bool delivered for folderId, and can be used to decide between adding and
        /// removing.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginFolderInFavorites(userContext, folderId, null, null);
            return ((ITestCaseService)(this)).EndFolderInFavorites(asyncResult);
        }
        
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyFavorites(userContext, null, null);
            return ((ITestCaseService)(this)).EndGetMyFavorites(asyncResult);
        }
        
        /// <summary>
        /// Tree-shaped counterpart of GetMyFavorites.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyFavoritesForTree(userContext, null, null);
            return ((ITestCaseService)(this)).EndGetMyFavoritesForTree(asyncResult);
        }
        
        /// <summary>
        /// The types and filterNames arrays are sent together in one request. The result is an
        /// array of FavoriteReturn objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
            return ((ITestCaseService)(this)).EndGetMyFavoriteEntities(asyncResult);
        }
        
        /// <summary>
        /// Returns a bool answer about the user's recent list without transferring the list itself.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginRecentIsEmpty(userContext, null, null);
            return ((ITestCaseService)(this)).EndRecentIsEmpty(asyncResult);
        }
        
        /// <summary>
        /// Favorites counterpart of RecentIsEmpty.
        /// </summary>
        public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginFavoritesIsEmpty(userContext, null, null);
            return ((ITestCaseService)(this)).EndFavoritesIsEmpty(asyncResult);
        }
        
        /// <summary>
        /// The three string arguments go in the order type name, entity id, folder id. Because all
        /// three are strings, swapping them would not be caught by the compiler.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
            ((ITestCaseService)(this)).EndMoveToFolder(asyncResult);
        }
        
        /// <summary>
        /// Blocks until inheritance is enabled for folderId.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginEnablePermissionInheritance(userContext, folderId, null, null);
            ((ITestCaseService)(this)).EndEnablePermissionInheritance(asyncResult);
        }
        
        /// <summary>
        /// Opposite of EnablePermissionInheritance, with the same single folderId.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginDisablePermissionInheritance(userContext, folderId, null, null);
            ((ITestCaseService)(this)).EndDisablePermissionInheritance(asyncResult);
        }
        
        /// <summary>
        /// actionTypes goes with accountId into one request. The result is a single FolderViewData.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
            return ((ITestCaseService)(this)).EndGetDefaultFolderViewDataForAccount(asyncResult);
        }
        
        /// <summary>
        /// Like GetDefaultFolderViewDataForAccount, but with no account id argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
            return ((ITestCaseService)(this)).EndGetMyDefaultFolderViewData(asyncResult);
        }
        
        /// <summary>
        /// Returns the folder id string delivered for accountId.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
            return ((ITestCaseService)(this)).EndGetDefaultFolderIDForAccount(asyncResult);
        }
        
        /// <summary>
        /// Counterpart of GetDefaultFolderIDForAccount without an account id.
        /// </summary>
        public virtual string GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyDefaultFolderID(userContext, null, null);
            return ((ITestCaseService)(this)).EndGetMyDefaultFolderID(asyncResult);
        }
        
        /// <summary>
        /// Home-folder counterpart of GetDefaultFolderIDForAccount, with the same arguments.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
            return ((ITestCaseService)(this)).EndGetHomeFolderIDForAccount(asyncResult);
        }
        
        public virtual string GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetMyHomeFolderID(userContext, null, null);
            return ((ITestCaseService)(this)).EndGetMyHomeFolderID(asyncResult);
        }
        
        /// <summary>
        /// Takes only folderId, with no account or group id.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSetMyDefaultFolder(userContext, folderId, null, null);
            ((ITestCaseService)(this)).EndSetMyDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// accountId comes before folderId. Both are strings, so the order must be kept by hand.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
            ((ITestCaseService)(this)).EndSetAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// groupId comes before folderId, matching the order used by SetAccountDefaultFolder.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
            ((ITestCaseService)(this)).EndSetGroupDefaultFolder(asyncResult);
        }

        /// <summary>
        /// Takes only folderId, like SetMyDefaultFolder.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSetPortalDefaultFolder(userContext, folderId, null, null);
            ((ITestCaseService)(this)).EndSetPortalDefaultFolder(asyncResult);
        }

        /// <summary>
        /// Takes no folder id, only the user context.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginClearMyDefaultFolder(userContext, null, null);
            ((ITestCaseService)(this)).EndClearMyDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Takes the groupId whose default is cleared.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginClearGroupDefaultFolder(userContext, groupId, null, null);
            ((ITestCaseService)(this)).EndClearGroupDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// Account counterpart of ClearGroupDefaultFolder.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginClearAccountDefaultFolder(userContext, accountId, null, null);
            ((ITestCaseService)(this)).EndClearAccountDefaultFolder(asyncResult);
        }
        
        /// <summary>
        /// name and description are both sent in one request, after folderId.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
            ((ITestCaseService)(this)).EndSetNameAndDescription(asyncResult);
        }
        
        /// <summary>
        /// All six arguments go into a single Begin call. The array of BaseActionType results comes
        /// back from End.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
            return ((ITestCaseService)(this)).EndSearchForActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Same leading four arguments as SearchForActionsForAnyEntity, without search text or
        /// search type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
            return ((ITestCaseService)(this)).EndGetDescriptionAndActionsForAnyEntity(asyncResult);
        }
        
        /// <summary>
        /// Returns the URL string delivered for folderId.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetFolderUrl(userContext, folderId, null, null);
            return ((ITestCaseService)(this)).EndGetFolderUrl(asyncResult);
        }
        
        /// <summary>
        /// entityId comes before entityTypeName here, the reverse of MoveToFolder's type-then-id
        /// order.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
            return ((ITestCaseService)(this)).EndGetHistoryFolderId(asyncResult);
        }
        
        /// <summary>
        /// Takes the same arguments as GetHistoryFolderId, in the same order, but returns a bool.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {
            System.IAsyncResult asyncResult = ((ITestCaseService)(this)).BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
            return ((ITestCaseService)(this)).EndHasHistoryFolder(asyncResult);
        }
    }
}
