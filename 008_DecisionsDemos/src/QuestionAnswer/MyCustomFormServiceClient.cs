/*
 * Client-side proxy for a remote form-step service: each public method makes one remote call and
 * turns the reply into a typed result. Every method follows the same sequence. It picks an
 * endpoint binding and URL, using the instance's values or the shared factory defaults. It
 * describes the call as a WCFCallInfo (method name, return type, and named, typed arguments in
 * declaration order) and hands that to WCFCallHelper. It brackets the call with profiler and
 * debug-log entries. The only shared state is the optional Url/Binding overrides and the log
 * instance, and methods can be called in any order.
 */
namespace Decisions.Demos.QuestionAnswer {
    /// <summary>
    /// Holds no connection between calls: each method resolves its endpoint and builds its call
    /// description from scratch, so changing Url or Binding affects the next call made.
    /// </summary>
    public class MyCustomFormServiceClient {
        /// <summary>
        /// Null means the factory's BaseUrl plus the service name is used. Only null triggers that
        /// default; any other value, including an empty one, is passed to EndpointAddress as given.
        /// </summary>
        private string url;
        /// <summary>
        /// Null means the factory-wide binding is read on every call, so a later change to that
        /// shared binding is picked up without touching this client.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;

        /// <summary>
        /// Virtual, so a subclass can supply the address from elsewhere. The methods read it
        /// through the property rather than the field, so an override is honoured.
        /// </summary>
        public virtual string Url {
            get {
                return url;
            }
            set {
                url = value;
            }
        }

        /// <summary>
        /// Virtual for the same reason as Url. Every method reads it through the property, so an
        /// override takes effect.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding {
            get {
                return binding;
            }
            set {
                binding = value;
            }
        }

        /// <summary>
        /// Performs the call to the remote service to get this step's data.
        /// </summary>
        /// <param name="userContext">The logged in user's information.</param>
        /// <param name="flowTrackingId">The ID of the currently executed flow.</param>
        /// <param name="stepTrackingId">The ID of the executed step.</param>
        /// <returns>The data associated with the step.</returns>
        public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] GetStepData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
            // This key identifies the call to the profiler. The same string must reach both
            // CallingApi and Done so the profiler can pair the start and end of the call.
            string actionName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "GetStepData");
            System.ServiceModel.Channels.Binding service_Client_Binding;
            string service_Client_URL;
            IMyCustomFormService service = null;
            // Captured before the endpoint is resolved, so the elapsed time logged in finally also
            // covers endpoint setup.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            
            // The fallback is resolved here on each call instead of being cached in the field, so
            // the instance override stays null and keeps deferring to the factory.
            if (this.Binding == null)
                service_Client_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                service_Client_Binding = this.Binding;
            // The default is BaseUrl with "MyCustomFormService" appended directly, with no
            // separator inserted between them.
            if (this.Url == null)
                service_Client_URL = TorveNor.SL.ServiceClientFactory.BaseUrl + "MyCustomFormService";
            else
                service_Client_URL = this.Url;
            // The request below is sent through WCFCallHelper using wcfCallInfo, which carries the
            // same resolved URL.
            service = new MyCustomFormServiceWCFClient(service_Client_Binding, new System.ServiceModel.EndpointAddress(service_Client_URL));

            try {
                log.LogDebug(null, "[CLIENT] [GetStepData] calling");
                TorveNor.ClientsProfiler.CallingApi(actionName);

                // Everything the helper needs is carried in this object: the target URL, the
                // operation named as a plain string, and the type the reply is expected to have.
                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = service_Client_URL;
                wcfCallInfo.MethodName = "GetStepData";
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]);

                // Arguments are listed in the method's declared order, each with its parameter
                // name and declared type. Because the declared type is recorded, a null argument
                // still goes out with a known type.
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo paramInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(paramInfo0);
                TorveNor.SL.WCFCallParameterInfo paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("flowTrackingId", typeof(string), flowTrackingId);
                parameters.Add(paramInfo1);
                TorveNor.SL.WCFCallParameterInfo paramInfo2 = new TorveNor.SL.WCFCallParameterInfo("stepTrackingId", typeof(string), stepTrackingId);
                parameters.Add(paramInfo2);
                wcfCallInfo.ParameterInfos = parameters.ToArray();

                // A null reply casts to a null array. A reply of any other type makes the cast
                // throw, and the catch below logs that and rethrows it.
                object result = TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return (TorveNor.ServiceLayer.Services.ContextData.DataPair[])result;
            }
            catch(System.Exception ex) {
                
                // The error is logged here, then the bare throw rethrows the original exception
                // with its stack trace intact, so callers see the real failure rather than a
                // wrapper.
                log.LogError(null, ex, "[CLIENT] [GetStepData] error calling");
                throw;
            } finally {
                // Runs on success and on failure alike. The elapsed time is rounded to two places
                // with Math.Round's default to-even rule, so 1.2345 seconds is logged as 1.23s.
                log.LogDebug(null, "[CLIENT] [GetStepData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(actionName);
            }
        }
        /// <summary>
        /// Performs the call to the remote service to cancel the flow execution.
        /// </summary>
        /// <param name="userContext">The logged in user's information.</param>
        /// <param name="flowTrackingId">The ID of the executing flow.</param>
        public virtual void CancelFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId) {
            // Same endpoint resolution, logging and profiling as GetStepData, but with only two
            // arguments and no return value.
            string actionName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "CancelFlow");
            System.ServiceModel.Channels.Binding service_Client_Binding;
            string service_Client_URL;
            IMyCustomFormService service = null;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            
            if (this.Binding == null)
                service_Client_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                service_Client_Binding = this.Binding;
            if (this.Url == null)
                service_Client_URL = TorveNor.SL.ServiceClientFactory.BaseUrl + "MyCustomFormService";
            else
                service_Client_URL = this.Url;
            service = new MyCustomFormServiceWCFClient(service_Client_Binding, new System.ServiceModel.EndpointAddress(service_Client_URL));

            try {
                log.LogDebug(null, "[CLIENT] [CancelFlow] calling");
                TorveNor.ClientsProfiler.CallingApi(actionName);

                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = service_Client_URL;
                // No ReturnType is set, because nothing is read from the reply.
                wcfCallInfo.MethodName = "CancelFlow";

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo paramInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(paramInfo0);
                TorveNor.SL.WCFCallParameterInfo paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("flowTrackingId", typeof(string), flowTrackingId);
                parameters.Add(paramInfo1);
                wcfCallInfo.ParameterInfos = parameters.ToArray();

                // The helper's result is ignored. A failure in the call still throws into the
                // catch, so returning normally means the call completed without an exception.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return;
            }
            catch(System.Exception ex) {
                log.LogError(null, ex, "[CLIENT] [CancelFlow] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [CancelFlow] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(actionName);
            }
        }
        /// <summary>
        /// Performs the call to the remote service to complete the step execution.
        /// </summary>
        /// <param name="userContext">The logged in user's information.</param>
        /// <param name="flowTrackingId">The ID of the currently executed flow.</param>
        /// <param name="stepTrackingId">The ID of the executed step.</param>
        /// <param name="outcomePath">The name of the chosen outcome of the step.</param>
        /// <param name="resultData">The data modified in the step by the user action.</param>
        /// <returns>Instructions for the flow about how to continue execution.</returns>
        public virtual TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction CompleteStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, TorveNor.ServiceLayer.Services.ContextData.DataPair[] resultData) {
            // Sends the user's chosen outcome and the data changed in the step. Like the other
            // methods, it returns whatever instruction the helper gives back, cast to the declared
            // type.
            string actionName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "CompleteStep");
            System.ServiceModel.Channels.Binding service_Client_Binding;
            string service_Client_URL;
            IMyCustomFormService service = null;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            
            if (this.Binding == null)
                service_Client_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                service_Client_Binding = this.Binding;
            if (this.Url == null)
                service_Client_URL = TorveNor.SL.ServiceClientFactory.BaseUrl + "MyCustomFormService";
            else
                service_Client_URL = this.Url;
            service = new MyCustomFormServiceWCFClient(service_Client_Binding, new System.ServiceModel.EndpointAddress(service_Client_URL));

            try {
                log.LogDebug(null, "[CLIENT] [CompleteStep] calling");
                TorveNor.ClientsProfiler.CallingApi(actionName);

                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = service_Client_URL;
                wcfCallInfo.MethodName = "CompleteStep";
                wcfCallInfo.ReturnType = typeof(TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction);

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo paramInfo0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(paramInfo0);
                TorveNor.SL.WCFCallParameterInfo paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("flowTrackingId", typeof(string), flowTrackingId);
                parameters.Add(paramInfo1);
                TorveNor.SL.WCFCallParameterInfo paramInfo2 = new TorveNor.SL.WCFCallParameterInfo("stepTrackingId", typeof(string), stepTrackingId);
                parameters.Add(paramInfo2);
                TorveNor.SL.WCFCallParameterInfo paramInfo3 = new TorveNor.SL.WCFCallParameterInfo("outcomePath", typeof(string), outcomePath);
                parameters.Add(paramInfo3);
                // The array is passed as one argument tagged with the DataPair[] type, so an empty
                // or null array still goes out with that type.
                TorveNor.SL.WCFCallParameterInfo paramInfo4 = new TorveNor.SL.WCFCallParameterInfo("resultData", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), resultData);
                parameters.Add(paramInfo4);
                wcfCallInfo.ParameterInfos = parameters.ToArray();

                // The reply is cast to FlowExecutionStateInstruction. A reply of a different type
                // makes the cast throw, which the catch logs and rethrows.
                object result = TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return (TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction)result;
            }
            catch(System.Exception ex) {
                
                log.LogError(null, ex, "[CLIENT] [CompleteStep] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [CompleteStep] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(actionName);
            }
        }
        /// <summary>
        /// Performs the call to the remote service to respond to a custom message.
        /// </summary>
        /// <param name="context">The logged in user's information.</param>
        /// <param name="flowTrackingId">The ID of the currently executed flow.</param>
        /// <param name="stepTrackingId">The ID of the executed step.</param>
        /// <param name="outcomeName">The name of the chosen response to the message.</param>
        /// <returns>Instructions for the flow about how to continue execution.</returns>
        public virtual TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction RespondToMessageDialog(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string flowTrackingId, string stepTrackingId, string outcomeName) {
            // Same call sequence as CompleteStep, but it sends the chosen response name instead of
            // result data.
            string actionName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Demos.QuestionAnswer.IMyCustomFormService", "RespondToMessageDialog");
            System.ServiceModel.Channels.Binding service_Client_Binding;
            string service_Client_URL;
            IMyCustomFormService service = null;
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            
            if (this.Binding == null)
                service_Client_Binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                service_Client_Binding = this.Binding;
            if (this.Url == null)
                service_Client_URL = TorveNor.SL.ServiceClientFactory.BaseUrl + "MyCustomFormService";
            else
                service_Client_URL = this.Url;
            service = new MyCustomFormServiceWCFClient(service_Client_Binding, new System.ServiceModel.EndpointAddress(service_Client_URL));

            try {
                log.LogDebug(null, "[CLIENT] [RespondToMessageDialog] calling");
                TorveNor.ClientsProfiler.CallingApi(actionName);

                TorveNor.SL.WCFCallInfo wcfCallInfo = new TorveNor.SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = service_Client_URL;
                wcfCallInfo.MethodName = "RespondToMessageDialog";
                wcfCallInfo.ReturnType = typeof(TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction);

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // The parameter is named "context" here rather than "userContext", and that name
                // is sent as given.
                TorveNor.SL.WCFCallParameterInfo paramInfo0 = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                parameters.Add(paramInfo0);
                TorveNor.SL.WCFCallParameterInfo paramInfo1 = new TorveNor.SL.WCFCallParameterInfo("flowTrackingId", typeof(string), flowTrackingId);
                parameters.Add(paramInfo1);
                TorveNor.SL.WCFCallParameterInfo paramInfo2 = new TorveNor.SL.WCFCallParameterInfo("stepTrackingId", typeof(string), stepTrackingId);
                parameters.Add(paramInfo2);
                TorveNor.SL.WCFCallParameterInfo paramInfo3 = new TorveNor.SL.WCFCallParameterInfo("outcomeName", typeof(string), outcomeName);
                parameters.Add(paramInfo3);
                wcfCallInfo.ParameterInfos = parameters.ToArray();

                object result = TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
                return (TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction)result;
            }
            catch(System.Exception ex) {
                
                log.LogError(null, ex, "[CLIENT] [RespondToMessageDialog] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [RespondToMessageDialog] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds,2) + "s");
                TorveNor.ClientsProfiler.Done(actionName);
            }
        }

        /// <summary>
        /// A single logger per client instance, shared by all four methods. Every entry is tagged
        /// with the method name in brackets, so the entries can be told apart.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("MyCustomFormServiceClient");

        /// <summary>
        /// Leaves Url and Binding null, so every call uses the factory defaults until one of them
        /// is set.
        /// </summary>
        public MyCustomFormServiceClient() {
        }
    }
}
