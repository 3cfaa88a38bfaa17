#if SILVERLIGHT

namespace Decisions.ApplicationStore.Service.AppStore
{

	/// <summary>
	/// A service client
	/// </summary>
	public partial class ApplicationStoreServiceClient
	{
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEnabledRootNodeFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
				return proxy.EndGetAllEnabledRootNodeFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder[] GetAllEnabledSpecialRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEnabledSpecialRootNodeFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetAllEnabledSpecialRootNodeFolders(userContext, null, null);
				return proxy.EndGetAllEnabledSpecialRootNodeFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetAllEnabledSpecialRootNodeFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolderInfo");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetSubFolderInfo(userContext, folderId, null, null);
				return proxy.EndGetSubFolderInfo(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderPath");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetFolderPath(userContext, folderId, null, null);
				return proxy.EndGetFolderPath(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		/// <summary>
		/// Gets folder summary - Top Folders and their immediate children
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummary");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetFolderSummary(userContext, folderID, null, null);
				return proxy.EndGetFolderSummary(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		/// <summary>
		/// Gets folder summary - Top Folders and their immediate children
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummary");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetFolderStateSummary(userContext, folderID, null, null);
				return proxy.EndGetFolderStateSummary(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		/// <summary>
		/// Gets folder summary - Top Folders and their immediate children
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummaryByVisibility");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return proxy.EndGetFolderSummaryByVisibility(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		/// <summary>
		/// Gets folder summary - Top Folders and their immediate children
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummaryByVisibility");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return proxy.EndGetFolderStateSummaryByVisibility(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllMyFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetAllMyFolders(userContext, null, null);
				return proxy.EndGetAllMyFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllFoldersByAccountId");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
				return proxy.EndGetAllFoldersByAccountId(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetRootFolders(userContext, null, null);
				return proxy.EndGetRootFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetMyRootFolders(userContext, null, null);
				return proxy.EndGetMyRootFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFoldersForTree");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetMyRootFoldersForTree(userContext, null, null);
				return proxy.EndGetMyRootFoldersForTree(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetSubFolders(userContext, id, null, null);
				return proxy.EndGetSubFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchSubFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
				return proxy.EndSearchSubFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchForSameFolderBehaviorType");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
				return proxy.EndSearchForSameFolderBehaviorType(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFoldersForTree");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetSubFoldersForTree(userContext, id, null, null);
				return proxy.EndGetSubFoldersForTree(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}

		public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
		{
			string profileHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetParentFolders");
		    System.ServiceModel.Channels.Binding binding;
		    if (this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
		    else
				binding = this.Binding;
		    string url;
			if (this.Url == null)
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
		    else
				url = this.Url;

		    IApplicationStoreService proxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
		    System.DateTime dtStart = System.DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");

				TorveNor.ClientsProfiler.CallingApi(profileHandle);
				System.IAsyncResult async = proxy.BeginGetParentFolders(userContext, id, null, null);
				return proxy.EndGetParentFolders(async);
			}
			catch(System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
				throw;
			}
		    finally
		    {
		        log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + System.Math.Round((System.DateTime.Now - dtStart).TotalSeconds, 2) + "s");

		        TorveNor.ClientsProfiler.Done(profileHandle);
		    }
		}
    }
}

#endif
