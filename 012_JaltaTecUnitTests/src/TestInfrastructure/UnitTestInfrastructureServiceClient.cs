namespace JaltaTec.UnitTests.TestInfrastructure {
    using System;
    using System.Diagnostics;

	public class UnitTestInfrastructureServiceClient {

		private TorveNor.Log log = new TorveNor.Log("UnitTestInfrastructureServiceClient");
		private string url;

		public virtual string Url {
			get { return url; }
			set { this.url = value; }
		}

		private System.ServiceModel.Channels.Binding binding;

		public virtual System.ServiceModel.Channels.Binding Binding {
			get { return binding; }
			set { this.binding = value; }
		}

		public virtual void PostUnitTestValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string category, string value) {
			string _clientKey = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.TestInfrastructure.IUnitTestInfrastructureService", "PostUnitTestValue");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "UnitTestInfrastructureService");
			}
			else {
				url = this.Url;
			}
			IUnitTestInfrastructureService serviceClient = new UnitTestInfrastructureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
				this.log.LogDebug(null, "[CLIENT] [PostUnitTestValue] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientKey);
				serviceClient.PostUnitTestValue(userContext, category, value);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [PostUnitTestValue] error calling");
				throw;
			}
			finally {
                this.log.LogDebug(null, "[CLIENT] [PostUnitTestValue] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientKey);
				CloseClient(serviceClient);
			}
		}

		private static void CloseClient(IUnitTestInfrastructureService client) {
			System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
			if (channel == null)
				return;
			try {
				if (channel.State == System.ServiceModel.CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (System.Exception) {
				channel.Abort();
			}
		}
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UnitTestInfrastructureServiceWCFClient : System.ServiceModel.ClientBase<JaltaTec.UnitTests.TestInfrastructure.IUnitTestInfrastructureService>, JaltaTec.UnitTests.TestInfrastructure.IUnitTestInfrastructureService {
        
        public UnitTestInfrastructureServiceWCFClient() {
        }
        
        public UnitTestInfrastructureServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UnitTestInfrastructureServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UnitTestInfrastructureServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UnitTestInfrastructureServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void PostUnitTestValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string category, string value) {
            base.Channel.PostUnitTestValue(userContext, category, value);
        }
    }
}
