/*
 * Forwards each operation of an HL7 interface service contract to a remote endpoint, with logging
 * and profiling around every call. Every method follows the same sequence. It registers a profiler
 * call id, resolves a binding and a target URL from instance settings or shared factory defaults,
 * and starts a timer. It then describes the operation name and each argument with its declared
 * type, and hands that description to the WCF call helper. Failures are logged and rethrown
 * unchanged, and a finally block always logs elapsed time and closes the profiler entry. Only the
 * two lookup methods ask the helper for a typed result.
 */
namespace WelriFen {
    public partial class HL7InterfaceServiceClient {
        /// <summary>
        /// Sends a typed envelope with its flow context to the remote operation of the same name.
        /// Nothing is returned, so the caller learns of success only by the absence of an
        /// exception. The seven arguments are packed in signature order, and every other method
        /// below repeats this method's structure with a different name and parameter list.
        /// </summary>
        public virtual void ProcessEnvelopeFromFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, TorveNor.Data.DataTypes.SimpleKeyValuePair[] additionalDataForFlow) {
            // The profiler id is created before the try block, so if this call itself throws,
            // CallingApi and Done are never reached. Once it succeeds, the finally block below
            // guarantees Done is called with this same id.
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ProcessEnvelopeFromFlow");
            System.ServiceModel.Channels.Binding binding;
            // Only a null check is made: an assigned instance Binding is taken as is, and
            // otherwise the factory-wide default is taken. Binding and Url are read on every call,
            // so changing them on the client affects the next call, not one already running.
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            // The fallback address is plain string concatenation with no separator added. A base
            // of "X/" yields "X/HL7InterfaceService", while "X" yields "XHL7InterfaceService". A
            // non-null Url, even an empty string, is used unchanged.
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            // The clock starts after binding and URL resolution. The logged duration therefore
            // covers profiler marking, parameter packing and the remote call, but not the setup
            // above.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [ProcessEnvelopeFromFlow] calling");
                // Marks the request as going out. It sits inside the try, so an exception here
                // still reaches the error log and the Done call in finally.
                TorveNor.ClientsProfiler.CallingApi(id);
                // A fresh call description and parameter list are built per invocation as locals.
                // Two calls running on the same client share none of this state.
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "ProcessEnvelopeFromFlow";
                // Each entry records a name, a declared type and a value. The type is given
                // explicitly instead of being read from the value, so a null argument still
                // carries its type; for example, a null flowId is described as a string-typed
                // null.
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_hl7InterfaceId = new TorveNor.Net.WCFCallParameterInfo("hl7InterfaceId", typeof(string), hl7InterfaceId);
                paramInfos.Add(param_hl7InterfaceId);
                // Here the envelope is declared as the Envelope type. ExecuteEmitter uses the same
                // parameter name but declares it as a string.
                TorveNor.Net.WCFCallParameterInfo param_hl7MessageEnvelope = new TorveNor.Net.WCFCallParameterInfo("hl7MessageEnvelope", typeof(WelriFen.DataTypes.Envelope), hl7MessageEnvelope);
                paramInfos.Add(param_hl7MessageEnvelope);
                TorveNor.Net.WCFCallParameterInfo param_flowId = new TorveNor.Net.WCFCallParameterInfo("flowId", typeof(string), flowId);
                paramInfos.Add(param_flowId);
                TorveNor.Net.WCFCallParameterInfo param_sourceDescription = new TorveNor.Net.WCFCallParameterInfo("sourceDescription", typeof(string), sourceDescription);
                paramInfos.Add(param_sourceDescription);
                // The stage is described with its declared type ProcessingStage, matching the C#
                // parameter, so the helper is not left to infer the type from the boxed value.
                TorveNor.Net.WCFCallParameterInfo param_stage = new TorveNor.Net.WCFCallParameterInfo("stage", typeof(ProcessingStage), stage);
                paramInfos.Add(param_stage);
                // The array is described by its array type. A null array or an empty one passes
                // through without any check on this side.
                TorveNor.Net.WCFCallParameterInfo param_additionalDataForFlow = new TorveNor.Net.WCFCallParameterInfo("additionalDataForFlow", typeof(TorveNor.Data.DataTypes.SimpleKeyValuePair[]), additionalDataForFlow);
                paramInfos.Add(param_additionalDataForFlow);
                // The list becomes an array only after all seven entries are added. The order of
                // the Add calls above therefore fixes the order the helper receives.
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The helper's return value is dropped because this operation declares no result
                // and no ReturnType is set.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                // Any exception in the try block is logged here with the method tag, whether it
                // comes from the profiler, the debug log or the remote call. The bare throw then
                // rethrows it, keeping the original stack trace for the caller.
                log.Error(error, "[CLIENT] [ProcessEnvelopeFromFlow] error calling");
                throw;
            }
            finally {
                // Runs on success and failure alike. Elapsed seconds are rounded to two places
                // with Math.Round's default round-half-to-even rule: 1.2345 s logs as "1.23s" and
                // 0.125 s logs as "0.12s".
                log.Debug(("[CLIENT] [ProcessEnvelopeFromFlow] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // Closing the entry in finally pairs every id from CreateApiCall with exactly one
                // Done, even when the remote call fails.
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Asks the service to run a receiver, passing only the user context and the receiver id.
        /// The flow matches ProcessEnvelopeFromFlow; only the operation name and the two-entry
        /// parameter list differ.
        /// </summary>
        public virtual void ExecuteReceiver(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId) {
            // The operation string here matches the MethodName set below and the text in all three
            // log messages. Copying this method for a new operation means changing all of them
            // together, or logs and profiler entries will name a different operation than the one
            // called.
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ExecuteReceiver");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            // Timing again starts after URL resolution, so the logged seconds exclude the fallback
            // logic above.
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [ExecuteReceiver] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "ExecuteReceiver";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                // The wire name "receiverId" mirrors the C# parameter name. Renaming the C#
                // parameter alone would not change what is sent.
                TorveNor.Net.WCFCallParameterInfo param_receiverId = new TorveNor.Net.WCFCallParameterInfo("receiverId", typeof(string), receiverId);
                paramInfos.Add(param_receiverId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // No ReturnType is set and the result is ignored, as in every void method of this
                // class.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [ExecuteReceiver] error calling");
                // Rethrown after logging, so callers see exactly the exception the helper raised.
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [ExecuteReceiver] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Runs an emitter using a receiver id and an envelope passed as raw text. The same
        /// parameter name is declared as a typed Envelope in ProcessEnvelopeFromFlow.
        /// </summary>
        public virtual void ExecuteEmitter(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string receiverId, string hl7MessageEnvelope) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ExecuteEmitter");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [ExecuteEmitter] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "ExecuteEmitter";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_receiverId = new TorveNor.Net.WCFCallParameterInfo("receiverId", typeof(string), receiverId);
                paramInfos.Add(param_receiverId);
                // Declared as typeof(string) to match the argument, so the helper sees text here
                // rather than the Envelope type used by ProcessEnvelopeFromFlow under the same
                // name.
                TorveNor.Net.WCFCallParameterInfo param_hl7MessageEnvelope = new TorveNor.Net.WCFCallParameterInfo("hl7MessageEnvelope", typeof(string), hl7MessageEnvelope);
                paramInfos.Add(param_hl7MessageEnvelope);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The call is fire-and-forget from the caller's view: no value comes back, and
                // only an exception signals failure.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [ExecuteEmitter] error calling");
                throw;
            }
            finally {
                // Logged in finally, so a failed emitter call still records how long it took
                // before failing.
                log.Debug(("[CLIENT] [ExecuteEmitter] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Names its context parameter user instead of userContext. That name is what goes into the
        /// parameter description, so this operation sends "user" as the wire name while every other
        /// method sends "userContext".
        /// </summary>
        public virtual void UpdateReceivedMessageData(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string receivedMessageDataId, string hl7Envelope) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "UpdateReceivedMessageData");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [UpdateReceivedMessageData] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "UpdateReceivedMessageData";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                // The declared type is still AbstractUserContext; only the name differs from the
                // other methods.
                TorveNor.Net.WCFCallParameterInfo param_user = new TorveNor.Net.WCFCallParameterInfo("user", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), user);
                paramInfos.Add(param_user);
                TorveNor.Net.WCFCallParameterInfo param_receivedMessageDataId = new TorveNor.Net.WCFCallParameterInfo("receivedMessageDataId", typeof(string), receivedMessageDataId);
                paramInfos.Add(param_receivedMessageDataId);
                // The envelope travels as a string, as in ExecuteEmitter, and is packed after the
                // id, following the signature.
                TorveNor.Net.WCFCallParameterInfo param_hl7Envelope = new TorveNor.Net.WCFCallParameterInfo("hl7Envelope", typeof(string), hl7Envelope);
                paramInfos.Add(param_hl7Envelope);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // No result is requested, so any data the service changes is not echoed back.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [UpdateReceivedMessageData] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [UpdateReceivedMessageData] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Enables a single interface by id. It carries exactly the same two arguments as
        /// DisableInterface, InitializeInterface and RecordStatsForInterface; only the operation
        /// name tells them apart on the wire.
        /// </summary>
        public virtual void EnableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnableInterface");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [EnableInterface] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "EnableInterface";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                // Declared as string; a null or empty id is forwarded as is, with no validation on
                // this side.
                TorveNor.Net.WCFCallParameterInfo param_hl7InterfaceId = new TorveNor.Net.WCFCallParameterInfo("hl7InterfaceId", typeof(string), hl7InterfaceId);
                paramInfos.Add(param_hl7InterfaceId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [EnableInterface] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [EnableInterface] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Mirrors EnableInterface argument for argument. Swapping the operation string in any one
        /// of its profiler, MethodName or log locations would make logs disagree with the call
        /// actually made.
        /// </summary>
        public virtual void DisableInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DisableInterface");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [DisableInterface] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "DisableInterface";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_hl7InterfaceId = new TorveNor.Net.WCFCallParameterInfo("hl7InterfaceId", typeof(string), hl7InterfaceId);
                paramInfos.Add(param_hl7InterfaceId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The outcome is reported only through exceptions; a successful return says
                // nothing about the interface's prior state.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [DisableInterface] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [DisableInterface] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// One of the two methods here that returns a value. It passes an interface name and gets
        /// back whatever string the helper produces for it.
        /// </summary>
        public virtual string GetInterfaceIdByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetInterfaceIdByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetInterfaceIdByName] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "GetInterfaceIdByName";
                // Setting ReturnType tells the helper which type to produce for the result. The
                // void methods leave it unset.
                callInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_interfaceName = new TorveNor.Net.WCFCallParameterInfo("interfaceName", typeof(string), interfaceName);
                paramInfos.Add(param_interfaceName);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // The helper's object result is cast directly: a null result becomes a null
                // string, while an object of another type throws InvalidCastException, which is
                // logged and rethrown by the catch below. Returning from inside the try still runs
                // the finally block first, so timing and Done are recorded before the caller gets
                // the value.
                return ((string)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [GetInterfaceIdByName] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetInterfaceIdByName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // Done runs after the value is computed but before control returns to the caller.
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Same lookup by name as GetInterfaceIdByName, but asks for the full HL7InterfaceData
        /// object instead of just the id.
        /// </summary>
        public virtual HL7InterfaceData GetInterfaceByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interfaceName) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetInterfaceByName");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetInterfaceByName] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "GetInterfaceByName";
                // ReturnType matches the cast below. Changing one without the other would make the
                // cast fail on a result of the new type.
                callInfo.ReturnType = typeof(HL7InterfaceData);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_interfaceName = new TorveNor.Net.WCFCallParameterInfo("interfaceName", typeof(string), interfaceName);
                paramInfos.Add(param_interfaceName);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // A null result comes back as null rather than as an exception, so callers need
                // their own check when a name may not exist.
                return ((HL7InterfaceData)(TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo)));
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [GetInterfaceByName] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetInterfaceByName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Takes only the user context, so the parameter list has a single entry and the request
        /// carries no interface selection at all.
        /// </summary>
        public virtual void EnableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnableAllInterfaces");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [EnableAllInterfaces] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "EnableAllInterfaces";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                // A one-element array: only the context is sent.
                callInfo.ParameterInfos = paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [EnableAllInterfaces] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [EnableAllInterfaces] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// The counterpart of EnableAllInterfaces, with the same single-argument shape and the same
        /// logging and profiling wrapper.
        /// </summary>
        public virtual void DisableAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DisableAllInterfaces");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [DisableAllInterfaces] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "DisableAllInterfaces";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                callInfo.ParameterInfos = paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [DisableAllInterfaces] error calling");
                throw;
            }
            finally {
                // Elapsed time is logged even if the call fails.
                log.Debug(("[CLIENT] [DisableAllInterfaces] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Sends the same two arguments as EnableInterface under a different operation name.
        /// Nothing here enforces any ordering between initialize and enable calls.
        /// </summary>
        public virtual void InitializeInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "InitializeInterface");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [InitializeInterface] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "InitializeInterface";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_hl7InterfaceId = new TorveNor.Net.WCFCallParameterInfo("hl7InterfaceId", typeof(string), hl7InterfaceId);
                paramInfos.Add(param_hl7InterfaceId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // No result is requested; the caller learns only whether an exception was thrown.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [InitializeInterface] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [InitializeInterface] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Per-interface variant of RecordStatsForAllInterfaces. It adds the interface id as a
        /// second parameter, in signature order after the context.
        /// </summary>
        public virtual void RecordStatsForInterface(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string hl7InterfaceId) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RecordStatsForInterface");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [RecordStatsForInterface] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "RecordStatsForInterface";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                TorveNor.Net.WCFCallParameterInfo param_hl7InterfaceId = new TorveNor.Net.WCFCallParameterInfo("hl7InterfaceId", typeof(string), hl7InterfaceId);
                paramInfos.Add(param_hl7InterfaceId);
                callInfo.ParameterInfos = paramInfos.ToArray();
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [RecordStatsForInterface] error calling");
                // Rethrown after logging, as in every method, so a caller that also logs will
                // record the failure twice.
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [RecordStatsForInterface] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(id);
            }
        }
        /// <summary>
        /// Takes only the user context, like the other all-interface operations, so the request
        /// names no interface.
        /// </summary>
        public virtual void RecordStatsForAllInterfaces(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RecordStatsForAllInterfaces");
            System.ServiceModel.Channels.Binding binding;
            if ((Binding == null)) {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                binding = Binding;
            }
            string tmpUrl;
            if ((Url == null)) {
                tmpUrl = (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService");
            }
            else {
                tmpUrl = Url;
            }
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [RecordStatsForAllInterfaces] calling");
                TorveNor.ClientsProfiler.CallingApi(id);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = tmpUrl;
                callInfo.MethodName = "RecordStatsForAllInterfaces";
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> paramInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                paramInfos.Add(param_userContext);
                callInfo.ParameterInfos = paramInfos.ToArray();
                // As with all void operations here, the helper's return value is not read.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception error) {
                log.Error(error, "[CLIENT] [RecordStatsForAllInterfaces] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [RecordStatsForAllInterfaces] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened at the top of this method, keeping the id
                // counts balanced on every exit path.
                TorveNor.ClientsProfiler.Done(id);
            }
        }
    }
}
