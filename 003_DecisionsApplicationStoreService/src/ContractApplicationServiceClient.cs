namespace Decisions.ApplicationStore.Service.AppStore
{
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using System.ServiceModel;
	using TorveNor;
	using TorveNor.ServiceLayer;
	using TorveNor.Utilities;
	using TorveNor.Data;
	using TorveNor.Data.ORMapper;
	using TorveNor.ServiceLayer.Utilities;

	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThroughAttribute()]
	public class ContractApplicationServiceWCFClient : ClientBase<Decisions.ApplicationStore.Service.AppStore.IContractApplicationService>, Decisions.ApplicationStore.Service.AppStore.IContractApplicationService
	{
      
      public ContractApplicationServiceWCFClient()
      {
      }
      public ContractApplicationServiceWCFClient(string endpointConfigurationName) : 
        		base(endpointConfigurationName)
      {
      }
      
      public ContractApplicationServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
        		base(endpointConfigurationName, remoteAddress)
      {
      }

      public ContractApplicationServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
        		base(endpointConfigurationName, remoteAddress)
      {
      }
      
      public ContractApplicationServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
        		base(binding, remoteAddress)
      {
      }
      
		public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
		{
			return this.Channel.GetSessionUserContext(userId, password);
		}

		public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
			return this.Channel.GetPasswordUserContext(userId, password);
		}

		public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
			return this.Channel.GetGuestUserContext();
		}

    public bool Exists (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string id)
    {
			return this.Channel.Exists(
				userContext,
				id);
    }
    
    public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetByFolderID (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string folderID)
    {
			return this.Channel.GetByFolderID(
				userContext,
				folderID);
    }
    
    public Decisions.ApplicationStore.Service.AppStore.ContractApplication GetByID (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string id)
    {
			return this.Channel.GetByID(
				userContext,
				id);
    }
    
    public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetAll (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
			return this.Channel.GetAll(
				userContext);
    }
    
    public void Save (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			Decisions.ApplicationStore.Service.AppStore.ContractApplication entity)
    {
			this.Channel.Save(
				userContext,
				entity);
    }
    
    public void Delete (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string id)
    {
			this.Channel.Delete(
				userContext,
				id);
    }
    
    public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] Search (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string searchFor,
			TorveNor.Data.ORMapper.QueryMatchType matchType)
    {
			return this.Channel.Search(
				userContext,
				searchFor,
				matchType);
    }
    
    public string AddContractApplication (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext auc,
			string contractFolderId,
			string applicationFolderId)
    {
			return this.Channel.AddContractApplication(
				auc,
				contractFolderId,
				applicationFolderId);
    }
    
    public Decisions.ApplicationStore.Service.AppStore.ContractApplication GetContractApplication (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string contractFolderId,
			string applicationFolderId)
    {
			return this.Channel.GetContractApplication(
				userContext,
				contractFolderId,
				applicationFolderId);
    }
    
    public Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetContractApplications (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string contractFolderId)
    {
			return this.Channel.GetContractApplications(
				userContext,
				contractFolderId);
    }
    
    public void SetContractApplications (
			TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
			string contractFolderId,
			string[] applicationNames)
    {
			this.Channel.SetContractApplications(
				userContext,
				contractFolderId,
				applicationNames);
    }
    
}

	public class ContractApplicationServiceClient
	{
		private TorveNor.Log log = new TorveNor.Log("ContractApplicationServiceClient");


		private string url = null;


		public virtual string Url
		{
			get{return url;}
			set{url = value;}
		}


		private System.ServiceModel.Channels.Binding binding = null;


		public virtual System.ServiceModel.Channels.Binding Binding
		{
			get{return binding;}
			set{binding = value;}
		}

		private static void CloseService(Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service)
		{
			ICommunicationObject channel = service as ICommunicationObject;
			if (channel == null)
				return;
			try
			{
				if (channel.State == CommunicationState.Faulted)
					channel.Abort();
				else
					channel.Close();
			}
			catch (Exception)
			{
				channel.Abort();
			}
		}

		#region Client

		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetSessionUserContext");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetSessionUserContext(userId, password);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetPasswordUserContext");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetPasswordUserContext(userId, password);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetGuestUserContext");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetGuestUserContext();
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}


			
		public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Exists");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Exists] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.Exists(userContext, id);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}
    

		public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByFolderID");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetByFolderID(userContext, folderID);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}
    

		public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByID");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetByID] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetByID(userContext, id);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}
    

		public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetAll");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAll] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetAll(userContext);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

    
		public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ContractApplication entity)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Save");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Save] calling");
				ClientsProfiler.CallingApi(apiKey);
				service.Save(userContext, entity);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

    
		public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Delete");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Delete] calling");
				ClientsProfiler.CallingApi(apiKey);
				service.Delete(userContext, id);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

    
		public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Search");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Search] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.Search(userContext, searchFor, matchType);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}
    

		public virtual string AddContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext auc, string contractFolderId, string applicationFolderId)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "AddContractApplication");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [AddContractApplication] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.AddContractApplication(auc, contractFolderId, applicationFolderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddContractApplication] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddContractApplication] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

		public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication GetContractApplication(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string applicationFolderId)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplication");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetContractApplication] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetContractApplication(userContext, contractFolderId, applicationFolderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetContractApplication] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetContractApplication] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

		public virtual Decisions.ApplicationStore.Service.AppStore.ContractApplication[] GetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplications");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetContractApplications] calling");
				ClientsProfiler.CallingApi(apiKey);
				return service.GetContractApplications(userContext, contractFolderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetContractApplications] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetContractApplications] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

		public virtual void SetContractApplications(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string contractFolderId, string[] applicationNames)
		{
		  // profile start
      string apiKey = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "SetContractApplications");
		
		  // client side
			System.ServiceModel.Channels.Binding useBinding;
			string useUrl;
			Decisions.ApplicationStore.Service.AppStore.IContractApplicationService service = null;
			if (Binding == null)
				useBinding = TorveNor.ServiceClientFactory.Binding;
			else
				useBinding = Binding;
			if (Url == null)
				useUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractApplicationService";
			else
				useUrl = Url;
			service = new Decisions.ApplicationStore.Service.AppStore.ContractApplicationServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime methodStart = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [SetContractApplications] calling");
				ClientsProfiler.CallingApi(apiKey);
				service.SetContractApplications(userContext, contractFolderId, applicationNames);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetContractApplications] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SetContractApplications] [END] : " + Math.Round(DateTime.Now.Subtract(methodStart).TotalSeconds, 2) + "s");
				CloseService(service);
        ClientsProfiler.Done(apiKey);
			}
		}

		#endregion
	}
}
