/*
 * Sends flow-queueing requests to a remote work queue service over WCF, wrapping each call with
 * debug logging, timing and profiler bookkeeping. Both public methods resolve a binding and
 * service URL, describe the call as a WCFCallInfo holding the method name, return type and named,
 * typed arguments, and pass it to WCFCallHelper.MakeWCFCall, casting the result to string. A
 * profiler id is created before the try, marked as calling inside it and released in finally, so
 * Done runs whether the call returns or throws. Exceptions are logged and rethrown unchanged.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.SL;

namespace Decisions.Enterprise.BatchProcessing {
    public class WorkQueueServiceClient {

        private Log log = new Log("WorkQueueServiceClient");

        /// <summary>
        /// When left null, each call falls back to ServiceClientFactory's base URL with
        /// "WorkQueueService" appended.
        /// </summary>
        private System.String url;
        /// <summary>
        /// When left null, each call uses ServiceClientFactory.Binding instead.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;

        public virtual System.String Url {
            get { return url; }
            set { url = value; }
        }

        public virtual System.ServiceModel.Channels.Binding Binding {
            get { return binding; }
            set { binding = value; }
        }

        public virtual System.String QueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String workQueueName, System.String flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            string id = ClientsProfiler.CreateApiCall("Decisions.Enterprise.BatchProcessing.IWorkQueueService", "QueueFlowExecution");
            var b = Binding ?? ServiceClientFactory.Binding;
            // Because + binds tighter than ??, the "WorkQueueService" suffix is added only to the
            // factory base URL, never to a Url set on this instance.
            var serviceUrl = Url ?? ServiceClientFactory.BaseUrl + "WorkQueueService";

            IWorkQueueService workQueueServiceWCFClient = new WorkQueueServiceWCFClient(b, new System.ServiceModel.EndpointAddress(serviceUrl));
            var start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [QueueFlowExecution] calling");
                ClientsProfiler.CallingApi(id);

                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "QueueFlowExecution";
                callInfo.ReturnType = typeof(String);
                // Arguments are listed in the order of the IWorkQueueService operation signature,
                // each with its parameter name and declared type, so a null argument still carries
                // its type.
                var parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context));
                parameterInfos.Add(new WCFCallParameterInfo("workQueueName", typeof(System.String), workQueueName));
                parameterInfos.Add(new WCFCallParameterInfo("flowID", typeof(System.String), flowID));
                parameterInfos.Add(new WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data));

                callInfo.ParameterInfos = parameterInfos.ToArray();

                // The cast requires MakeWCFCall to return a string or null; any other object
                // throws InvalidCastException, which the catch below logs and rethrows.
                return (System.String)WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ee)
            {
                log.Error(ee, "[CLIENT] [QueueFlowExecution] error calling");
                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
            finally
            {
                // Elapsed time is rounded to two decimals, so a call lasting 1.2345 seconds logs
                // as "1.23s".
                log.Debug("[CLIENT] [QueueFlowExecution] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(id);
            }
        }

        /// <summary>
        /// Mirrors QueueFlowExecution but adds maxSaveTimespan as a fifth argument and names the
        /// operation QueueFlowExecutionAsync. Despite its name, it returns the string result of
        /// MakeWCFCall directly rather than a task.
        /// </summary>
        public virtual System.String QueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String workQueueName, System.String flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan)
        {
            string id = ClientsProfiler.CreateApiCall("Decisions.Enterprise.BatchProcessing.IWorkQueueService", "QueueFlowExecutionAsync");
            var b = Binding ?? ServiceClientFactory.Binding;
            var serviceUrl = Url ?? ServiceClientFactory.BaseUrl + "WorkQueueService";

            IWorkQueueService workQueueServiceWCFClient = new WorkQueueServiceWCFClient(b, new System.ServiceModel.EndpointAddress(serviceUrl));
            var start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [QueueFlowExecutionAsync] calling");
                ClientsProfiler.CallingApi(id);

                var callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "QueueFlowExecutionAsync";
                callInfo.ReturnType = typeof(String);
                var parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
                parameterInfos.Add(new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context));
                parameterInfos.Add(new WCFCallParameterInfo("workQueueName", typeof(System.String), workQueueName));
                parameterInfos.Add(new WCFCallParameterInfo("flowID", typeof(System.String), flowID));
                parameterInfos.Add(new WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data));
                // This argument is last, matching its position in BeginQueueFlowExecutionAsync.
                parameterInfos.Add(new WCFCallParameterInfo("maxSaveTimespan", typeof(System.TimeSpan), maxSaveTimespan));

                callInfo.ParameterInfos = parameterInfos.ToArray();

                return (System.String)WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ee)
            {
                log.Error(ee, "[CLIENT] [QueueFlowExecutionAsync] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [QueueFlowExecutionAsync] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(id);
            }
        }
    }
}
