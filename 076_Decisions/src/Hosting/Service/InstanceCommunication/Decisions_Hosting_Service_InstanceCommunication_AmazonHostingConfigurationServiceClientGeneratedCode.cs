#pragma warning disable 1591

namespace Decisions.Hosting.Service.InstanceCommunication {
    using System;
    

    public class AmazonHostingConfigurationServiceClient {
        
        private string url;
        
        private System.ServiceModel.Channels.Binding binding;
        
        private TorveNor.Log log = new TorveNor.Log("AmazonHostingConfigurationServiceClient");
        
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
        
        public virtual TorveNor.ServiceLayer.InstanceParameters GetEC2InstanceParameters(string hostName) {
            string apicall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Hosting.Service.InstanceCommunication.IAmazonHostingConfigurationService","GetEC2InstanceParameters");
                    System.ServiceModel.Channels.Binding inBinding = (this.Binding != null) ? this.Binding : TorveNor.ServiceClientFactory.Binding;
                    string inUrl = (this.Url != null) ? this.Url : TorveNor.ServiceClientFactory.BaseUrl + "AmazonHostingConfigurationService";
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
            try {
                        log.Debug("[CLIENT] [GetEC2InstanceParameters] calling");
                    
               TorveNor.ClientsProfiler.CallingApi(apicall);
                TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
                callInfo.ServiceUrl = inUrl;
                callInfo.MethodName = "GetEC2InstanceParameters";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.InstanceParameters);
                System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> pInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo param0 = new TorveNor.Net.WCFCallParameterInfo("hostName", typeof(string), hostName);
                pInfos.Add(param0);
                callInfo.ParameterInfos = pInfos.ToArray();
                                    return (TorveNor.ServiceLayer.InstanceParameters)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e) {
                        log.Error(e, "[CLIENT] [GetEC2InstanceParameters] error calling");
                    
                throw;
            }
            finally
            {
                        log.Debug("[CLIENT] [GetEC2InstanceParameters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(apicall); 
                        
            }
        }
    }
}

namespace Decisions.Hosting.Service.InstanceCommunication {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AmazonHostingConfigurationServiceWCFClient : System.ServiceModel.ClientBase<IAmazonHostingConfigurationService>, IAmazonHostingConfigurationService {
        
        public AmazonHostingConfigurationServiceWCFClient() {
        }

        public AmazonHostingConfigurationServiceWCFClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }
        
        public AmazonHostingConfigurationServiceWCFClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AmazonHostingConfigurationServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AmazonHostingConfigurationServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TorveNor.ServiceLayer.InstanceParameters GetEC2InstanceParameters(string hostName) {
            return base.Channel.GetEC2InstanceParameters(hostName);
        }
    }
}
#pragma warning restore 1591
