/*
 * Turns each operation of the test case service into a blocking method that opens a fresh WCF
 * client for every call, sends the request through the Begin/End pair and returns the service's
 * result or rethrows its error. Each method runs the same steps in order. It creates a profiler
 * entry, resolves the binding and endpoint address from this instance or from
 * ServiceClientFactory, and builds a TestCaseServiceWCFClient. It then times and logs the request,
 * and in a finally block logs the elapsed seconds, closes the channel through CloseClient and
 * marks the profiler entry done. The optional Url and Binding overrides are the only state shared
 * between calls, and because channels are never reused, a change to either takes effect on the
 * next call.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using System;
using Torsanix.TestManager.Service;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;

namespace Torsanix.TestManager.Service {
    public partial class TestCaseServiceClient {
        /// <summary>
        /// Endpoint override; while it stays null, every call builds its address from
        /// ServiceClientFactory.BaseUrl plus the fixed service name.
        /// </summary>
        private string url;
        /// <summary>
        /// Binding override; while it stays null, every call uses ServiceClientFactory.Binding
        /// instead.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        
        /// <summary>
        /// Read again by every operation when it is called, not captured once, so setting it
        /// between calls redirects only later requests; being virtual, a derived class can compute
        /// the address per call.
        /// </summary>
        public virtual string Url {
             get { 
                return url;
            }
                // No validation happens here: a malformed value is stored as given and only
                // surfaces when the next call constructs its EndpointAddress from it.
                set {
                // Assigning null restores the default address derived from
                // ServiceClientFactory.BaseUrl for subsequent calls.
                url = value;
            }
        }
        
        /// <summary>
        /// Consulted fresh on each call like Url; the same Binding object is handed to every
        /// short-lived client, so changing its settings after assignment affects all later calls.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding {
             get { 
                return binding;
            }
                set {
                // Null here means the next call falls back to ServiceClientFactory.Binding.
                binding = value;
            }
        }

        /// <summary>
        /// Shuts a client down after its single call without letting shutdown errors escape. A
        /// faulted channel is aborted because a graceful Close on it would throw; otherwise Close
        /// is tried, and if that throws the channel is aborted instead. Because every exception is
        /// swallowed, calling this from a finally block never replaces the operation's own
        /// exception or result.
        /// </summary>
        private static void CloseClient(object client) {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            // Anything that is not a communication object has nothing to close and is skipped; a
            // null argument lands here too, since the as-cast yields null.
            if ((channel == null)) {
                return;
            }
            try {
                if ((channel.State == System.ServiceModel.CommunicationState.Faulted)) {
                    channel.Abort();
                }
                else {
                    channel.Close();
                }
            }
            catch (Exception) {
                // Abort releases the channel at once without the closing exchange with the
                // service, the fallback when graceful closing fails.
                channel.Abort();
            }
        }

        /// <summary>
        /// Asks the service for a session context for the given user id and password and returns it
        /// unchanged. Both values are forwarded as given with no local check for null or empty, so
        /// any rejection comes back as an exception that is logged and rethrown.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            // Profiler token for this interface and operation; it goes to CallingApi just before
            // the request and to Done in the finally block, so each token is finished whether the
            // call succeeds or fails.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetSessionUserContext");
            // This local shadows the binding field; the override is read through the Binding
            // property so that an override of the property in a derived class is honored.
            System.ServiceModel.Channels.Binding binding;
            // Null means no per-instance override, so the process-wide binding from
            // ServiceClientFactory is used.
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // The default address is a plain concatenation with no separator inserted, so the base
            // URL must already end with its own path separator; a base ending in "api" would
            // produce "apiTestCaseService".
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            // A new client per call: channels are never pooled or shared between methods, which
            // keeps each call independent at the cost of opening a channel every time.
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Taken after the client is built and the END line is logged before CloseClient runs,
            // so the logged duration covers the request itself but neither client construction nor
            // channel shutdown.
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // Null callback and state: the asynchronous Begin is issued only to be completed
                // at once by End, which blocks this thread until the reply or a fault arrives,
                // making the method synchronous.
                IAsyncResult result = typeInstance.BeginGetSessionUserContext(userId, password, null, null);
                return typeInstance.EndGetSessionUserContext(result);
            }
            catch (Exception e) {
                // Logs with the exception attached, then the bare throw rethrows it, so the caller
                // sees the original exception and stack trace rather than a wrapped one.
                log.LogError(null, e, @"[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally {
                // Runs on success and failure alike. Elapsed seconds are rounded to two decimals
                // with Math.Round's default round-half-to-even rule, so 1.23456 s logs as 1.23 and
                // 0.125 s as 0.12.
                log.LogDebug(null, (@"[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                // For a successful call the return value is already computed, but the caller
                // receives it only after this cleanup finishes.
                CloseClient(typeInstance);
                // Done comes last, after the channel has been released, so the profiler entry
                // spans the shutdown as well.
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Sends the same credential pair as GetSessionUserContext, but the service returns a
        /// password-credentials context instead; the result is passed back without inspection, and
        /// the profiler and log entries carry this operation's own name so the two calls' timings
        /// stay separate.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetPasswordUserContext");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            // Every operation targets the same service name, so a single Url override redirects
            // the whole client, not just this method.
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // The IAsyncResult is consumed by End on the same client straight away and never
                // stored, so no request outlives this method.
                IAsyncResult result = typeInstance.BeginGetPasswordUserContext(userId, password, null, null);
                return typeInstance.EndGetPasswordUserContext(result);
            }
            catch (Exception e) {
                // Any exception raised by Begin or End ends up here, whether a transport error or
                // a fault returned by the service, and is tagged with this operation's name before
                // propagating.
                log.LogError(null, e, @"[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                // Cleanup is identical on both paths, so a failed password lookup still leaves no
                // channel open.
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Requests a context that needs no credentials; apart from the empty argument list it
        /// follows the same client, timing and cleanup sequence as the other operations.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetGuestUserContext");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                // The bracketed tags are the same in the calling, error and END messages, so the
                // lines belonging to one operation can be matched up in the log.
                log.LogDebug(null, @"[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // Only the callback and state slots are passed, both null, because the operation
                // takes no inputs.
                IAsyncResult result = typeInstance.BeginGetGuestUserContext(null, null);
                return typeInstance.EndGetGuestUserContext(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                // The channel is shut down even when the guest request throws, so a failed call
                // leaves nothing open behind it.
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Checks for the existance of an entity
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="id">id of the entity</param>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Returns the service's boolean answer for the id under the given user context. A
            // false value comes only from the service; when the service cannot be reached, the
            // call throws instead of returning false, so callers must not read an exception as
            // "not present".
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"Exists");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            // Client construction sits outside the try block, so only the request itself is
            // covered by the error logging below.
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginExists(userContext, id, null, null);
                // The boolean is returned from inside try; the finally block still runs before the
                // caller receives it.
                return typeInstance.EndExists(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [Exists] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [Exists] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Returns all entities in a folder
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="folderID">Parent folder</param>
        /// <returns>array of entities</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID) {
            // Forwards the folder id and returns the array from End exactly as received; nothing
            // is substituted here, so a null array from the service reaches the caller as null.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetByFolderID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // userContext travels with every request as an explicit argument; the client
                // itself keeps no session between calls.
                IAsyncResult result = typeInstance.BeginGetByFolderID(userContext, folderID, null, null);
                return typeInstance.EndGetByFolderID(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetByFolderID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Retrieves a folder by id
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="id">id of the folder</param>
        /// <returns>folder entity</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Fetches one Folder by id with no caching here, so repeated calls with the same id
            // each make a fresh round trip and may return different data.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetByID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // The id is passed as an opaque string; the client does not check its format, so
                // an empty or unknown id is judged by the service.
                IAsyncResult result = typeInstance.BeginGetByID(userContext, id, null, null);
                return typeInstance.EndGetByID(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetByID] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Retreives all folders
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <returns>array of all folder entities</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Only the user context is sent; the whole result arrives in one response with no
            // paging on this side, so every returned folder is held in memory at once.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetAll");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginGetAll(userContext, null, null);
                // The array is returned as is; callers receive whatever length the service sends,
                // including zero.
                return typeInstance.EndGetAll(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetAll] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetAll] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Saves a folder
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="entity">Folder to save</param>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity) {
            // Sends the entity to the service and returns nothing, so success is signalled only by
            // the absence of an exception. The entity is serialized into the request, and since
            // nothing comes back, values the service assigns while saving are not written into the
            // caller's object.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"Save");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginSave(userContext, entity, null, null);
                // EndSave must still be called for a void operation: it waits for completion and
                // raises any fault; without it the method would return before the save finished
                // and the finally block would close a channel with the request still in flight.
                typeInstance.EndSave(result);
            }
            catch (Exception e) {
                // A failed save is logged here and rethrown; no retry is attempted, so calling
                // Save again is up to the caller.
                log.LogError(null, e, @"[CLIENT] [Save] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [Save] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Deletes a folder
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="id">Id of the folder to delete</param>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            // Removes by id only; like Save it returns nothing, so however the service treats an
            // unknown id is visible here only as a normal return or a rethrown exception.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"Delete");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginDelete(userContext, id, null, null);
                // Blocks until the service answers, so a normal return means the delete request
                // has completed on the service side rather than merely been sent.
                typeInstance.EndDelete(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [Delete] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [Delete] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Searches folders by name
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="searchFor">the word to search for</param>
        /// <param name="matchType">search comparison type (equals, wildcard, etc.)</param>
        /// <returns>array of found folder entities</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            // Passes the search text and the QueryMatchType unchanged; the client neither
            // interprets matchType nor escapes searchFor, so wildcard characters or an empty
            // string reach the service verbatim.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"Search");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // Argument order must match BeginSearch: context, search text, match type, then
                // the callback and state slots.
                IAsyncResult result = typeInstance.BeginSearch(userContext, searchFor, matchType, null, null);
                return typeInstance.EndSearch(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [Search] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [Search] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                // Cleanup and profiling are the same for searches that match nothing and for those
                // that fail.
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Returns the most recent folders by user
        /// </summary>
        /// <param name="userContext">Session context</param>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Returns FolderForTree items for the user identified only by the context; there is no
            // user id argument, so whose list comes back is decided entirely by userContext.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // Same call shape as GetAll: the context is the only operation argument before the
                // callback and state slots.
                IAsyncResult result = typeInstance.BeginGetMyRecentFoldersForTree(userContext, null, null);
                return typeInstance.EndGetMyRecentFoldersForTree(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetMyRecentFoldersForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Adds the folder to the user's favorites
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="folderId">The folder id to add to favorites</param>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Sends the folder id on behalf of the context's user; the client keeps no local
            // favorites list, so a later FolderInFavorites or GetMyFavorites call must ask the
            // service again to see the change.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"AddFolderToFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginAddFolderToFavorites(userContext, folderId, null, null);
                // Waiting on End here orders the add before any later favorites call made from the
                // same thread.
                typeInstance.EndAddFolderToFavorites(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [AddFolderToFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Removes the folder from the user's favorites
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="folderId">The folder id to remove from favorites</param>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Mirror of AddFolderToFavorites with the same arguments and blocking completion,
            // differing only in the remote operation invoked and the names used for logging and
            // profiling.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                // Completing here means a following FolderInFavorites on this thread is sent only
                // after the removal has been answered.
                typeInstance.EndRemoveFolderFromFavorites(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Checks if the folder is in favorites
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="folderId">The folder to check</param>
        /// <returns>true if in favorites, otherwise false</returns>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
            // Returns the service's membership answer for the folder; as with Exists, an
            // unreachable service throws instead of yielding false.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"FolderInFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginFolderInFavorites(userContext, folderId, null, null);
                // The result comes straight from EndFolderInFavorites with no local default, so
                // there is no path that returns false without asking the service.
                return typeInstance.EndFolderInFavorites(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Returns all of the current users favorite folders
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <returns>An array of favorite folders for the current user</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Returns full Folder objects for the context's favorites, whereas
            // GetMyFavoritesForTree below asks for FolderForTree items; the two are separate round
            // trips handled identically on this side.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetMyFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginGetMyFavorites(userContext, null, null);
                // Returned unchanged; no filtering or ordering is applied by the client.
                return typeInstance.EndGetMyFavorites(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Returns all of the current users favorite folders
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <returns>An array of favorite folders for the current user</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            // Same favorites query as GetMyFavorites but with the lighter FolderForTree element
            // type; switching between them changes only the remote operation and the array type.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // Only the context is sent, so the favorites returned are those of the user the
                // context represents.
                IAsyncResult result = typeInstance.BeginGetMyFavoritesForTree(userContext, null, null);
                return typeInstance.EndGetMyFavoritesForTree(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Gets favorite entites in folders
        /// </summary>
        /// <param name="userContext">Session context</param>
        /// <param name="types">array of types of entities to filter by</param>
        /// <param name="filterNames">array of names to filter by</param>
        /// <returns>array of favorite entities</returns>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames) {
            // Sends both filter arrays exactly as given; nothing here checks them for null or
            // empty, so how a missing filter is read is up to the service.
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                // types and filterNames are serialized into the request, so the service works on
                // their contents at call time, not on the caller's array objects.
                IAsyncResult result = typeInstance.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                // Each FavoriteReturn is passed through unchanged; this client does not reshape or
                // merge the entries.
                return typeInstance.EndGetMyFavoriteEntities(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
        
        /// <summary>
        /// Answers a yes/no question about the context's recent list in one round trip without
        /// transferring the list itself; errors propagate rather than being read as empty.
        /// </summary>
        public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string clientProfiler = TorveNor.ClientsProfiler.CreateApiCall(@"Torsanix.TestManager.Service.ITestCaseService", @"RecentIsEmpty");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null)) {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null)) {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"TestCaseService");
            }
            else {
                url = this.Url;
            }
            Torsanix.TestManager.Service.ITestCaseService typeInstance = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, @"[CLIENT] [RecentIsEmpty] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfiler);
                IAsyncResult result = typeInstance.BeginRecentIsEmpty(userContext, null, null);
                // Only a boolean comes back, so unlike GetMyRecentFoldersForTree no array has to
                // be handled by the caller.
                return typeInstance.EndRecentIsEmpty(result);
            }
            catch (Exception e) {
                log.LogError(null, e, @"[CLIENT] [RecentIsEmpty] error calling");
                // A failed check is rethrown, never turned into true or false, so callers must
                // handle the exception separately.
                throw;
            }
            finally {
                log.LogDebug(null, (@"[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s"));
                // As in every operation, the channel is released before the profiler entry is
                // closed, and CloseClient swallows its own errors so Done below is still reached.
                CloseClient(typeInstance);
                TorveNor.ClientsProfiler.Done(clientProfiler);
            }
        }
    }
}
