#pragma warning disable 1591

namespace Decisions.Hosting.Service {
    using System;
    

    public class HostingConfigurationServiceClient {
        
        private string url;
        
        private System.ServiceModel.Channels.Binding binding;
        
        private TorveNor.Log log = new TorveNor.Log("HostingConfigurationServiceClient");
        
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
        
        public virtual TorveNor.ServiceLayer.InstanceParameters GetRuntimeParameters(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string instanceOrHostName) {
            string apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Hosting.Service.IHostingConfigurationService","GetRuntimeParameters");
                    System.ServiceModel.Channels.Binding inBinding = (this.Binding != null) ? this.Binding : TorveNor.ServiceClientFactory.Binding;
                    string inUrl = (this.Url != null) ? this.Url : TorveNor.ServiceClientFactory.BaseUrl + "HostingConfigurationService";
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                        log.Debug("[CLIENT] [GetRuntimeParameters] calling");
                    
               TorveNor.ClientsProfiler.CallingApi(apicall);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = inUrl;
                callInfo.MethodName = "GetRuntimeParameters";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.InstanceParameters);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> pInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("user", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), user);
                pInfos.Add(param0);
                TorveNor.Net.WCFCallParameterInfo param1 = new TorveNor.Net.WCFCallParameterInfo("instanceOrHostName", typeof(string), instanceOrHostName);
                pInfos.Add(param1);
                callInfo.ParameterInfos = pInfos.ToArray();
                                    return (TorveNor.ServiceLayer.InstanceParameters)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e) {
                        log.Error(e, "[CLIENT] [GetRuntimeParameters] error calling");
                    
                throw;
            }
            finally
            {
                        log.Debug("[CLIENT] [GetRuntimeParameters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(apicall); 
                        
            }
        }
    }
}

namespace Decisions.Hosting.Service {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HostingConfigurationServiceWCFClient : System.ServiceModel.ClientBase<IHostingConfigurationService>, IHostingConfigurationService {
        
        public HostingConfigurationServiceWCFClient() {
        }

        public HostingConfigurationServiceWCFClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }
        
        public HostingConfigurationServiceWCFClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HostingConfigurationServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HostingConfigurationServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TorveNor.ServiceLayer.InstanceParameters GetRuntimeParameters(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string instanceOrHostName) {
            return base.Channel.GetRuntimeParameters(user, instanceOrHostName);
        }
    }
}
#pragma warning restore 1591
