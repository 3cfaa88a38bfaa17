namespace Decisions.ApplicationStore.Service.RegisterUserService {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class RegisterUserServiceWCFClient : System.ServiceModel.ClientBase<IRegisterUserService>, IRegisterUserService {
		public RegisterUserServiceWCFClient() {
		}

		public RegisterUserServiceWCFClient(string endpointConfigurationName) : 
				base(endpointConfigurationName) {
		}

		public RegisterUserServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}

		public RegisterUserServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(endpointConfigurationName, remoteAddress) {
		}

		public RegisterUserServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
				base(binding, remoteAddress) {
		}

		public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
			return base.Channel.GetSessionUserContext(userId, password);
		}

		public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
			return base.Channel.GetPasswordUserContext(userId, password);
		}

		public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
			return base.Channel.GetGuestUserContext();
		}

		public string SendGuidToEmail(string email) {
			return base.Channel.SendGuidToEmail(email);
		}

		public void CreateAccount(string email, string password) {
			base.Channel.CreateAccount(email, password);
		}

		public bool AccountExists(string email) {
			return base.Channel.AccountExists(email);
		}

		public void NotifySuccessfulInstallation(string username) {
			base.Channel.NotifySuccessfulInstallation(username);
		}

		public void NotifyUnsuccessfulInstallation(string username, byte[] zippedLogFiles) {
			base.Channel.NotifyUnsuccessfulInstallation(username, zippedLogFiles);
		}
	}
}
