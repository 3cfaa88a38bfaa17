namespace SCCMModule {

	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SCCMIntegrationSettings", Namespace="http://schemas.datacontract.org/2004/07/SCCMModule")]
	public class SCCMIntegrationSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
		
		private string SCCMServerAddressField;
		
		private string SCCMServerUserPasswordField;
		
		private string SCCMServerUsernameField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SCCMServerAddress {
			get {
				return this.SCCMServerAddressField;
			}
			set {
				this.SCCMServerAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SCCMServerUserPassword {
			get {
				return this.SCCMServerUserPasswordField;
			}
			set {
				this.SCCMServerUserPasswordField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SCCMServerUsername {
			get {
				return this.SCCMServerUsernameField;
			}
			set {
				this.SCCMServerUsernameField = value;
			}
		}
	}
}
