namespace JaltaTec.UnitTests.Tests.Portal {
    using System;
    using System.Diagnostics;

	public class RestAPITestServiceClient {

		private TorveNor.Log log = new TorveNor.Log("RestAPITestServiceClient");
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

		public virtual void SimpleInputsViaGetTest(string stringValue, bool boolValue, int intValue, DateTime dateTimeValue) {
			string _clientKey = TorveNor.ClientsProfiler.CreateApiCall("JaltaTec.UnitTests.Tests.Portal.IRestAPITestService", "SimpleInputsViaGetTest");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = (TorveNor.ServiceClientFactory.BaseUrl + "RestAPITestService");
			}
			else {
				url = this.Url;
			}
			IRestAPITestService serviceClient = new RestAPITestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
				this.log.LogDebug(null, "[CLIENT] [SimpleInputsViaGetTest] calling");
				TorveNor.ClientsProfiler.CallingApi(_clientKey);
				serviceClient.SimpleInputsViaGetTest(stringValue, boolValue, intValue, dateTimeValue);
			}
			catch (System.Exception ex) {
				this.log.LogError(null, ex, "[CLIENT] [SimpleInputsViaGetTest] error calling");
				throw;
			}
			finally {
                this.log.LogDebug(null, "[CLIENT] [SimpleInputsViaGetTest] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(_clientKey);
			}
		}
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RestAPITestServiceWCFClient : System.ServiceModel.ClientBase<JaltaTec.UnitTests.Tests.Portal.IRestAPITestService>, JaltaTec.UnitTests.Tests.Portal.IRestAPITestService {
        
        public RestAPITestServiceWCFClient() {
        }
        
        public RestAPITestServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RestAPITestServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RestAPITestServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RestAPITestServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void SimpleInputsViaGetTest(string stringValue, bool boolValue, int intValue, System.DateTime dateTimeValue) {
            base.Channel.SimpleInputsViaGetTest(stringValue, boolValue, intValue, dateTimeValue);
        }

    }
}
