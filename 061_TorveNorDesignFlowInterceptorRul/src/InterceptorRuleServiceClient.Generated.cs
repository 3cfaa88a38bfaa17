/*
 * Wraps each operation of the interceptor-rule service contract in a blocking call that resolves
 * an endpoint, opens a fresh proxy, waits for the reply and records timing. Every public method
 * follows one path. It registers a profiler entry, then takes the binding and address from the
 * instance properties or, when those are null, from the shared ServiceClientFactory defaults. It
 * then builds an InterceptorRuleServiceWCFClient and pairs its Begin call with the matching End
 * call. Url, Binding and the logger are the only per-instance state, and the two endpoint
 * properties are read afresh on every call. Failures inside the call are logged and rethrown
 * unchanged, and a finally block writes the elapsed time and closes the profiler entry whatever
 * the outcome.
 */
namespace TorveNor.Design.Flow.InterceptorRules
{
    
    /// <summary>
    /// Holds no proxy between calls: each method builds its own InterceptorRuleServiceWCFClient, so
    /// an instance carries only the optional endpoint overrides and the logger. Every member is
    /// virtual, so a subclass or test double can replace a single operation or the endpoint
    /// properties without touching the rest.
    /// </summary>
    public class InterceptorRuleServiceClient
    {
        /// <summary>
        /// Endpoint override read by every call. Null means the factory base address plus the fixed
        /// service name is used instead. An empty string is not null, so it would be handed to
        /// EndpointAddress as it is.
        /// </summary>
        private string url;
        /// <summary>
        /// Binding override. When null, each call falls back to ServiceClientFactory.Binding, read
        /// at call time, so a later change to the factory default is picked up by the next call.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        /// <summary>
        /// Each method copies this value into a local before building its proxy, so a change
        /// affects the next call and not one already under way. Assigning null restores the default
        /// address built from ServiceClientFactory.BaseUrl.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
        
        /// <summary>
        /// Like Url, this is read once per call into a local, and null restores the factory
        /// default. Setting it on one instance does not touch ServiceClientFactory.Binding or other
        /// instances.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }
        
        /// <summary>
        /// One logger per instance, tagged with the class name. Every method writes a debug line
        /// before the call, an error line on failure and a timing line at the end through it.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("InterceptorRuleServiceClient");
        
#region IInterceptorRuleService Members
        /// <summary>
        /// Sends userId and password unchanged to the service and returns the SessionUserContext it
        /// answers with. No argument is checked here, so nulls reach the proxy as given. The steps
        /// below are the template every other method in this class repeats, with only the operation
        /// name and arguments changed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // Registers the call with the profiler before anything else, so the id exists for
            // CallingApi and Done. The id is keyed by the contract's full name and this operation
            // name. Both are string literals, so renaming the method means editing them, and the
            // log tags below, by hand.
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            // Prefers the instance binding and falls back to the shared factory default. The
            // choice is made per call, so setting Binding between calls switches transport without
            // creating a new client object.
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            // Builds the default address by plain concatenation with no separator. A BaseUrl of
            // "X/" yields "X/InterceptorRuleService", while "X" yields "XInterceptorRuleService",
            // so the base must carry its own trailing separator. A set Url is used whole and is
            // never combined with BaseUrl.
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            // A new proxy is created for every call from the resolved binding and address.
            // EndpointAddress parses the string here, before the try below. An exception at this
            // point therefore leaves the method without the error log line or the profiler's Done.
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            // Start time for the duration logged in finally. It is taken after proxy construction,
            // so the logged figure covers the request and reply and not the endpoint setup.
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The debug line and CallingApi are issued immediately before Begin, once the
                // endpoint is fully resolved. The profiler entry thus moves from created to
                // calling only when a request is about to leave.
                this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Starts the asynchronous operation with no callback and no state object. The
                // returned handle is the only link to the reply and is consumed by the matching
                // End call right after.
                System.IAsyncResult result = _client.BeginGetSessionUserContext(userId, password, null, null);

                // End blocks the calling thread until the reply arrives and then returns it, so
                // the method is synchronous despite the Begin/End pair. A fault from the service
                // or the channel surfaces from this call. Returning inside try still runs the
                // finally block before the caller receives the value.
                return _client.EndGetSessionUserContext(result);
            }
            catch (System.Exception _exception)
            {
                // Logs the exception under the operation tag and rethrows with a bare throw. That
                // keeps the original exception object, type and stack trace for the caller, and
                // nothing is wrapped or swallowed.
                this.log.LogError(null, _exception, "[CLIENT] [GetSessionUserContext] error calling");
                throw;
            }
            finally
            {
                // Runs on success and failure alike. Elapsed seconds are rounded to two places, so
                // 1.23456 becomes 1.23, and Math.Round's default midpoint rule sends 0.125 to
                // 0.12. The double is formatted with the current culture, so the decimal separator
                // in the log can differ between machines.
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetSessionUserContext] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                // Closes the profiler entry opened at the top. Being in finally, it runs both when
                // a value is returned and when an exception is rethrown from inside the try.
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes the same credentials pair as GetSessionUserContext, but the answer is typed as
        /// PasswordCredentialsUserContext. The two are distinct service operations with distinct
        /// profiler and log names, so one does not stand in for the other at this level.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // userId precedes password here exactly as in the signature. Both are strings, so
                // swapping them would compile and silently send the wrong values.
                System.IAsyncResult result = _client.BeginGetPasswordUserContext(userId, password, null, null);

                // The returned context is handed back exactly as the proxy produced it. A null
                // from the proxy would reach the caller as null, since this wrapper substitutes
                // nothing.
                return _client.EndGetPasswordUserContext(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetPasswordUserContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetPasswordUserContext] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Needs no credentials or session. The Begin call carries only the null callback and
        /// state, and the result is whatever GuestUserContext the service returns.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // With no operation arguments, Begin receives only the two trailing nulls that
                // every Begin call in this class passes for callback and state.
                System.IAsyncResult result = _client.BeginGetGuestUserContext(null, null);

                return _client.EndGetGuestUserContext(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetGuestUserContext] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a rule id rather than a session id and returns a RuleEditSession object. Many of
        /// the editing operations that follow identify their target by a ruleSessionId string
        /// instead.
        /// </summary>
        public virtual TorveNor.Design.Flow.Service.RuleEditSession OpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "OpenRuleForEditing");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [OpenRuleForEditing] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // userContext and ruleId are forwarded in signature order. Neither is inspected,
                // so an unknown ruleId is reported only by the service, as an exception from End.
                System.IAsyncResult result = _client.BeginOpenRuleForEditing(userContext, ruleId, null, null);

                return _client.EndOpenRuleForEditing(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [OpenRuleForEditing] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [OpenRuleForEditing] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Void operation taking the user context and ruleSessionId. Success is signalled only by
        /// the absence of an exception, since nothing is returned.
        /// </summary>
        public virtual void SaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SaveRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SaveRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                System.IAsyncResult result = _client.BeginSaveRule(userContext, ruleSessionId, null, null);
                // Without this End call the method would return before the operation finished, and
                // a fault would go unobserved. It is the synchronisation point for every void
                // method in this class.
                _client.EndSaveRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SaveRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SaveRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Extends SaveRule with two byte arrays, preview and thumbnail, which are passed as given.
        /// Nothing here checks their length or whether they are null.
        /// </summary>
        public virtual void SaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SaveRuleWithPreview");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SaveRuleWithPreview] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Argument order is context, session id, preview, thumbnail. The two arrays have
                // the same type, so exchanging them would compile without complaint.
                System.IAsyncResult result = _client.BeginSaveRuleWithPreview(userContext, ruleSessionId, preview, thumbnail, null, null);
                _client.EndSaveRuleWithPreview(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SaveRuleWithPreview] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SaveRuleWithPreview] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends the user context and ruleSessionId and waits for completion. It returns nothing,
        /// so a caller can only tell success from failure by whether an exception escapes.
        /// </summary>
        public virtual void CancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CancelRuleEdit");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CancelRuleEdit] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Only the session id identifies what is cancelled. The wrapper keeps no record of
                // open sessions, so it cannot tell whether ruleSessionId refers to anything.
                System.IAsyncResult result = _client.BeginCancelRuleEdit(userContext, ruleSessionId, null, null);
                _client.EndCancelRuleEdit(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [CancelRuleEdit] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [CancelRuleEdit] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Returns the DataDescription array produced by the End call as received. It may be null
        /// or empty depending on the reply, and this wrapper passes either through unchanged.
        /// </summary>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDataDescriptions");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDataDescriptions] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Two operation arguments, context and session id, followed by the null callback
                // and state.
                System.IAsyncResult result = _client.BeginGetDataDescriptions(userContext, ruleSessionId, null, null);

                return _client.EndGetDataDescriptions(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetDataDescriptions] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetDataDescriptions] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Adds a path string after the session id. Begin receives userContext, ruleSessionId and
        /// path in that order.
        /// </summary>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetSubDataDescriptions");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubDataDescriptions] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // path is forwarded untouched. No normalisation, trimming or null check happens on
                // the client side.
                System.IAsyncResult result = _client.BeginGetSubDataDescriptions(userContext, ruleSessionId, path, null, null);

                return _client.EndGetSubDataDescriptions(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetSubDataDescriptions] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetSubDataDescriptions] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Identifies a step by ruleStepId within the session and returns a single
        /// DataDescriptionsAndAnchor object rather than an array.
        /// </summary>
        public virtual TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDataDescriptionsAndAnchor");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDataDescriptionsAndAnchor] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Three operation arguments: context, session id and step id, in the same order as
                // the signature.
                System.IAsyncResult result = _client.BeginGetDataDescriptionsAndAnchor(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetDataDescriptionsAndAnchor(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetDataDescriptionsAndAnchor] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetDataDescriptionsAndAnchor] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes both path and ruleStepId, with path before ruleStepId in the signature and in
        /// Begin. That is the reverse of GetDataDescriptionsForStep below, so positional calls must
        /// not be copied between the two.
        /// </summary>
        public virtual TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetSubDataDescriptionsAndAnchor");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSubDataDescriptionsAndAnchor] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Order here is userContext, ruleSessionId, path, ruleStepId. All four are
                // strings, so a misordered call still compiles.
                System.IAsyncResult result = _client.BeginGetSubDataDescriptionsAndAnchor(userContext, ruleSessionId, path, ruleStepId, null, null);

                return _client.EndGetSubDataDescriptionsAndAnchor(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetSubDataDescriptionsAndAnchor] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetSubDataDescriptionsAndAnchor] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Here ruleStepId precedes path, the opposite order to GetSubDataDescriptionsAndAnchor
        /// above. The result is a DataDescription array as in GetDataDescriptions.
        /// </summary>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDataDescriptionsForStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDataDescriptionsForStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The step id and path go out in signature order. The array returned by End is
                // passed back without copying or filtering.
                System.IAsyncResult result = _client.BeginGetDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, path, null, null);

                return _client.EndGetDataDescriptionsForStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetDataDescriptionsForStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetDataDescriptionsForStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Passes a free-text criteria string and returns DataPair items from the ServiceLayer
        /// context-data namespace. That is a different element type from the DataDescription arrays
        /// of the neighbouring getters.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SearchDataDescriptions");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchDataDescriptions] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // criteria is sent exactly as given, with no trimming or length check. An empty or
                // null string is forwarded as is.
                System.IAsyncResult result = _client.BeginSearchDataDescriptions(userContext, ruleSessionId, criteria, null, null);

                return _client.EndSearchDataDescriptions(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SearchDataDescriptions] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SearchDataDescriptions] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same as SearchDataDescriptions with ruleStepId inserted between the session id and the
        /// criteria.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SearchDataDescriptionsForStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchDataDescriptionsForStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Argument order is context, session, step, criteria. Swapping the two trailing
                // strings would compile.
                System.IAsyncResult result = _client.BeginSearchDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, criteria, null, null);

                return _client.EndSearchDataDescriptionsForStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SearchDataDescriptionsForStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SearchDataDescriptionsForStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends a dataPath for one step of the session and returns nothing. Completion is observed
        /// only through the End call.
        /// </summary>
        public virtual void SetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetStepAnchorData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetStepAnchorData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The four arguments go out in signature order: context, session id, step id, data
                // path.
                System.IAsyncResult result = _client.BeginSetStepAnchorData(userContext, ruleSessionId, ruleStepId, dataPath, null, null);
                _client.EndSetStepAnchorData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetStepAnchorData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetStepAnchorData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Truth-table counterpart of SetStepAnchorData, with a string array columnSteps in place
        /// of the single ruleStepId. The array reference is handed to the proxy unchanged, and an
        /// empty or null array is not rejected here.
        /// </summary>
        public virtual void SetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableAnchorData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetTruthTableAnchorData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // columnSteps sits where SetStepAnchorData passes ruleStepId, and dataPath keeps
                // its final position.
                System.IAsyncResult result = _client.BeginSetTruthTableAnchorData(userContext, ruleSessionId, columnSteps, dataPath, null, null);
                _client.EndSetTruthTableAnchorData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetTruthTableAnchorData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetTruthTableAnchorData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a ruleStepId plus a toolbox selection. The toolboxNodes array and the
        /// toolboxStepId string follow the step id in that order.
        /// </summary>
        public virtual void SetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Five operation arguments before the null callback and state. toolboxNodes is an
                // array and toolboxStepId a single string.
                System.IAsyncResult result = _client.BeginSetStep(userContext, ruleSessionId, ruleStepId, toolboxNodes, toolboxStepId, null, null);
                _client.EndSetStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Mirrors SetStep but targets columnSteps, an array, in place of ruleStepId. The toolbox
        /// arguments keep the same order as in SetStep.
        /// </summary>
        public virtual void SetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetTruthTableStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // columnSteps and toolboxNodes are both string arrays, and columnSteps comes
                // first. Reversing them would compile and send the wrong lists.
                System.IAsyncResult result = _client.BeginSetTruthTableStep(userContext, ruleSessionId, columnSteps, toolboxNodes, toolboxStepId, null, null);
                _client.EndSetTruthTableStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetTruthTableStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetTruthTableStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Returns the RuleStepDisplayData array for the session named by ruleSessionId.
        /// OpenAndGetStepDisplayData further down returns the same type but takes a rule id
        /// instead.
        /// </summary>
        public virtual TorveNor.Design.Flow.Service.RuleStepDisplayData[] GetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetStepDisplayData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetStepDisplayData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Only context and session id are sent. The display data comes entirely from the
                // reply.
                System.IAsyncResult result = _client.BeginGetStepDisplayData(userContext, ruleSessionId, null, null);

                return _client.EndGetStepDisplayData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetStepDisplayData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetStepDisplayData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends a parentGroupId and waits for the operation to complete. The method gives back no
        /// identifier for anything added, so a caller needing the new state must fetch it with
        /// another call.
        /// </summary>
        public virtual void AddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // parentGroupId is the only target argument besides the session. It is forwarded
                // without validation.
                System.IAsyncResult result = _client.BeginAddStep(userContext, ruleSessionId, parentGroupId, null, null);
                _client.EndAddStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Like AddStep but with a parentGroupIds array in place of a single id. The array is
        /// passed as given, with no check for null or empty.
        /// </summary>
        public virtual void AddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddTruthTableStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddTruthTableStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The array reference goes straight to the proxy. What the service does with
                // duplicates or an empty array is decided there, not here.
                System.IAsyncResult result = _client.BeginAddTruthTableStep(userContext, ruleSessionId, parentGroupIds, null, null);
                _client.EndAddTruthTableStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddTruthTableStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddTruthTableStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same signature as AddStep and AddAllGroupStep. Only the operation name differs, so
        /// picking the wrong method is not caught by the compiler.
        /// </summary>
        public virtual void AddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddAnyGroupStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddAnyGroupStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Forwards parentGroupId after the session id, like the other group-add calls.
                System.IAsyncResult result = _client.BeginAddAnyGroupStep(userContext, ruleSessionId, parentGroupId, null, null);
                _client.EndAddAnyGroupStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddAnyGroupStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddAnyGroupStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Identical in shape to AddAnyGroupStep; the separate profiler and log names are what tell
        /// the two apart in diagnostics.
        /// </summary>
        public virtual void AddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddAllGroupStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddAllGroupStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context, session and parent group id, in that order, then the null callback and
                // state.
                System.IAsyncResult result = _client.BeginAddAllGroupStep(userContext, ruleSessionId, parentGroupId, null, null);
                _client.EndAddAllGroupStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddAllGroupStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddAllGroupStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a rootGroupId rather than a parentGroupId. The string is forwarded as is and
        /// nothing is returned.
        /// </summary>
        public virtual void AddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddTruthTableRow");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddTruthTableRow] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // rootGroupId is the third positional argument, after context and session id.
                System.IAsyncResult result = _client.BeginAddTruthTableRow(userContext, ruleSessionId, rootGroupId, null, null);
                _client.EndAddTruthTableRow(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddTruthTableRow] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddTruthTableRow] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends a rowId and completes with no return value. Whether a row already at the top can
        /// move is left to the service.
        /// </summary>
        public virtual void MoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "MoveTruthTableRowUp");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [MoveTruthTableRowUp] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // rowId follows the session id. This wrapper does not check or track row
                // positions.
                System.IAsyncResult result = _client.BeginMoveTruthTableRowUp(userContext, ruleSessionId, rowId, null, null);
                _client.EndMoveTruthTableRowUp(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [MoveTruthTableRowUp] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [MoveTruthTableRowUp] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same arguments as MoveTruthTableRowUp with a different operation name. The two methods
        /// differ only in which service operation they invoke.
        /// </summary>
        public virtual void MoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "MoveTruthTableRowDown");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [MoveTruthTableRowDown] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // rowId is forwarded in the same position as in the upward move.
                System.IAsyncResult result = _client.BeginMoveTruthTableRowDown(userContext, ruleSessionId, rowId, null, null);
                _client.EndMoveTruthTableRowDown(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [MoveTruthTableRowDown] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [MoveTruthTableRowDown] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Names a single step by ruleStepId within the session and returns nothing.
        /// </summary>
        public virtual void RemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RemoveStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The step id is sent after the session id, unchecked.
                System.IAsyncResult result = _client.BeginRemoveStep(userContext, ruleSessionId, ruleStepId, null, null);
                _client.EndRemoveStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [RemoveStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [RemoveStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Plural counterpart of RemoveStep: ruleStepIds is an array, passed unchanged.
        /// </summary>
        public virtual void RemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveTruthTableColumn");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RemoveTruthTableColumn] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The array reference goes to the proxy as given. An empty array is not
                // short-circuited on the client side.
                System.IAsyncResult result = _client.BeginRemoveTruthTableColumn(userContext, ruleSessionId, ruleStepIds, null, null);
                _client.EndRemoveTruthTableColumn(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [RemoveTruthTableColumn] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [RemoveTruthTableColumn] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Carries a bool isDisabled with the step id. The same method serves both states, so false
        /// is sent explicitly rather than implied by a separate call.
        /// </summary>
        public virtual void SetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableStepDisabled");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetTruthTableStepDisabled] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // isDisabled goes out as the last operation argument, after the step id.
                System.IAsyncResult result = _client.BeginSetTruthTableStepDisabled(userContext, ruleSessionId, ruleStepId, isDisabled, null, null);
                _client.EndSetTruthTableStepDisabled(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetTruthTableStepDisabled] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetTruthTableStepDisabled] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a parentGroupId and returns nothing. AddFalseAction below has the identical
        /// signature, so only the method choice selects which operation runs.
        /// </summary>
        public virtual void AddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddTrueAction");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddTrueAction] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // parentGroupId is forwarded unchecked after the session id.
                System.IAsyncResult result = _client.BeginAddTrueAction(userContext, ruleSessionId, parentGroupId, null, null);
                _client.EndAddTrueAction(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddTrueAction] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddTrueAction] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same arguments as AddTrueAction. Only the operation name, and with it the profiler and
        /// log tags, differs.
        /// </summary>
        public virtual void AddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddFalseAction");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddFalseAction] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context, session and parent group id, in that order.
                System.IAsyncResult result = _client.BeginAddFalseAction(userContext, ruleSessionId, parentGroupId, null, null);
                _client.EndAddFalseAction(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddFalseAction] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddFalseAction] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends an actionId and a flowId. Both are strings in adjacent positions, so their order
        /// here is the only thing keeping them apart.
        /// </summary>
        public virtual void SetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetActionFlow");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetActionFlow] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // actionId precedes flowId in Begin exactly as in the signature.
                System.IAsyncResult result = _client.BeginSetActionFlow(userContext, ruleSessionId, actionId, flowId, null, null);
                _client.EndSetActionFlow(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetActionFlow] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetActionFlow] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Names a single action by actionId within the session. Success is known only by the
        /// absence of an exception.
        /// </summary>
        public virtual void RemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveAction");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RemoveAction] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // actionId is the only target argument besides the session.
                System.IAsyncResult result = _client.BeginRemoveAction(userContext, ruleSessionId, actionId, null, null);
                _client.EndRemoveAction(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [RemoveAction] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [RemoveAction] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Returns a string from the service for the given action, handed back unchanged. A null or
        /// empty string would pass straight through.
        /// </summary>
        public virtual string GetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForAction");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForAction] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Three operation arguments: context, session id and action id.
                System.IAsyncResult result = _client.BeginGetEditContextForAction(userContext, ruleSessionId, actionId, null, null);

                return _client.EndGetEditContextForAction(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForAction] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForAction] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Rule-level variant returning a string for the whole session. It takes no step or action
        /// id.
        /// </summary>
        public virtual string GetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Only context and session id are sent.
                System.IAsyncResult result = _client.BeginGetEditContextForRule(userContext, ruleSessionId, null, null);

                return _client.EndGetEditContextForRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same signature and return type as GetEditContextForRule and
        /// GetEditContextForRuleOutputs. The three differ only in the service operation invoked.
        /// </summary>
        public virtual string GetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForStartEmptyRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForStartEmptyRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and session id are the only operation arguments.
                System.IAsyncResult result = _client.BeginGetEditContextForStartEmptyRule(userContext, ruleSessionId, null, null);

                return _client.EndGetEditContextForStartEmptyRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForStartEmptyRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForStartEmptyRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Another session-only string getter. See GetEditContextForStartEmptyRule for the shared
        /// signature.
        /// </summary>
        public virtual string GetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForRuleOutputs");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForRuleOutputs] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Sends context and session id and returns the string from End unchanged.
                System.IAsyncResult result = _client.BeginGetEditContextForRuleOutputs(userContext, ruleSessionId, null, null);

                return _client.EndGetEditContextForRuleOutputs(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForRuleOutputs] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForRuleOutputs] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Adds a RuleOutcomeDataContextType enum value after the session id. The enum is forwarded
        /// as a value, and this wrapper does not check it against the defined members.
        /// </summary>
        public virtual string GetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForSpecificOutcomeType");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForSpecificOutcomeType] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // type is the third operation argument. A cast integer outside the enum's named
                // values would still be passed on.
                System.IAsyncResult result = _client.BeginGetEditContextForSpecificOutcomeType(userContext, ruleSessionId, type, null, null);

                return _client.EndGetEditContextForSpecificOutcomeType(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForSpecificOutcomeType] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForSpecificOutcomeType] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Step-level string getter keyed by ruleStepId. It shares its signature with
        /// GetInputMappingContextForStep, GetEditContextForTruthTableRowResult and
        /// GetAnchorMappingContextForStep.
        /// </summary>
        public virtual string GetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context, session id and step id, in that order.
                System.IAsyncResult result = _client.BeginGetEditContextForStep(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetEditContextForStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same arguments as GetEditContextForStep, but it invokes a separate operation with its
        /// own profiler and log tag.
        /// </summary>
        public virtual string GetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInputMappingContextForStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInputMappingContextForStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The step id is forwarded unchecked. The returned string comes straight from End.
                System.IAsyncResult result = _client.BeginGetInputMappingContextForStep(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetInputMappingContextForStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInputMappingContextForStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInputMappingContextForStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same shape as GetEditContextForStep. The ruleStepId is sent, and one string comes back.
        /// </summary>
        public virtual string GetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForTruthTableRowResult");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableRowResult] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Three operation arguments, ending with the step id.
                System.IAsyncResult result = _client.BeginGetEditContextForTruthTableRowResult(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetEditContextForTruthTableRowResult(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForTruthTableRowResult] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForTruthTableRowResult] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Adds a resultName after the step id. All four arguments are strings, so their order
        /// matters.
        /// </summary>
        public virtual string GetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForTruthTableSpecifiedResult");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableSpecifiedResult] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Order is context, session id, step id, result name.
                System.IAsyncResult result = _client.BeginGetEditContextForTruthTableSpecifiedResult(userContext, ruleSessionId, ruleStepId, resultName, null, null);

                return _client.EndGetEditContextForTruthTableSpecifiedResult(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForTruthTableSpecifiedResult] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForTruthTableSpecifiedResult] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Another step-keyed string getter. Only the operation name sets it apart from
        /// GetEditContextForStep.
        /// </summary>
        public virtual string GetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetAnchorMappingContextForStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAnchorMappingContextForStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Sends context, session id and step id, then the null callback and state.
                System.IAsyncResult result = _client.BeginGetAnchorMappingContextForStep(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetAnchorMappingContextForStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetAnchorMappingContextForStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetAnchorMappingContextForStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Adds a bool startWithMappings after the step id. The flag is sent as given, and the
        /// returned string comes back unchanged.
        /// </summary>
        public virtual string GetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForTruthTableRow");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableRow] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // startWithMappings is the last operation argument.
                System.IAsyncResult result = _client.BeginGetEditContextForTruthTableRow(userContext, ruleSessionId, ruleStepId, startWithMappings, null, null);

                return _client.EndGetEditContextForTruthTableRow(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetEditContextForTruthTableRow] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetEditContextForTruthTableRow] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Returns ValidationIssue items for the whole session. An empty or null array is passed
        /// through as the service sent it.
        /// </summary>
        public virtual TorveNor.ValidationIssue[] GetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetValidationIssues");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetValidationIssues] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and session id only.
                System.IAsyncResult result = _client.BeginGetValidationIssues(userContext, ruleSessionId, null, null);

                return _client.EndGetValidationIssues(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetValidationIssues] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetValidationIssues] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Narrows GetValidationIssues to one step by adding ruleStepId.
        /// </summary>
        public virtual TorveNor.ValidationIssue[] GetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetValidationIssuesForStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetValidationIssuesForStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The step id follows the session id, and the array from End is returned
                // unchanged.
                System.IAsyncResult result = _client.BeginGetValidationIssuesForStep(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetValidationIssuesForStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetValidationIssuesForStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetValidationIssuesForStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends a nodes array with the step id and returns a string array. The nodes array goes to
        /// the proxy as it is.
        /// </summary>
        public virtual string[] GetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetToolboxCategories");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetToolboxCategories] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Four operation arguments; nodes is last and may be empty or null, since nothing
                // here checks it.
                System.IAsyncResult result = _client.BeginGetToolboxCategories(userContext, ruleSessionId, ruleStepId, nodes, null, null);

                return _client.EndGetToolboxCategories(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetToolboxCategories] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetToolboxCategories] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same arguments as GetToolboxCategories but returns FlowStepToolboxInformation items
        /// instead of plain strings.
        /// </summary>
        public virtual TorveNor.Design.Flow.InterceptorRules.FlowStepToolboxInformation[] GetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetToolboxStepsInformation");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetToolboxStepsInformation] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Order is context, session id, step id, nodes.
                System.IAsyncResult result = _client.BeginGetToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, nodes, null, null);

                return _client.EndGetToolboxStepsInformation(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetToolboxStepsInformation] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetToolboxStepsInformation] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Drops the nodes argument used by GetToolboxStepsInformation and sends only context,
        /// session and step id.
        /// </summary>
        public virtual TorveNor.Design.Flow.InterceptorRules.FlowStepToolboxInformation[] GetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetFlatToolboxStepsInformation");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFlatToolboxStepsInformation] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Three operation arguments, returning the same element type as
                // GetToolboxStepsInformation.
                System.IAsyncResult result = _client.BeginGetFlatToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetFlatToolboxStepsInformation(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetFlatToolboxStepsInformation] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetFlatToolboxStepsInformation] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// The user context parameter is named context here rather than userContext, but it fills
        /// the same first position. searchString and the int maxRecords follow the step id.
        /// </summary>
        public virtual TorveNor.Design.Flow.InterceptorRules.FlowStepToolboxInformation[] SearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SearchToolboxStepsInformation");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchToolboxStepsInformation] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // maxRecords is passed as given, so zero or a negative value reaches the service
                // unaltered; no clamping happens here.
                System.IAsyncResult result = _client.BeginSearchToolboxStepsInformation(context, ruleSessionId, ruleStepId, searchString, maxRecords, null, null);

                return _client.EndSearchToolboxStepsInformation(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SearchToolboxStepsInformation] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SearchToolboxStepsInformation] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes only the user context and a clientId, with no session id. The bool reply is a
        /// value type, so a completed call always yields true or false, and failures arrive only as
        /// exceptions.
        /// </summary>
        public virtual bool CanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CanPasteRuleStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CanPasteRuleStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // clientId is the sole operation argument after the context.
                System.IAsyncResult result = _client.BeginCanPasteRuleStep(userContext, clientId, null, null);

                return _client.EndCanPasteRuleStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [CanPasteRuleStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [CanPasteRuleStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends clientId, ruleSessionId and ruleStepId, in that order, and returns nothing.
        /// clientId leads, unlike the session-first order of most methods here.
        /// </summary>
        public virtual void CopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CopyRuleStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CopyRuleStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // clientId comes before the session id in this call, matching the signature.
                System.IAsyncResult result = _client.BeginCopyRuleStep(userContext, clientId, ruleSessionId, ruleStepId, null, null);
                _client.EndCopyRuleStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [CopyRuleStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [CopyRuleStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same argument layout as CopyRuleStep, except that the last id is parentRuleStepId. It
        /// returns the bool from End unchanged.
        /// </summary>
        public virtual bool PasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "PasteRuleStep");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [PasteRuleStep] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // clientId again precedes the session id, and the parent step id comes last.
                System.IAsyncResult result = _client.BeginPasteRuleStep(userContext, clientId, ruleSessionId, parentRuleStepId, null, null);

                return _client.EndPasteRuleStep(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [PasteRuleStep] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [PasteRuleStep] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Returns a single ObjectEditorInformation object for one step of the session.
        /// </summary>
        public virtual TorveNor.Design.Properties.ObjectEditorInformation GetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRuleStepEditors");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRuleStepEditors] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context, session id and step id.
                System.IAsyncResult result = _client.BeginGetRuleStepEditors(userContext, ruleSessionId, ruleStepId, null, null);

                return _client.EndGetRuleStepEditors(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetRuleStepEditors] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetRuleStepEditors] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes both ruleSessionId and ruleId and returns a SimilarRule array as sent by the
        /// service.
        /// </summary>
        public virtual TorveNor.Design.Flow.Service.Edit.SimilarRule[] FindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "FindDuplicatesRules");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [FindDuplicatesRules] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // ruleSessionId precedes ruleId. Both are strings, so their order is not checked
                // by the compiler.
                System.IAsyncResult result = _client.BeginFindDuplicatesRules(userContext, ruleSessionId, ruleId, null, null);

                return _client.EndFindDuplicatesRules(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [FindDuplicatesRules] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [FindDuplicatesRules] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// The third parameter is named ruleId, and it is followed by the bool evaluateWithNot.
        /// Both are forwarded unchanged.
        /// </summary>
        public virtual void SetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetRuleStepNotState");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetRuleStepNotState] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Order is context, session id, ruleId, flag.
                System.IAsyncResult result = _client.BeginSetRuleStepNotState(userContext, ruleSessionId, ruleId, evaluateWithNot, null, null);
                _client.EndSetRuleStepNotState(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetRuleStepNotState] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetRuleStepNotState] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Truth-table counterpart taking a columnSteps array in place of a single id, with the
        /// same bool flag.
        /// </summary>
        public virtual void SetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableNotState");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetTruthTableNotState] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // columnSteps is passed by reference to the proxy, unchecked, before the flag.
                System.IAsyncResult result = _client.BeginSetTruthTableNotState(userContext, ruleSessionId, columnSteps, evaluateWithNot, null, null);
                _client.EndSetTruthTableNotState(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetTruthTableNotState] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetTruthTableNotState] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a ruleId rather than a session id and returns the same RuleStepDisplayData array
        /// type as GetStepDisplayData.
        /// </summary>
        public virtual TorveNor.Design.Flow.Service.RuleStepDisplayData[] OpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "OpenAndGetStepDisplayData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [OpenAndGetStepDisplayData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Only context and ruleId are sent.
                System.IAsyncResult result = _client.BeginOpenAndGetStepDisplayData(userContext, ruleId, null, null);

                return _client.EndOpenAndGetStepDisplayData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [OpenAndGetStepDisplayData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [OpenAndGetStepDisplayData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends a ruleId and an AbstractInterceptorRuleHandler object. The object is handed to the
        /// proxy as given, so whatever it holds at call time is what gets sent.
        /// </summary>
        public virtual void SetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler data)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetInterceptorRuleData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetInterceptorRuleData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // data is the last operation argument; a null handler is not stopped here.
                System.IAsyncResult result = _client.BeginSetInterceptorRuleData(userContext, ruleId, data, null, null);
                _client.EndSetInterceptorRuleData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetInterceptorRuleData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetInterceptorRuleData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Keyed by interceptorContextId and a path rather than by session. UnHideValue below has
        /// the identical signature.
        /// </summary>
        public virtual void HideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "HideValue");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [HideValue] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context, interceptor context id and path, in that order.
                System.IAsyncResult result = _client.BeginHideValue(userContext, interceptorContextId, path, null, null);
                _client.EndHideValue(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [HideValue] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [HideValue] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same arguments as HideValue; only the invoked operation differs.
        /// </summary>
        public virtual void UnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "UnHideValue");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [UnHideValue] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // path is forwarded unchanged after the interceptor context id.
                System.IAsyncResult result = _client.BeginUnHideValue(userContext, interceptorContextId, path, null, null);
                _client.EndUnHideValue(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [UnHideValue] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [UnHideValue] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a ruleId and returns a string, passed back unchanged, including null or empty.
        /// </summary>
        public virtual string GetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRuleDescription");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRuleDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and ruleId only.
                System.IAsyncResult result = _client.BeginGetRuleDescription(userContext, ruleId, null, null);

                return _client.EndGetRuleDescription(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetRuleDescription] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetRuleDescription] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes a ruleId and returns an InterceptorRuleStatistic array as received.
        /// </summary>
        public virtual TorveNor.Design.Flow.InterceptorRules.InterceptorRuleStatistic[] GetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRuleStatistics");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRuleStatistics] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and ruleId, then the null callback and state.
                System.IAsyncResult result = _client.BeginGetRuleStatistics(userContext, ruleId, null, null);

                return _client.EndGetRuleStatistics(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetRuleStatistics] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetRuleStatistics] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Keyed by flowTrackingId and stepTrackingId, and also sends a ChangeDataChangeInstruction
        /// array. SetChangeValuesForRule below has exactly the same signature, so a call routed to
        /// the wrong one would compile and run.
        /// </summary>
        public virtual void ExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, TorveNor.Design.Flow.InterceptorRules.ChangeDataChangeInstruction[] instructions)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "ExitRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [ExitRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The two tracking ids precede the instructions array, which is passed unchanged.
                System.IAsyncResult result = _client.BeginExitRule(userContext, flowTrackingId, stepTrackingId, instructions, null, null);
                _client.EndExitRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [ExitRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [ExitRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same arguments as ExitRule with a different operation name. Completion is observed only
        /// through the End call.
        /// </summary>
        public virtual void SetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, TorveNor.Design.Flow.InterceptorRules.ChangeDataChangeInstruction[] instructions)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetChangeValuesForRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SetChangeValuesForRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Order is context, flow tracking id, step tracking id, instructions.
                System.IAsyncResult result = _client.BeginSetChangeValuesForRule(userContext, flowTrackingId, stepTrackingId, instructions, null, null);
                _client.EndSetChangeValuesForRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SetChangeValuesForRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SetChangeValuesForRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes the two tracking ids and returns a string. GetInterceptorContext below shares this
        /// exact signature.
        /// </summary>
        public virtual string GetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetContextProviderForInterception");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetContextProviderForInterception] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // flowTrackingId precedes stepTrackingId. Swapping these two strings would
                // compile.
                System.IAsyncResult result = _client.BeginGetContextProviderForInterception(userContext, flowTrackingId, stepTrackingId, null, null);

                return _client.EndGetContextProviderForInterception(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetContextProviderForInterception] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetContextProviderForInterception] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same inputs as GetContextProviderForInterception, invoking a separate operation that
        /// also returns a string.
        /// </summary>
        public virtual string GetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInterceptorContext] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Tracking ids are forwarded in signature order.
                System.IAsyncResult result = _client.BeginGetInterceptorContext(userContext, flowTrackingId, stepTrackingId, null, null);

                return _client.EndGetInterceptorContext(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInterceptorContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInterceptorContext] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Starts from a historyDataId instead of tracking ids and returns a string unchanged.
        /// </summary>
        public virtual string GetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorContextFromData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInterceptorContextFromData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // historyDataId is the only operation argument after the context.
                System.IAsyncResult result = _client.BeginGetInterceptorContextFromData(userContext, historyDataId, null, null);

                return _client.EndGetInterceptorContextFromData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInterceptorContextFromData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInterceptorContextFromData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes an interceptorContextId and returns a single InterceptorNodeInfo object.
        /// </summary>
        public virtual TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo GetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorRootData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInterceptorRootData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and interceptor context id only.
                System.IAsyncResult result = _client.BeginGetInterceptorRootData(userContext, interceptorContextId, null, null);

                return _client.EndGetInterceptorRootData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInterceptorRootData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInterceptorRootData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Adds an arrayPropertyPath and an int count. count is forwarded as given, with no range
        /// check on this side, and the result is an InterceptorNodeInfo like
        /// GetInterceptorRootData.
        /// </summary>
        public virtual TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo GetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorArrayData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInterceptorArrayData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Order is context, interceptor context id, array property path, count.
                System.IAsyncResult result = _client.BeginGetInterceptorArrayData(userContext, interceptorContextId, arrayPropertyPath, count, null, null);

                return _client.EndGetInterceptorArrayData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInterceptorArrayData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInterceptorArrayData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Returns a string for the given interceptorContextId, handed back unchanged.
        /// </summary>
        public virtual string GetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorMappingContextId");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInterceptorMappingContextId] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and interceptor context id.
                System.IAsyncResult result = _client.BeginGetInterceptorMappingContextId(userContext, interceptorContextId, null, null);

                return _client.EndGetInterceptorMappingContextId(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInterceptorMappingContextId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInterceptorMappingContextId] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends an interceptorContextId and a path and returns nothing.
        /// RemoveInterceptorNodeFromEditing below takes the same arguments.
        /// </summary>
        public virtual void SelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SelectInterceptorNodeForEditing");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SelectInterceptorNodeForEditing] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // path follows the interceptor context id.
                System.IAsyncResult result = _client.BeginSelectInterceptorNodeForEditing(userContext, interceptorContextId, path, null, null);
                _client.EndSelectInterceptorNodeForEditing(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SelectInterceptorNodeForEditing] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SelectInterceptorNodeForEditing] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same signature as SelectInterceptorNodeForEditing; only the operation name differs.
        /// </summary>
        public virtual void RemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveInterceptorNodeFromEditing");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RemoveInterceptorNodeFromEditing] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context, interceptor context id and path, forwarded unchanged.
                System.IAsyncResult result = _client.BeginRemoveInterceptorNodeFromEditing(userContext, interceptorContextId, path, null, null);
                _client.EndRemoveInterceptorNodeFromEditing(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [RemoveInterceptorNodeFromEditing] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [RemoveInterceptorNodeFromEditing] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Combines an interceptorContextId and a path with a flowTrackingId and a
        /// flowStepTrackingId. The last is named flowStepTrackingId here, where other methods use
        /// stepTrackingId. Returns a DataDescription array.
        /// </summary>
        public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorMappingData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetInterceptorMappingData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Five string-typed operation arguments in signature order; any transposition
                // still compiles.
                System.IAsyncResult result = _client.BeginGetInterceptorMappingData(userContext, interceptorContextId, path, flowTrackingId, flowStepTrackingId, null, null);

                return _client.EndGetInterceptorMappingData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetInterceptorMappingData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetInterceptorMappingData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes an interceptorContextId and returns a string, unchanged. It has the same signature
        /// as EnsureRuleExists and CreateInterceptorRuleFlow.
        /// </summary>
        public virtual string CreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CreateInterceptorRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CreateInterceptorRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and interceptor context id only.
                System.IAsyncResult result = _client.BeginCreateInterceptorRule(userContext, interceptorContextId, null, null);

                return _client.EndCreateInterceptorRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [CreateInterceptorRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [CreateInterceptorRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends an interceptorContextId and a path and returns nothing.
        /// </summary>
        public virtual void AddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddInterceptorDataToRule");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddInterceptorDataToRule] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // path is the last operation argument, forwarded unchecked.
                System.IAsyncResult result = _client.BeginAddInterceptorDataToRule(userContext, interceptorContextId, path, null, null);
                _client.EndAddInterceptorDataToRule(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddInterceptorDataToRule] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddInterceptorDataToRule] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Another single-id string getter keyed by interceptorContextId.
        /// </summary>
        public virtual string GetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRightSideInterceptorContextId");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetRightSideInterceptorContextId] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and interceptor context id, then the null callback and state.
                System.IAsyncResult result = _client.BeginGetRightSideInterceptorContextId(userContext, interceptorContextId, null, null);

                return _client.EndGetRightSideInterceptorContextId(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetRightSideInterceptorContextId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetRightSideInterceptorContextId] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes an arrayPropertyPath and returns an int. Being a value type, the result is always
        /// a number when the call completes, and failures come only as exceptions.
        /// </summary>
        public virtual int AddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddArrayItem");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddArrayItem] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // arrayPropertyPath is forwarded as given after the interceptor context id.
                System.IAsyncResult result = _client.BeginAddArrayItem(userContext, interceptorContextId, arrayPropertyPath, null, null);

                return _client.EndAddArrayItem(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [AddArrayItem] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [AddArrayItem] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Takes an arrayItemPath, naming one item rather than the array property as AddArrayItem
        /// does, and also returns an int.
        /// </summary>
        public virtual int RemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveArrayItem");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [RemoveArrayItem] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // arrayItemPath is forwarded unchecked.
                System.IAsyncResult result = _client.BeginRemoveArrayItem(userContext, interceptorContextId, arrayItemPath, null, null);

                return _client.EndRemoveArrayItem(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [RemoveArrayItem] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [RemoveArrayItem] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Same signature as CreateInterceptorRule and returns a string. Only the invoked operation
        /// differs.
        /// </summary>
        public virtual string EnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "EnsureRuleExists");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [EnsureRuleExists] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and interceptor context id only.
                System.IAsyncResult result = _client.BeginEnsureRuleExists(userContext, interceptorContextId, null, null);

                return _client.EndEnsureRuleExists(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [EnsureRuleExists] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [EnsureRuleExists] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Shares the single-id, string-returning shape of CreateInterceptorRule.
        /// </summary>
        public virtual string CreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CreateInterceptorRuleFlow");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CreateInterceptorRuleFlow] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // The returned string comes straight from End without inspection.
                System.IAsyncResult result = _client.BeginCreateInterceptorRuleFlow(userContext, interceptorContextId, null, null);

                return _client.EndCreateInterceptorRuleFlow(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [CreateInterceptorRuleFlow] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [CreateInterceptorRuleFlow] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Its session parameter is named ruleEditSessionId rather than ruleSessionId but occupies
        /// the same second position. Returns a string.
        /// </summary>
        public virtual string GetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDesignerHeaderContextId");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetDesignerHeaderContextId] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Context and ruleEditSessionId only.
                System.IAsyncResult result = _client.BeginGetDesignerHeaderContextId(userContext, ruleEditSessionId, null, null);

                return _client.EndGetDesignerHeaderContextId(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [GetDesignerHeaderContextId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [GetDesignerHeaderContextId] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Void counterpart of GetDesignerHeaderContextId taking the same ruleEditSessionId.
        /// </summary>
        public virtual void SaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SaveDesignerHeaderContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SaveDesignerHeaderContext] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // Sends context and session id and waits for completion through End.
                System.IAsyncResult result = _client.BeginSaveDesignerHeaderContext(userContext, ruleEditSessionId, null, null);
                _client.EndSaveDesignerHeaderContext(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [SaveDesignerHeaderContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [SaveDesignerHeaderContext] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
        
        /// <summary>
        /// Sends two bools, saveRule and runRule, after the interceptorContextId. Both are
        /// forwarded as given, so each combination of the flags reaches the service unchanged.
        /// </summary>
        public virtual void CloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule)
        {
            string _apiCallId =  TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CloseInterceptorContextFromData");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            
            if ((this.Binding == null))
            {
                _binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                _binding = this.Binding;
            }
            if ((this.Url == null))
            {
                _url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "InterceptorRuleService");
            }
            else
            {
                _url = this.Url;
            }
            TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService _client = new TorveNor.Design.Flow.InterceptorRules.InterceptorRuleServiceWCFClient(_binding, new System.ServiceModel.EndpointAddress(_url));
            System.DateTime _now = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug(null, "[CLIENT] [CloseInterceptorContextFromData] calling");
                TorveNor.ClientsProfiler.CallingApi(_apiCallId);
                // saveRule precedes runRule. Swapping the two bools would compile and send the
                // opposite request.
                System.IAsyncResult result = _client.BeginCloseInterceptorContextFromData(userContext, interceptorContextId, saveRule, runRule, null, null);
                _client.EndCloseInterceptorContextFromData(result);
            }
            catch (System.Exception _exception)
            {
                this.log.LogError(null, _exception, "[CLIENT] [CloseInterceptorContextFromData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, string.Concat("[CLIENT] [CloseInterceptorContextFromData] [END] : ", (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - _now).TotalSeconds, 2)), "s"));
                TorveNor.ClientsProfiler.Done(_apiCallId);
            }
        }
#endregion
    }
}
