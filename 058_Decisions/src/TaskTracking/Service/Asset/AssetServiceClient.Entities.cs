/*
 * Turns each asset-service operation into a blocking client call. Every method chooses a binding
 * and an endpoint address, builds a fresh WCF proxy, starts the operation with its Begin method
 * and then waits on the matching End method. Around that call each method registers the call with
 * TorveNor.ClientsProfiler and times it with DateUtilities.Now. It writes debug lines before and
 * after the call and an error line on failure, then rethrows the failure unchanged. No state is
 * kept between calls: the instance's Binding and Url are read afresh each time, so changing them
 * affects only later calls.
 */
namespace Decisions.TaskTracking.Service.Asset
{
	public partial class AssetServiceClient
	{
		/// <summary>
		/// Returns the accounts array exactly as EndGetAllUsersByPath produces it, with no
		/// filtering here, so a null or empty result reaches the caller unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			// The key returned here is the one later handed to CallingApi and Done, which ties
			// those three profiler calls to this single invocation.
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetAllUsersByPath");
			System.ServiceModel.Channels.Binding bindingToUse;
			// A null Binding on this instance falls back to the shared
			// ServiceClientFactory.Binding. A non-null instance binding always wins, and it is
			// read at the moment of the call.
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			// With no Url set, the endpoint is ServiceClientFactory.BaseUrl with "AssetService"
			// appended directly and no separator inserted, so BaseUrl must already end with
			// whatever separator the endpoint needs. A set Url is used verbatim and must name the
			// full service endpoint.
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			// A new proxy is constructed for every call, so calls made through one client instance
			// share no channel. The EndpointAddress is built from urlToUse here, before the try
			// block, so an exception at this point is not written to this method's error log.
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			// The start time is taken after the proxy exists. The reported duration therefore
			// covers the debug log, the profiler call and the remote round trip, but not proxy
			// construction.
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// Every line this method writes starts with "[CLIENT]" and the bracketed operation
				// name, so its start, error and [END] lines can be matched in the log.
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
				// CallingApi runs inside try, so once it has run, the Done call in finally follows
				// whether the remote call returns or throws.
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				// Begin starts the operation with no callback and no state object; nothing else
				// happens between Begin and End.
				System.IAsyncResult iar = proxy.BeginGetAllUsersByPath(userContext, path, null, null);
				// End blocks until the operation completes, which turns the Begin/End pair into a
				// synchronous call. A fault or communication failure from the service is thrown
				// from this line.
				return proxy.EndGetAllUsersByPath(iar);
			}
			catch (System.Exception exc) 
			{
				// Every exception from the try block is logged together with the exception object
				// before it leaves the method.
				log.LogError(null, exc, "[CLIENT] [GetAllUsersByPath] error calling");
				// A bare throw rethrows the original exception with its stack trace intact, so
				// callers see the service's error rather than a wrapped one.
				throw;
			}
			finally
			{
				// Elapsed time is written in seconds rounded to two decimal places; for example, a
				// call that took 1.23456 seconds logs "[END] : 1.23s". This line runs on success
				// and on failure alike.
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				// Done runs last in finally and closes the profiler entry opened by CreateApiCall,
				// using the same key.
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns the string array from EndGetAllUsersIDsByPath unchanged. userContext and path
		/// are forwarded without any client-side check, so null values are passed on for the
		/// service to handle.
		/// </summary>
		public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			// The operation name in the key is a literal string, not derived from the method.
			// Renaming this method leaves profiler entries under the old name unless this text is
			// changed too.
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetAllUsersIDsByPath");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetAllUsersIDsByPath(userContext, path, null, null);
				return proxy.EndGetAllUsersIDsByPath(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Forwards all its search filters to the service in one call and returns the header array.
		/// No filter is checked or defaulted here, so null dates, a null tags array or a null
		/// folderSearchType are sent as nulls.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"SearchEntities");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				// Arguments are passed by position. The four DateTime? filters share one type and
				// the four bool flags share another, so reordering them here would still compile
				// but would send values to the wrong filters.
				System.IAsyncResult iar = proxy.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
				return proxy.EndSearchEntities(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [SearchEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Takes the same filters as SearchEntities plus desiredResultCount, and returns
		/// PlatformEntityData rather than header data. The count is not validated, so zero or a
		/// negative number reaches the service unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"SearchPlatformEntity");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				// desiredResultCount follows folderSearchType and comes just before the null
				// callback and state. Its position must match the proxy's Begin signature.
				System.IAsyncResult iar = proxy.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
				return proxy.EndSearchPlatformEntity(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Resolves a SystemFolder value to an ID string through the service. The value is sent as
		/// given, with no mapping or lookup on this side.
		/// </summary>
		public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetSystemFolderID");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetSystemFolderID(userContext, systemFolder, null, null);
				return proxy.EndGetSystemFolderID(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Fetches the view data for folderID and passes actionTypes through as is; a null or empty
		/// array is forwarded without substitution.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetFolderViewData");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
				return proxy.EndGetFolderViewData(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally
			{
				// Because the timing line sits in finally, a failed GetFolderViewData still logs
				// how long it ran before failing.
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns a single header from EndGetEntityByID. This method adds no check of its own on
		/// the result, so whatever the service returns for an unknown ID reaches the caller
		/// directly.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetEntityByID");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetEntityByID(userContext, entityID, null, null);
				return proxy.EndGetEntityByID(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally
			{
				// The [END] line is written before the caller receives the header, since finally
				// completes before the method returns its value.
				log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Sends the whole entityID array in one Begin/End round trip rather than one call per ID.
		/// The returned array is not filtered here, and duplicates or nulls in the input are not
		/// removed first.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetEntitiesEnsuringPermission");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
				return proxy.EndGetEntitiesEnsuringPermission(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns the EntitySearchReturn for one folder. typeNames and desiredCount are passed
		/// through unchanged, so any limit on result size comes from how the service reads
		/// desiredCount.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetEntitiesForFolder");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
				// The proxy instance built for this call is used only for this Begin/End pair and
				// is not kept on the client.
				return proxy.EndGetEntitiesForFolder(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Works like GetEntitiesForFolder but also forwards elementTypes. The types and
		/// elementTypes arrays are sent separately and are neither merged nor checked here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
				return proxy.EndGetElementRegistrationEntitiesForFolder(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns an untyped object array, so callers must cast each element. The runtime types of
		/// the elements are whatever the service reply deserializes to for typeName.
		/// </summary>
		public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetTypeEntities");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetTypeEntities(userContext, typeName, null, null);
				return proxy.EndGetTypeEntities(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns the bool from EndHasSubFoldersInTree. Failures are rethrown rather than turned
		/// into false, so a false result here always comes from the service reply.
		/// </summary>
		public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"HasSubFoldersInTree");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginHasSubFoldersInTree(userContext, folderId, null, null);
				return proxy.EndHasSubFoldersInTree(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Looks up an action by its unique name and returns it as BaseActionType. A caller that
		/// needs a more specific action type must cast the result.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string actionUniqueName)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetActionByUniqueName");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
				return proxy.EndGetActionByUniqueName(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Takes only the user context, so the Begin call receives the context followed directly by
		/// the null callback and null state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"GetMyRecentFolders");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginGetMyRecentFolders(userContext, null, null);
				return proxy.EndGetMyRecentFolders(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				// Even for this single-argument call, the [END] line and Done both run from
				// finally, so the profiler entry is closed on failure too.
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns the string produced by the service's Create. The parameter here is named context
		/// rather than userContext, but it is forwarded in the same first position.
		/// </summary>
		public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, AssetData data)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"Create");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				// name, description and parentFolderID are all strings and are passed by position.
				// Swapping any two of them would compile but would create the asset with mixed-up
				// fields.
				System.IAsyncResult iar = proxy.BeginCreate(context, name, description, parentFolderID, data, null, null);
				return proxy.EndCreate(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Create] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
		/// <summary>
		/// Returns the AssetData for folderEntityID as deserialized from the service reply. Each
		/// call builds its own proxy, so a FetchData made right after Create on the same client
		/// uses a separate channel.
		/// </summary>
		public virtual AssetData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string ___apiCallKey =  TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.TaskTracking.Service.Asset.IAssetService", @"FetchData");
			System.ServiceModel.Channels.Binding bindingToUse;
			if ((this.Binding == null)) bindingToUse = TorveNor.SL.ServiceClientFactory.Binding; else bindingToUse = this.Binding;
			string urlToUse;
			if ((this.Url == null)) urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "AssetService"; else urlToUse = this.Url;
			Decisions.TaskTracking.Service.Asset.IAssetService proxy =new Decisions.TaskTracking.Service.Asset.AssetServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime ___now =  TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiCallKey);
				System.IAsyncResult iar = proxy.BeginFetchData(context, folderEntityID, null, null);
				// No local copy or caching of the AssetData is made, so every FetchData call is a
				// full round trip to the service.
				return proxy.EndFetchData(iar);
			}
			catch (System.Exception exc) 
			{
				log.LogError(null, exc, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				// The closing timing line and Done run whether FetchData returns or throws, as in
				// every method here.
				log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - ___now).TotalSeconds), 2) + "s");
				TorveNor.ClientsProfiler.Done(___apiCallKey);
			}
		}
	}
}
