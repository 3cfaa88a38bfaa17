/*
 * Wraps operations of a remote HL7 interface service as blocking calls: each public method builds
 * a fresh WCF client and forwards its arguments unchanged to the matching Begin and End pair. All
 * methods share the same pipeline. A profiler call id is created, a binding and URL are chosen
 * from the instance's Binding and Url or from the service client factory defaults, the start time
 * is read, and a debug line is logged before the remote call. Errors are logged and rethrown. A
 * finally block logs the elapsed seconds and closes the profiler entry. The only state shared
 * between calls is the instance's Binding, Url and log, which are read on every call.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WelriFen.DataTypes;

namespace WelriFen {
    public partial class HL7InterfaceServiceClient
    {

        /// <summary>
        /// Asks the service to reprocess a received message header for one interface from the given
        /// processing stage. The caller blocks until the service answers. There is no return value,
        /// so success is shown only by the absence of an exception. A service fault is rethrown
        /// after the error log.
        /// </summary>
        public virtual void ReProcessReceivedHeader(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, ProcessingStage stage){
            // The id created here is the handle that ties this call's CallingApi and Done events
            // together. It must be passed unchanged to both, and it is created before the try, so
            // it exists for the finally block.
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ReProcessReceivedHeader");
            Binding endpointBinding;
            // The null check is repeated on every call, so assigning Binding after construction
            // affects the next call. Setting it back to null returns to the factory's shared
            // binding.
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            // The base URL and service name are joined with no separator added. A BaseUrl of "X/"
            // gives "X/HL7InterfaceService", but "X" would give "XHL7InterfaceService". A non-null
            // Url is used as is and skips the suffix entirely.
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            // Each call gets its own client object built from the chosen binding and address. No
            // channel state carries over from one call to the next through this class.
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            // The start time is read after client setup and before the try. The logged duration
            // therefore covers the remote call and the logging around it, not the building of the
            // client.
            DateTime t = DateUtilities.Now();

            try {
                // The "[CLIENT] [operation]" prefix is shared by the calling, error and END lines.
                // This lets the three log entries of one call be matched by operation name.
                log.LogDebug(null, "[CLIENT] [ReProcessReceivedHeader] calling");
                // CallingApi is marked only after the debug line, immediately before the remote
                // request. Any profiler gap between CreateApiCall and CallingApi covers binding,
                // URL and client setup.
                ClientsProfiler.CallingApi(_apiCallID);
                // Both the callback and the state are null, so nothing is notified when the
                // operation finishes. The method instead waits for the result through the End call
                // on the next line.
                IAsyncResult iAsyncResult = client.BeginReProcessReceivedHeader(userContext, hl7InterfaceId, receivedMessageheaderId, stage, null, null);
                // End blocks until the reply arrives and surfaces a remote failure as an exception
                // here. The return inside the try still passes through the finally block before
                // the method exits.
                client.EndReProcessReceivedHeader(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ReProcessReceivedHeader] error calling"); throw; }
            finally {
                // Elapsed time is rounded to two decimals before it is logged. For example, a call
                // taking 1.2345 seconds is written as "[END] : 1.23s", and a call taking 0.004
                // seconds shows as "0s".
                log.LogDebug(null, "[CLIENT] [ReProcessReceivedHeader] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                // Because Done sits in the finally block, the profiler entry is closed both when
                // the call returns and when the catch rethrows. Every successful CallingApi is
                // therefore paired with a Done.
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// This is the same reprocessing request as ReProcessReceivedHeader, but it also sends an
        /// HL7 envelope as a string alongside the header id. The service receives both in one
        /// request, with the stage last.
        /// </summary>
        public virtual void ReProcessReceivedHeaderWithEnvelope(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, ProcessingStage stage){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ReProcessReceivedHeaderWithEnvelope");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ReProcessReceivedHeaderWithEnvelope] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // The envelope goes between the header id and the stage, matching the Begin
                // signature's order. Swapping the two string arguments would still compile,
                // because both are strings.
                IAsyncResult iAsyncResult = client.BeginReProcessReceivedHeaderWithEnvelope(userContext, hl7InterfaceId, receivedMessageheaderId, hl7MessageEnvelope, stage, null, null);
                client.EndReProcessReceivedHeaderWithEnvelope(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ReProcessReceivedHeaderWithEnvelope] error calling"); throw; }
            finally {
                // The elapsed time measured here covers both the Begin and the End call, since End
                // waits for the reply before the finally block runs.
                log.LogDebug(null, "[CLIENT] [ReProcessReceivedHeaderWithEnvelope] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Sends a raw text envelope to the service, tagged with the receiver id and a free-text
        /// source description, for processing at the given stage. The text is passed as a plain
        /// string; nothing in this method parses or checks it.
        /// </summary>
        public virtual void ProcessTextEnvelopeFromReceiver(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, ProcessingStage stage){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ProcessTextEnvelopeFromReceiver");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ProcessTextEnvelopeFromReceiver] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // The receiver id and source description are forwarded in the same positions they
                // hold in this method's parameter list. A change to the Begin signature must keep
                // these in step.
                IAsyncResult iAsyncResult = client.BeginProcessTextEnvelopeFromReceiver(userContext, hl7InterfaceId, hl7MessageEnvelope, receiverId, sourceDescription, stage, null, null);
                client.EndProcessTextEnvelopeFromReceiver(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ProcessTextEnvelopeFromReceiver] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [ProcessTextEnvelopeFromReceiver] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// This matches ProcessTextEnvelopeFromReceiver, except the text envelope is tagged with a
        /// flow id instead of a receiver id. Both go to separate remote operations, so the service
        /// can tell which source kind it is handling.
        /// </summary>
        public virtual void ProcessTextEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ProcessTextEnvelopeFromFlow");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ProcessTextEnvelopeFromFlow] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // The flow id takes the slot that the receiver variant uses for its receiver id.
                // Both are strings, so the compiler cannot catch a mix-up between the two methods.
                IAsyncResult iAsyncResult = client.BeginProcessTextEnvelopeFromFlow(userContext, hl7InterfaceId, hl7MessageEnvelope, flowId, sourceDescription, stage, null, null);
                client.EndProcessTextEnvelopeFromFlow(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ProcessTextEnvelopeFromFlow] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [ProcessTextEnvelopeFromFlow] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Takes an already built message object instead of envelope text and forwards it with a
        /// flow id and source description. The object is handed to the WCF channel to serialise, so
        /// its concrete type must be one the contract can carry.
        /// </summary>
        public virtual void ProcessMessageFromFlow(AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.AbstractMessage hl7Message, string flowId, string sourceDescription, ProcessingStage stage){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ProcessMessageFromFlow");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ProcessMessageFromFlow] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // The message object is passed by reference to Begin, and the channel serialises
                // it for the request. Changes made to it after End returns are not sent.
                IAsyncResult iAsyncResult = client.BeginProcessMessageFromFlow(userContext, hl7InterfaceId, hl7Message, flowId, sourceDescription, stage, null, null);
                client.EndProcessMessageFromFlow(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ProcessMessageFromFlow] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [ProcessMessageFromFlow] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// This is the flow variant that carries a structured Envelope object rather than a string.
        /// It is otherwise identical to ProcessTextEnvelopeFromFlow in its pipeline and in the
        /// order of its arguments.
        /// </summary>
        public virtual void ProcessEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ProcessEnvelopeFromFlow");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ProcessEnvelopeFromFlow] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginProcessEnvelopeFromFlow(userContext, hl7InterfaceId, hl7MessageEnvelope, flowId, sourceDescription, stage, null, null);
                client.EndProcessEnvelopeFromFlow(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ProcessEnvelopeFromFlow] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [ProcessEnvelopeFromFlow] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Asks the service to run one receiver, identified only by its id. No interface id or
        /// stage is sent, and nothing is returned to the caller.
        /// </summary>
        public virtual void ExecuteReceiver(AbstractUserContext userContext, string receiverId){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ExecuteReceiver");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ExecuteReceiver] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginExecuteReceiver(userContext, receiverId, null, null);
                client.EndExecuteReceiver(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ExecuteReceiver] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [ExecuteReceiver] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Asks the service to run an emitter with the given envelope text. The id parameter is
        /// named receiverId and is forwarded as the first argument of BeginExecuteEmitter.
        /// </summary>
        public virtual void ExecuteEmitter(AbstractUserContext userContext, string receiverId, string hl7MessageEnvelope){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ExecuteEmitter");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [ExecuteEmitter] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // The id and the envelope are passed in that order. Both are strings, so a
                // reversed call would only fail at the service.
                IAsyncResult iAsyncResult = client.BeginExecuteEmitter(userContext, receiverId, hl7MessageEnvelope, null, null);
                client.EndExecuteEmitter(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [ExecuteEmitter] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [ExecuteEmitter] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Sends replacement envelope text for one stored received-message record, chosen by its
        /// id. Unlike the other methods, the context parameter here is named user, but it is
        /// forwarded in the same first position.
        /// </summary>
        public virtual void UpdateReceivedMessageData(AbstractUserContext user, string receivedMessageDataId, string hl7Envelope){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "UpdateReceivedMessageData");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [UpdateReceivedMessageData] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // The envelope string is passed as given, so an empty or null value reaches the
                // service unchanged. Any rejection comes back as an exception from the End call.
                IAsyncResult iAsyncResult = client.BeginUpdateReceivedMessageData(user, receivedMessageDataId, hl7Envelope, null, null);
                client.EndUpdateReceivedMessageData(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [UpdateReceivedMessageData] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [UpdateReceivedMessageData] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Turns on a single interface by id. The call returns only after the service has finished
        /// the request, so a caller can rely on the interface being enabled once this method
        /// returns without an exception.
        /// </summary>
        public virtual void EnableInterface(AbstractUserContext userContext, string hl7InterfaceId){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnableInterface");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [EnableInterface] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginEnableInterface(userContext, hl7InterfaceId, null, null);
                client.EndEnableInterface(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [EnableInterface] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [EnableInterface] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// This is the counterpart of EnableInterface, with the same single id argument and the
        /// same blocking behaviour. A failure is logged under the DisableInterface tag before it is
        /// rethrown.
        /// </summary>
        public virtual void DisableInterface(AbstractUserContext userContext, string hl7InterfaceId){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DisableInterface");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [DisableInterface] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginDisableInterface(userContext, hl7InterfaceId, null, null);
                client.EndDisableInterface(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [DisableInterface] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [DisableInterface] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Looks up an interface id from its name. The value the service returns is passed back
        /// unchanged, so whatever the service sends for an unknown name reaches the caller as is.
        /// </summary>
        public virtual string GetInterfaceIdByName(AbstractUserContext userContext, string interfaceName){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetInterfaceIdByName");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [GetInterfaceIdByName] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginGetInterfaceIdByName(userContext, interfaceName, null, null);
                // The End result is evaluated first, then the finally block logs the timing and
                // closes the profiler entry, and only then does the caller receive the value. If
                // End throws, nothing is returned.
                return client.EndGetInterfaceIdByName(iAsyncResult);
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [GetInterfaceIdByName] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [GetInterfaceIdByName] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Like GetInterfaceIdByName, but it returns the full interface data object for the name
        /// instead of just its id. The object is the one deserialised from the service reply.
        /// </summary>
        public virtual HL7InterfaceData GetInterfaceByName(AbstractUserContext userContext, string interfaceName){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetInterfaceByName");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [GetInterfaceByName] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginGetInterfaceByName(userContext, interfaceName, null, null);
                // The returned data comes straight from End with no copy or check in this method.
                // Any null or empty result is the service's own answer.
                return client.EndGetInterfaceByName(iAsyncResult);
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [GetInterfaceByName] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [GetInterfaceByName] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Applies enable to every interface in one remote request. Only the user context is sent,
        /// so the service alone decides which interfaces are included.
        /// </summary>
        public virtual void EnableAllInterfaces(AbstractUserContext userContext){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "EnableAllInterfaces");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [EnableAllInterfaces] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                // With no id arguments, the Begin call takes just the context followed by the null
                // callback and the null state.
                IAsyncResult iAsyncResult = client.BeginEnableAllInterfaces(userContext, null, null);
                client.EndEnableAllInterfaces(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [EnableAllInterfaces] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [EnableAllInterfaces] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// This is the bulk counterpart of EnableAllInterfaces. A single remote failure aborts the
        /// whole call here, and there is no per-interface result available to the caller.
        /// </summary>
        public virtual void DisableAllInterfaces(AbstractUserContext userContext){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DisableAllInterfaces");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [DisableAllInterfaces] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginDisableAllInterfaces(userContext, null, null);
                client.EndDisableAllInterfaces(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [DisableAllInterfaces] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [DisableAllInterfaces] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Requests initialisation of one interface by id and waits for the service to finish. It
        /// follows the same log, profile and rethrow steps as the other single-interface
        /// operations.
        /// </summary>
        public virtual void InitializeInterface(AbstractUserContext userContext, string hl7InterfaceId){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "InitializeInterface");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [InitializeInterface] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginInitializeInterface(userContext, hl7InterfaceId, null, null);
                client.EndInitializeInterface(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [InitializeInterface] error calling"); throw; }
            finally {
                log.LogDebug(null, "[CLIENT] [InitializeInterface] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
        /// <summary>
        /// Asks the service to record statistics for one interface. Nothing is returned, so the
        /// recorded figures are only visible through other service operations.
        /// </summary>
        public virtual void RecordStatsForInterface(AbstractUserContext userContext, string hl7InterfaceId){
            var _apiCallID = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "RecordStatsForInterface");
            Binding endpointBinding;
            if(this.Binding == null) endpointBinding = TorveNor.SL.ServiceClientFactory.Binding; else endpointBinding = this.Binding;

            string endpointUrl;
            if(this.Url == null) endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService"; else endpointUrl = this.Url;
            IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(endpointBinding, new EndpointAddress(endpointUrl));


            DateTime t = DateUtilities.Now();

            try {
                log.LogDebug(null, "[CLIENT] [RecordStatsForInterface] calling");
                ClientsProfiler.CallingApi(_apiCallID);
                IAsyncResult iAsyncResult = client.BeginRecordStatsForInterface(userContext, hl7InterfaceId, null, null);
                client.EndRecordStatsForInterface(iAsyncResult);return;
            }
            catch (Exception ex) { log.LogError(null, ex, "[CLIENT] [RecordStatsForInterface] error calling"); throw; }
            finally {
                // As in every method here, the END line is written even when the call failed. The
                // error line from the catch block then appears just before it in the log.
                log.LogDebug(null, "[CLIENT] [RecordStatsForInterface] [END] : " + Math.Round((DateUtilities.Now() - t).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(_apiCallID);
            }
        }
	}
}
