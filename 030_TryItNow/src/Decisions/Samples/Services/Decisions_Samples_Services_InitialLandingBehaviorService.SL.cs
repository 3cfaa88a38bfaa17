/*
 * Wraps each remote operation of the initial-landing service in a blocking call that opens a fresh
 * WCF channel, runs the operation, and tears the channel down. Every public method follows the
 * same sequence: register a profiler entry, resolve the binding and endpoint URL, construct a
 * channel, log and invoke the Begin/End pair, then in finally log elapsed time, mark the profiler
 * entry done and close the channel. Url and Binding are the only per-instance settings and are
 * read anew on every call, so setting them affects later calls only.
 */
namespace Decisions.Samples.Services {
    using System;
    
    /// <summary>
    /// No channel is cached across calls, so each call pays the cost of building its own channel
    /// and a failed call leaves nothing behind for the next one.
    /// </summary>
    public class InitialLandingBehaviorServiceClient {
        
        /// <summary>
        /// Shuts a channel down without letting cleanup throw: a faulted channel is aborted because
        /// Close on a faulted WCF channel throws, a healthy one is closed gracefully, and if Close
        /// itself fails the channel is aborted instead.
        /// </summary>
        private static void CloseClient(IInitialLandingBehaviorService client) {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            // A client that is not a communication object has no channel to release, so it is left
            // alone.
            if (channel == null)
                return;
            try {
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception) {
                // Abort does not wait for the remote side, so it serves as the fallback once a
                // graceful close has failed, for example on a timeout.
                channel.Abort();
            }
        }
        
        /// <summary>
        /// One logger per instance, shared by all four operations; each message carries the
        /// operation name in brackets so entries can be told apart.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("InitialLandingBehaviorServiceClient");
        
        /// <summary>
        /// Null means the factory base URL plus the service suffix is used; see the resolution
        /// inside each call.
        /// </summary>
        private string url;

        /// <summary>
        /// Null means the factory-wide default binding is used.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        public virtual string Url {
            get {
                return this.url;
            }
            set {
                this.url = value;
            }
        }
        
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return this.binding;
            }
            set {
                this.binding = value;
            }
        }
        
        /// <summary>
        /// Returns the session context the service produces for the given credentials, which are
        /// passed through unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding tmp0_binding;
            // The fallback is resolved at call time, so a change to the factory default reaches
            // any client whose Binding is still null.
            if ((this.Binding == null)) {
                tmp0_binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                tmp0_binding = this.Binding;
            }
            string tmp0_url;
            // The suffix is appended with no separator, so a BaseUrl ending in "/", such as
            // ".../api/", yields ".../api/InitialLanding"; without the trailing slash the segment
            // would merge into the previous one.
            if ((this.Url == null)) {
                tmp0_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InitialLanding");
            }
            else {
                tmp0_url = this.Url;
            }
            IInitialLandingBehaviorService client = new InitialLandingBehaviorServiceWCFClient(tmp0_binding, new System.ServiceModel.EndpointAddress(tmp0_url));
            // Captured just before the try so that the finally block can report elapsed time even
            // when the call throws.
            System.DateTime start = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                // Begin is followed at once by End with no callback, so End blocks until the reply
                // arrives and the method behaves synchronously.
                System.IAsyncResult beginInvokeResult = client.BeginGetSessionUserContext(userId, password, null, null);
                return client.EndGetSessionUserContext(beginInvokeResult);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
                // The error is logged and rethrown unchanged, so callers see the original
                // exception and stack trace.
                throw;
            }
            finally {
                // Elapsed time is rounded to two decimals, so a 1.237 s call logs as "1.24s"; this
                // line runs on success and on failure alike.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileName);
                // Runs last, so the channel is released only after logging and profiling have
                // finished, whatever the outcome.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Same pattern as GetSessionUserContext, but returns a password-credentials context for
        /// the given user and password.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding tmp1_binding;
            if ((this.Binding == null)) {
                tmp1_binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                tmp1_binding = this.Binding;
            }
            string tmp1_url;
            if ((this.Url == null)) {
                tmp1_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InitialLanding");
            }
            else {
                tmp1_url = this.Url;
            }
            IInitialLandingBehaviorService client = new InitialLandingBehaviorServiceWCFClient(tmp1_binding, new System.ServiceModel.EndpointAddress(tmp1_url));
            System.DateTime start = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                System.IAsyncResult beginInvokeResult = client.BeginGetPasswordUserContext(userId, password, null, null);
                return client.EndGetPasswordUserContext(beginInvokeResult);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Takes no arguments; the guest context is requested with only the callback and state
        /// slots, both null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding tmp2_binding;
            if ((this.Binding == null)) {
                tmp2_binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                tmp2_binding = this.Binding;
            }
            string tmp2_url;
            if ((this.Url == null)) {
                tmp2_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InitialLanding");
            }
            else {
                tmp2_url = this.Url;
            }
            IInitialLandingBehaviorService client = new InitialLandingBehaviorServiceWCFClient(tmp2_binding, new System.ServiceModel.EndpointAddress(tmp2_url));
            System.DateTime start = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                System.IAsyncResult beginInvokeResult = client.BeginGetGuestUserContext(null, null);
                return client.EndGetGuestUserContext(beginInvokeResult);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches site data for the given folder identifier, passing the caller's user context
        /// through to the service; the result is the CMSSiteData contract holding one site entry
        /// and an array of page entries.
        /// </summary>
        public virtual Decisions.Samples.CMSSiteData GetCMSSite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string CMSFolderId) {
            string profileName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetCMSSite");
            System.ServiceModel.Channels.Binding tmp3_binding;
            if ((this.Binding == null)) {
                tmp3_binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else {
                tmp3_binding = this.Binding;
            }
            string tmp3_url;
            if ((this.Url == null)) {
                tmp3_url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InitialLanding");
            }
            else {
                tmp3_url = this.Url;
            }
            IInitialLandingBehaviorService client = new InitialLandingBehaviorServiceWCFClient(tmp3_binding, new System.ServiceModel.EndpointAddress(tmp3_url));
            System.DateTime start = DateTime.Now;
            try {
                log.LogDebug(null, "[CLIENT] [GetCMSSite] calling");
                TorveNor.ClientsProfiler.CallingApi(profileName);
                System.IAsyncResult beginInvokeResult = client.BeginGetCMSSite(userContext, CMSFolderId, null, null);
                return client.EndGetCMSSite(beginInvokeResult);
            }
            catch (Exception e) {
                log.LogError(null, e, "[CLIENT] [GetCMSSite] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, "[CLIENT] [GetCMSSite] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileName);
                CloseClient(client);
            }
        }
    }
}
