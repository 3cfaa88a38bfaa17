/*
 * Client for the work-queue service that does not use a WCF proxy. Each method builds a
 * WCFCallInfo with the target URL, the method name, the return type and the named, typed
 * arguments. It then passes that to WCFCallHelper.MakeWCFCall and casts the result to string.
 * Around that call, each method logs the start, registers the call with ClientsProfiler, logs and
 * rethrows any exception, and in a finally block logs the elapsed seconds and marks the profiler
 * entry Done. The Url property overrides the endpoint; when it is null, the shared
 * ServiceClientFactory base URL is used.
 */
#pragma warning disable 1591

namespace Decisions.Enterprise.BatchProcessing {
    
    
    public class WorkQueueServiceClient{
        
        private TorveNor.Log log = new TorveNor.Log("WorkQueueServiceClient");
        /// <summary>
        /// When this is null, the URL becomes ServiceClientFactory.BaseUrl with "WorkQueueService"
        /// appended directly, with no separator. BaseUrl must therefore already end with any
        /// trailing separator the address needs.
        /// </summary>
        public virtual string Url { get; set; }

        
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }

        
        public virtual string QueueFlowExecution(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
			// The profiler entry is created before the try block, so the finally block can always
			// pass the same entry to ClientsProfiler.Done, whether the call succeeds or throws.
			var __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Enterprise.BatchProcessing.IWorkQueueService", "QueueFlowExecution");
            var __binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? (TorveNor.ServiceClientFactory.BaseUrl + "WorkQueueService") : Url;
            // This start time is read again in the finally block to compute the duration that gets
            // logged.
            var __started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [QueueFlowExecution] calling", new object[] {});
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                var callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = __url;
                callInfo.MethodName = "QueueFlowExecution";
                // The declared return type must match the string cast on the return line, or the
                // cast fails at runtime.
                callInfo.ReturnType = typeof(string);
                
						// The parameter infos repeat each argument's name, declared type and
						// value, in the same order as the IWorkQueueService.QueueFlowExecution
						// signature.
						var __parameterInfos = new global::System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        var __contextParamInfo = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
						__parameterInfos.Add(__contextParamInfo);
                        var __workQueueNameParamInfo = new TorveNor.Net.WCFCallParameterInfo("workQueueName", typeof(string), workQueueName);
						__parameterInfos.Add(__workQueueNameParamInfo);
                        var __flowIDParamInfo = new TorveNor.Net.WCFCallParameterInfo("flowID", typeof(string), flowID);
						__parameterInfos.Add(__flowIDParamInfo);
                        var __dataParamInfo = new TorveNor.Net.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data);
						__parameterInfos.Add(__dataParamInfo);
                        
                        callInfo.ParameterInfos = __parameterInfos.ToArray();
                    // MakeWCFCall returns object, so the result is cast to string. A null result
                    // passes through the cast as null.
                    return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(global::System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [QueueFlowExecution] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, after
                // the error has been logged.
                throw;
            }
            finally
            {
                // The duration is rounded to two decimal places; for example, 1.23456 seconds is
                // logged as "1.23s". This runs on success and on failure alike.
                log.Debug("[CLIENT] [QueueFlowExecution] [END] : " + global::System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __started).TotalSeconds, 2) + "s", new object[] {});
                TorveNor.ClientsProfiler.Done(__apiCall);
            }
            
        }
        
        /// <summary>
        /// Same flow as QueueFlowExecution, except that the method name sent in callInfo is
        /// "QueueFlowExecutionAsync" and a fifth parameter info is added. The profiler and log
        /// entries use this operation's name.
        /// </summary>
        public virtual string QueueFlowExecutionAsync(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string workQueueName, string flowID, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.TimeSpan maxSaveTimespan) {
			var __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Enterprise.BatchProcessing.IWorkQueueService", "QueueFlowExecutionAsync");
            var __binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
            var __url = (Url == null) ? (TorveNor.ServiceClientFactory.BaseUrl + "WorkQueueService") : Url;
            var __started = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [QueueFlowExecutionAsync] calling", new object[] {});
                TorveNor.ClientsProfiler.CallingApi(__apiCall);
                var callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = __url;
                callInfo.MethodName = "QueueFlowExecutionAsync";
                callInfo.ReturnType = typeof(string);
                
						var __parameterInfos = new global::System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                        var __contextParamInfo = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
						__parameterInfos.Add(__contextParamInfo);
                        var __workQueueNameParamInfo = new TorveNor.Net.WCFCallParameterInfo("workQueueName", typeof(string), workQueueName);
						__parameterInfos.Add(__workQueueNameParamInfo);
                        var __flowIDParamInfo = new TorveNor.Net.WCFCallParameterInfo("flowID", typeof(string), flowID);
						__parameterInfos.Add(__flowIDParamInfo);
                        var __dataParamInfo = new TorveNor.Net.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data);
						__parameterInfos.Add(__dataParamInfo);
                        // The TimeSpan argument is a value type, so it is boxed when stored in the
                        // parameter info. It is declared as System.TimeSpan so the call keeps its
                        // exact type.
                        var __maxSaveTimespanParamInfo = new TorveNor.Net.WCFCallParameterInfo("maxSaveTimespan", typeof(System.TimeSpan), maxSaveTimespan);
						__parameterInfos.Add(__maxSaveTimespanParamInfo);
                        
                        callInfo.ParameterInfos = __parameterInfos.ToArray();
                    return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch(global::System.Exception __exception) {
                log.Error(__exception, "[CLIENT] [QueueFlowExecutionAsync] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [QueueFlowExecutionAsync] [END] : " + global::System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __started).TotalSeconds, 2) + "s", new object[] {});
                // Runs after the success and failure paths alike, closing the profiler entry
                // opened at the start of the method.
                TorveNor.ClientsProfiler.Done(__apiCall);
            }
            
        }
    }
}

#pragma warning restore 1591
