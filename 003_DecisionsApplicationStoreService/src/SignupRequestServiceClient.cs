using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public class SignupRequestServiceClient
    {

    	TorveNor.Log log = new TorveNor.Log("SignupRequestServiceClient");

        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }

        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }
    
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSessionUserContext");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetSessionUserContext( userId,  password);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetSessionUserContext] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetPasswordUserContext");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetPasswordUserContext( userId,  password);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetPasswordUserContext] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetGuestUserContext");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetGuestUserContext();
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetGuestUserContext] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Exists");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Exists] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.Exists( userContext,  id);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [Exists] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [Exists] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByFolderID");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetByFolderID( userContext,  folderID);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetByFolderID] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByID");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetByID( userContext,  id);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetByID] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetAll");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetAll( userContext);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetAll] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest entity) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Save");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Save] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				client.Save( userContext,  entity);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [Save] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [Save] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Delete");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Delete] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				client.Delete( userContext,  id);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [Delete] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [Delete] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Search");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Search] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.Search( userContext,  searchFor,  matchType);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [Search] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [Search] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual System.String CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request, System.String[] applications) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateSignupRequest");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSignupRequest] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.CreateSignupRequest( userContext,  request,  applications);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [CreateSignupRequest] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateSignupRequest] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String requestId) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSignupRequest");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSignupRequest] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				return client.GetSignupRequest( userContext,  requestId);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [GetSignupRequest] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSignupRequest] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String requestId, System.Boolean isAvailable) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "SetSignupRequestAvailability");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [SetSignupRequestAvailability] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				client.SetSignupRequestAvailability( userContext,  requestId,  isAvailable);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [SetSignupRequestAvailability] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetSignupRequestAvailability] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentForRequest");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateAssignmentForRequest] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				client.CreateAssignmentForRequest( userContext,  request);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [CreateAssignmentForRequest] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateAssignmentForRequest] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}
		
		public virtual void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request) {
                var _apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentWhenRequestExpired");
		
			var _binding = Binding ?? TorveNor.ServiceClientFactory.Binding;
			var _url = Url ?? TorveNor.ServiceClientFactory.BaseUrl + "SignupRequestService";

			var client = new SignupRequestServiceWCFClient(  _binding,  new System.ServiceModel.EndpointAddress(_url));
			
			var _start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateAssignmentWhenRequestExpired] calling");
				TorveNor.ClientsProfiler.CallingApi(_apiCall);
				client.CreateAssignmentWhenRequestExpired( userContext,  request);
			}
		    catch (Exception _ex)
		    {
		        log.LogError(null, _ex, "[CLIENT] [CreateAssignmentWhenRequestExpired] error calling");
		        throw;
		    }
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateAssignmentWhenRequestExpired] [END] : "+Math.Round((DateTime.Now - _start).TotalSeconds, 2)+"s");
				CloseClient(client);
				TorveNor.ClientsProfiler.Done(_apiCall);
			}
		}

				private string url;

        private System.ServiceModel.Channels.Binding binding;

        private static void CloseClient(SignupRequestServiceWCFClient client)
        {
            try
            {
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }
    }

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class SignupRequestServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ApplicationStore.Service.AppStore.ISignupRequestService>, Decisions.ApplicationStore.Service.AppStore.ISignupRequestService {
	public SignupRequestServiceWCFClient() {
	}
	
	public SignupRequestServiceWCFClient(string endpointConfigurationName) : 
			base(endpointConfigurationName) {
	}
	
	public SignupRequestServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
			base(endpointConfigurationName, remoteAddress) {
	}
	
	public SignupRequestServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
			base(endpointConfigurationName, remoteAddress) {
	}
	
	public SignupRequestServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
	
	public System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
		return base.Channel.Exists(userContext, id);
	}
	
	public Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID) {
		return base.Channel.GetByFolderID(userContext, folderID);
	}
	
	public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
		return base.Channel.GetByID(userContext, id);
	}
	
	public Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
		return base.Channel.GetAll(userContext);
	}
	
	public void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest entity) {
		base.Channel.Save(userContext, entity);
	}
	
	public void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id) {
		base.Channel.Delete(userContext, id);
	}
	
	public Decisions.ApplicationStore.Service.AppStore.SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType) {
		return base.Channel.Search(userContext, searchFor, matchType);
	}
	
	public System.String CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request, System.String[] applications) {
		return base.Channel.CreateSignupRequest(userContext, request, applications);
	}
	
	public Decisions.ApplicationStore.Service.AppStore.SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String requestId) {
		return base.Channel.GetSignupRequest(userContext, requestId);
	}
	
	public void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String requestId, System.Boolean isAvailable) {
		base.Channel.SetSignupRequestAvailability(userContext, requestId, isAvailable);
	}
	
	public void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request) {
		base.Channel.CreateAssignmentForRequest(userContext, request);
	}
	
	public void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request) {
		base.Channel.CreateAssignmentWhenRequestExpired(userContext, request);
	}
}
}
