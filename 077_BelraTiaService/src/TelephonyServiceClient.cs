/*
 * Client-side proxy for the telephony service: each public method turns one service operation into
 * a call description and hands it to the shared WCF call helper, then casts the result back to the
 * operation's return type. The settable Url and Binding properties are the only state shared
 * between calls, and each call reads them again, falling back to the factory's base address and
 * binding when they are null. Every method follows the same sequence: create a profiler key,
 * resolve binding and endpoint, build a channel client, start a timer, then log, profile, describe
 * the parameters in signature order and make the call. Failures are logged and rethrown unchanged,
 * and a finally block always writes the elapsed time and closes the profiler entry opened inside
 * the try.
 */
namespace BelraTia.Service
{
    using System; using System.Net; using System.Collections.Generic; using System.ServiceModel; using System.ServiceModel.Channels; using TorveNor; using TorveNor.ServiceLayer; using TorveNor.ServiceLayer.Utilities; using TorveNor.Utilities; using System.Runtime.Serialization; using TorveNor.SL; using System.Reflection; using TorveNor.Design.Properties ; using TorveNor.Design.Properties.Attributes ; using TorveNor.Design;

    
    /// <summary>
    /// Holds no connection between calls: every operation resolves its endpoint and binding afresh
    /// and builds its own call description, so an instance can be reconfigured between calls and
    /// the new settings apply from the next call on. Subclasses can override any operation or the
    /// two properties, since all are virtual.
    /// </summary>
    public class TelephonyServiceClient
    {
        /// <summary>
        /// Each instance gets its own logger under the fixed name "TelephonyServiceClient"; every
        /// operation writes a "[CLIENT] [operation] calling" debug line before the call, an error
        /// line on failure and an "[END]" line with the elapsed seconds afterwards.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("TelephonyServiceClient");

        /// <summary>
        /// Backing store for Url; null, the default, means the endpoint is derived from the
        /// factory's base address at call time.
        /// </summary>
        private string url;

        /// <summary>
        /// Backing store for Binding; null, the default, means the factory's shared binding is used
        /// at call time.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;

        /// <summary>
        /// Endpoint address override. Only null triggers the fallback, so an empty string is passed
        /// through as the endpoint as it stands. The operations read this property rather than the
        /// field, so an override in a subclass also changes where calls go.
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
        /// Channel binding override, read by every operation through this virtual property at the
        /// moment of the call; setting it to null restores the factory's binding for later calls.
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
        /// Sends userId and password to the GetSessionUserContext operation and returns the
        /// server's SessionUserContext. The steps here are the template used by every other
        /// operation in this class: profiler key, binding and endpoint resolution, client
        /// construction, timer, then the described call inside try/catch/finally.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // The profiler key pairs the service interface name with the operation name; it is
            // created before the try so that the same key can be passed to CallingApi and later to
            // Done in the finally block.
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding binding;
            // The binding is chosen per call: the instance override wins, otherwise the factory's
            // shared binding is taken, so a Binding set after construction still affects this
            // call.
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            // The default endpoint is a plain concatenation with no separator inserted, so the
            // factory's BaseUrl has to carry its own trailing separator: a base ending in "/"
            // yields ".../TelephonyService", while a base without one runs the two parts together.
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			// Built before the timer starts and outside the try block, so an exception while
			// constructing the endpoint address or the client reaches the caller without the error
			// log, the END timing line or the profiler Done call.
			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            // The start time is taken just before the try, so the END line measures logging,
            // profiling, building the call description and the remote call itself, including time
            // spent before a failure.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetSessionUserContext] calling");
                // Marked as started inside the try, which guarantees that the finally block's Done
                // call matches it even if anything after this point throws.
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                // The call description carries the target URL, the operation name, the expected
                // return type and the ordered parameter list; it is the only thing handed to the
                // call helper.
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetSessionUserContext";
                // The return type is declared so the helper knows what the reply should be; the
                // cast on the return statement still checks it, and a mismatch surfaces as an
                // InvalidCastException that is logged and rethrown like any other failure.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each parameter is described by its name, its declared type and its value, added
                // in the same order as the method signature; the declared string type is recorded
                // even when the value is null.
                TorveNor.SL.WCFCallParameterInfo userIdParameter = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(userIdParameter);
                TorveNor.SL.WCFCallParameterInfo passwordParameter = new TorveNor.SL.WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(passwordParameter);
                // The list is copied into an array because the call description holds parameters
                // as an array; for this operation it has exactly two entries, userId then
                // password.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper returns an untyped object, so the explicit cast restores the declared
                // type; a null reply passes the cast and is returned as null.
                return ((TorveNor.ServiceLayer.Utilities.SessionUserContext)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                // The full exception is logged with the operation tag so failures can be matched
                // to the preceding "calling" line.
                this.log.Error(exception, "[CLIENT] [GetSessionUserContext] error calling");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see exactly what the helper or the cast raised; this client never
                // swallows or wraps errors.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals with Math.Round's default
                // midpoint-to-even rule and appended with the current culture's number format, so
                // 1.2345 seconds is logged as "1.23s" and in some cultures as "1,23s". This runs
                // after the catch block on failure, so a failed call logs both the error and the
                // END line.
                log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CallingApi, on success and on failure alike.
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Identical in shape to GetSessionUserContext, with the same two parameters in the same
        /// order; it differs only in the operation name sent and in expecting a
        /// PasswordCredentialsUserContext back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding binding;
            // Same binding rule as every operation: instance override first, factory binding
            // otherwise, decided at call time.
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            // A null Url falls back to the factory base address plus "TelephonyService"; any
            // non-null value, including an empty one, is used unchanged.
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetPasswordUserContext";
                // The declared return type must agree with the cast below; changing one without
                // the other turns every successful reply into an InvalidCastException.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo userIdParameter = new TorveNor.SL.WCFCallParameterInfo("userId", typeof(string), userId);
                parameterInfos.Add(userIdParameter);
                TorveNor.SL.WCFCallParameterInfo passwordParameter = new TorveNor.SL.WCFCallParameterInfo("password", typeof(string), password);
                parameterInfos.Add(passwordParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A reply of a different context type fails here, is logged by the catch block and
                // rethrown to the caller.
                return ((TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetPasswordUserContext] error calling");
                // Rethrows unchanged after logging; the finally block still runs afterwards and
                // records the elapsed time.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Asks the service for a guest context and takes no arguments; apart from the empty
        /// parameter list it follows the same call sequence as the other operations.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			// Constructed with the same binding and endpoint that the call description will
			// target.
			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetGuestUserContext";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext);
                // The list stays empty, so the call description receives a zero-length array
                // rather than null.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The guest context is returned as received, or null if the service replies with
                // null.
                return ((TorveNor.ServiceLayer.Utilities.GuestUserContext)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                // Runs whether the call succeeded or failed, so every guest request leaves an END
                // line with its duration.
                log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Forwards one telephony interaction, identified by callID, together with its request
        /// payload, and returns whatever response object the service produces for it.
        /// </summary>
        public virtual BelraTia.Service.AbstractTelephonyResponseType ProcessCallInteraction(string callID, BelraTia.Service.AbstractTelephonyRequestType callData)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "ProcessCallInteraction");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			// Resolved from the same binding and endpointUrl values that were just chosen, so both
			// reflect the properties as they stood at the start of this call.
			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [ProcessCallInteraction] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "ProcessCallInteraction";
                // The return type is declared as the abstract response base, so any concrete
                // response subtype the service sends passes the cast below.
                callInfo.ReturnType = typeof(BelraTia.Service.AbstractTelephonyResponseType);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callIDParameter = new TorveNor.SL.WCFCallParameterInfo("callID", typeof(string), callID);
                parameterInfos.Add(callIDParameter);
                // The parameter is described with the abstract base type, not the runtime type of
                // callData, so a concrete request subclass is sent under the declared base type.
                TorveNor.SL.WCFCallParameterInfo callDataParameter = new TorveNor.SL.WCFCallParameterInfo("callData", typeof(BelraTia.Service.AbstractTelephonyRequestType), callData);
                parameterInfos.Add(callDataParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The result is cast only to the abstract base type; callers that need a specific
                // response subtype must test or cast it themselves.
                return ((BelraTia.Service.AbstractTelephonyResponseType)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [ProcessCallInteraction] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [ProcessCallInteraction] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Same as ProcessCallInteraction, with a flow identifier appended as the third parameter;
        /// callID and callData keep the first two positions.
        /// </summary>
        public virtual BelraTia.Service.AbstractTelephonyResponseType ProcessCallInteractionWithSpecifiedFlow(string callID, BelraTia.Service.AbstractTelephonyRequestType callData, string specifiedFlowId)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "ProcessCallInteractionWithSpecifiedFlow");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The debug tag uses the full operation name, so log lines from this operation and
                // from ProcessCallInteraction can be told apart.
                this.log.Debug("[CLIENT] [ProcessCallInteractionWithSpecifiedFlow] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "ProcessCallInteractionWithSpecifiedFlow";
                callInfo.ReturnType = typeof(BelraTia.Service.AbstractTelephonyResponseType);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callIDParameter = new TorveNor.SL.WCFCallParameterInfo("callID", typeof(string), callID);
                parameterInfos.Add(callIDParameter);
                TorveNor.SL.WCFCallParameterInfo callDataParameter = new TorveNor.SL.WCFCallParameterInfo("callData", typeof(BelraTia.Service.AbstractTelephonyRequestType), callData);
                parameterInfos.Add(callDataParameter);
                // Added last to keep the parameter list in the order of the method signature:
                // callID, callData, specifiedFlowId.
                TorveNor.SL.WCFCallParameterInfo specifiedFlowIdParameter = new TorveNor.SL.WCFCallParameterInfo("specifiedFlowId", typeof(string), specifiedFlowId);
                parameterInfos.Add(specifiedFlowIdParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null reply is returned as null; there is no fallback to the flow-less
                // operation here.
                return ((BelraTia.Service.AbstractTelephonyResponseType)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [ProcessCallInteractionWithSpecifiedFlow] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [ProcessCallInteractionWithSpecifiedFlow] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Passes the called URL and a loosely typed request dictionary to the service and returns
        /// the service's string reply.
        /// </summary>
        public virtual string HandleCallInteraction(string urlCalled, System.Collections.Generic.Dictionary<object,object> request)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "HandleCallInteraction");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [HandleCallInteraction] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "HandleCallInteraction";
                // The reply is declared as string, so the helper result is cast to string on
                // return.
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo urlCalledParameter = new TorveNor.SL.WCFCallParameterInfo("urlCalled", typeof(string), urlCalled);
                parameterInfos.Add(urlCalledParameter);
                // The dictionary is described with its declared type Dictionary<object,object>;
                // its keys and values are passed through with no conversion in this method.
                TorveNor.SL.WCFCallParameterInfo requestParameter = new TorveNor.SL.WCFCallParameterInfo("request", typeof(System.Collections.Generic.Dictionary<object,object>), request);
                parameterInfos.Add(requestParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null reply passes the string cast and is returned as null; a non-string reply
                // throws InvalidCastException, which the catch block logs and rethrows.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [HandleCallInteraction] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [HandleCallInteraction] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Fetches an audio document by its identifier and returns it typed as AudioDocument.
        /// </summary>
        public virtual BelraTia.Service.AudioDocument GetAudioDocument(string documentId)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetAudioDocument");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            // Everything from logging the start to the cast is inside the try, so any failure in
            // that span is logged under the GetAudioDocument tag before it propagates.
            try
            {
                this.log.Debug("[CLIENT] [GetAudioDocument] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetAudioDocument";
                callInfo.ReturnType = typeof(BelraTia.Service.AudioDocument);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // The single parameter list entry is the document identifier; the operation has no
                // user context argument.
                TorveNor.SL.WCFCallParameterInfo documentIdParameter = new TorveNor.SL.WCFCallParameterInfo("documentId", typeof(string), documentId);
                parameterInfos.Add(documentIdParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Returned exactly as the helper delivered it after the cast; null passes through
                // if the service replies with null.
                return ((BelraTia.Service.AudioDocument)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetAudioDocument] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAudioDocument] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Looks up the SMS flow identifier for a phone number under the given user context and
        /// returns it as a string.
        /// </summary>
        public virtual string GetSmsFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetSmsFlowIDForNumber");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetSmsFlowIDForNumber] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetSmsFlowIDForNumber";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // The context is described with the abstract base type, so whichever concrete user
                // context the caller holds is sent under that declared type.
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo phoneNumberParameter = new TorveNor.SL.WCFCallParameterInfo("phoneNumber", typeof(string), phoneNumber);
                parameterInfos.Add(phoneNumberParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The reply is cast to string; a null reply is handed back to the caller
                // unchanged.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetSmsFlowIDForNumber] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSmsFlowIDForNumber] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Same parameters and return type as GetSmsFlowIDForNumber; only the operation name
        /// differs, so the two can share callers' argument handling.
        /// </summary>
        public virtual string GetIvrFlowIDForNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string phoneNumber)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetIvrFlowIDForNumber");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			// The endpoint is resolved per call, so SMS and IVR lookups made with different Url
			// settings in between can target different addresses.
			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetIvrFlowIDForNumber] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetIvrFlowIDForNumber";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                // The phone number follows the context, matching the order of the method
                // signature.
                TorveNor.SL.WCFCallParameterInfo phoneNumberParameter = new TorveNor.SL.WCFCallParameterInfo("phoneNumber", typeof(string), phoneNumber);
                parameterInfos.Add(phoneNumberParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetIvrFlowIDForNumber] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetIvrFlowIDForNumber] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Sends a context, handler ID and phone number to the AddNumberToHandler operation and
        /// returns nothing.
        /// </summary>
        public virtual void AddNumberToHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "AddNumberToHandler");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [AddNumberToHandler] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                // Unlike the value-returning operations, no ReturnType is assigned here, so the
                // call description keeps whatever default it starts with.
                callInfo.MethodName = "AddNumberToHandler";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo handlerIDParameter = new TorveNor.SL.WCFCallParameterInfo("handlerID", typeof(string), handlerID);
                parameterInfos.Add(handlerIDParameter);
                TorveNor.SL.WCFCallParameterInfo phoneNumberParameter = new TorveNor.SL.WCFCallParameterInfo("phoneNumber", typeof(string), phoneNumber);
                // Three entries in signature order: context, handlerID, phoneNumber.
                parameterInfos.Add(phoneNumberParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's return value is discarded; success is signalled only by the absence
                // of an exception.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [AddNumberToHandler] error calling");
                // Rethrowing keeps the failure visible, since a void operation has no return value
                // to report it.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddNumberToHandler] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Takes the same three arguments as AddNumberToHandler and ActivateNumber and differs only
        /// in the operation name sent.
        /// </summary>
        public virtual void DeactivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "DeactivateNumber");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [DeactivateNumber] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                // No return type is declared, as the operation returns nothing to the caller.
                callInfo.MethodName = "DeactivateNumber";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo handlerIDParameter = new TorveNor.SL.WCFCallParameterInfo("handlerID", typeof(string), handlerID);
                parameterInfos.Add(handlerIDParameter);
                TorveNor.SL.WCFCallParameterInfo phoneNumberParameter = new TorveNor.SL.WCFCallParameterInfo("phoneNumber", typeof(string), phoneNumber);
                parameterInfos.Add(phoneNumberParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // Nothing is read from the reply; a failed call shows up only as an exception.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [DeactivateNumber] error calling");
                throw;
            }
            finally
            {
                // The END line is written on success and failure, giving a duration for every
                // attempted deactivation.
                log.Debug("[CLIENT] [DeactivateNumber] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Takes the same context, handler ID and phone number as DeactivateNumber, sent under the
        /// ActivateNumber operation name.
        /// </summary>
        public virtual void ActivateNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "ActivateNumber");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [ActivateNumber] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "ActivateNumber";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo handlerIDParameter = new TorveNor.SL.WCFCallParameterInfo("handlerID", typeof(string), handlerID);
                parameterInfos.Add(handlerIDParameter);
                TorveNor.SL.WCFCallParameterInfo phoneNumberParameter = new TorveNor.SL.WCFCallParameterInfo("phoneNumber", typeof(string), phoneNumber);
                parameterInfos.Add(phoneNumberParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The call is made for its effect alone; the returned object, if any, is ignored.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [ActivateNumber] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [ActivateNumber] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Sends a context, handler ID and phone number to the SetPrimaryNumber operation; like the
        /// other void operations it reports failure only by throwing.
        /// </summary>
        public virtual void SetPrimaryNumber(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID, string phoneNumber)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "SetPrimaryNumber");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SetPrimaryNumber] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "SetPrimaryNumber";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo handlerIDParameter = new TorveNor.SL.WCFCallParameterInfo("handlerID", typeof(string), handlerID);
                parameterInfos.Add(handlerIDParameter);
                TorveNor.SL.WCFCallParameterInfo phoneNumberParameter = new TorveNor.SL.WCFCallParameterInfo("phoneNumber", typeof(string), phoneNumber);
                parameterInfos.Add(phoneNumberParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The reply is discarded, so nothing confirms the new primary number beyond the
                // call completing without an exception.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [SetPrimaryNumber] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SetPrimaryNumber] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Returns the primary phone number for a handler identified by ID under the given user
        /// context.
        /// </summary>
        public virtual string GetPrimaryPhoneNumberForHandler(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerID)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetPrimaryPhoneNumberForHandler");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetPrimaryPhoneNumberForHandler] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetPrimaryPhoneNumberForHandler";
                // The declared return type is string, matching the cast on the return statement
                // below.
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo handlerIDParameter = new TorveNor.SL.WCFCallParameterInfo("handlerID", typeof(string), handlerID);
                parameterInfos.Add(handlerIDParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // A null reply is passed through as null; callers decide what a missing primary
                // number means.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetPrimaryPhoneNumberForHandler] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetPrimaryPhoneNumberForHandler] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Resolves a handler's name to its ID under the given user context and returns the ID as a
        /// string.
        /// </summary>
        public virtual string GetHandlerID(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetHandlerID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetHandlerID] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetHandlerID";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                // The handler is passed by name here, whereas the number-management operations
                // take the ID this method returns.
                TorveNor.SL.WCFCallParameterInfo handlerNameParameter = new TorveNor.SL.WCFCallParameterInfo("handlerName", typeof(string), handlerName);
                parameterInfos.Add(handlerNameParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The ID is returned exactly as the service sent it, including null.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetHandlerID] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetHandlerID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Returns the handler names visible under the given user context as a string array; the
        /// context is the only parameter.
        /// </summary>
        public virtual string[] GetHandlerNames(TorveNor.ServiceLayer.Utilities.AbstractUserContext context)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetHandlerNames");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetHandlerNames] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetHandlerNames";
                // Declared as string[], which must match the array cast on the return statement.
                callInfo.ReturnType = typeof(string[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                // The array has a single entry, the context.
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's result must be a string array for this cast to succeed; null is
                // returned unchanged, so callers must handle null as well as an empty array.
                return ((string[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetHandlerNames] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetHandlerNames] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Takes the same context and handler name as GetHandlerID but asks for the handler's
        /// primary phone number directly.
        /// </summary>
        public virtual string GetPrimaryPhoneNumberForHandlerByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string handlerName)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "GetPrimaryPhoneNumberForHandlerByName");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetPrimaryPhoneNumberForHandlerByName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "GetPrimaryPhoneNumberForHandlerByName";
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                // The name is sent as given; this method performs no lookup of the ID on the
                // client side.
                TorveNor.SL.WCFCallParameterInfo handlerNameParameter = new TorveNor.SL.WCFCallParameterInfo("handlerName", typeof(string), handlerName);
                parameterInfos.Add(handlerNameParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetPrimaryPhoneNumberForHandlerByName] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetPrimaryPhoneNumberForHandlerByName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }

        /// <summary>
        /// Stores the IVR and SMS flow identifiers for a folder under the given user context; it
        /// returns nothing and reports failure only by throwing.
        /// </summary>
        public virtual void SetTelephonyHandlerDataOnFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string ivrFlowId, string smsFlowId)
        {
            string clientProfilerMethodString = TorveNor.ClientsProfiler.CreateApiCall("BelraTia.Service.ITelephonyService", "SetTelephonyHandlerDataOnFolder");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }

            string endpointUrl;
            if ((this.Url == null))
            {
                endpointUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TelephonyService");
            }
            else
            {
                endpointUrl = this.Url;
            }

			ITelephonyService inst = new TelephonyServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
			
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SetTelephonyHandlerDataOnFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerMethodString);
                TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
                callInfo.ServiceUrl = endpointUrl;
                callInfo.MethodName = "SetTelephonyHandlerDataOnFolder";
                // No return type is declared, as the operation is void.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo contextParameter = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameterInfos.Add(contextParameter);
                TorveNor.SL.WCFCallParameterInfo folderIdParameter = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                parameterInfos.Add(folderIdParameter);
                TorveNor.SL.WCFCallParameterInfo ivrFlowIdParameter = new TorveNor.SL.WCFCallParameterInfo("ivrFlowId", typeof(string), ivrFlowId);
                parameterInfos.Add(ivrFlowIdParameter);
                // The four entries go in signature order: context, folderId, ivrFlowId, smsFlowId;
                // the two flow IDs share the string type, so swapping their order would go
                // unnoticed by the types.
                TorveNor.SL.WCFCallParameterInfo smsFlowIdParameter = new TorveNor.SL.WCFCallParameterInfo("smsFlowId", typeof(string), smsFlowId);
                parameterInfos.Add(smsFlowIdParameter);
                callInfo.ParameterInfos = parameterInfos.ToArray();
                // The helper's result is discarded; completion without an exception is the only
                // success signal.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [SetTelephonyHandlerDataOnFolder] error calling");
                throw;
            }
            finally
            {
                // Runs on success and failure, so the elapsed time of every folder update is
                // logged and the profiler entry is closed.
                log.Debug("[CLIENT] [SetTelephonyHandlerDataOnFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerMethodString);
            }

        }
    }
}
