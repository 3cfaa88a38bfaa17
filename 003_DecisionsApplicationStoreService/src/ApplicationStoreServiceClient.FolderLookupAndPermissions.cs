/*
 * Forwards folder lookup, folder creation and folder permission requests to the remote application
 * store service over WCF, using one proxy per request. Each method picks a binding and an endpoint
 * from the instance's Binding and Url properties, falling back to ServiceClientFactory when either
 * is null. It then builds a fresh ApplicationStoreServiceWCFClient and calls the operation of the
 * same name with its arguments unchanged. Around that call it registers the call with
 * ClientsProfiler, writes debug log lines at the start and end, and logs and rethrows any
 * exception. In a finally block it marks the profiler entry done and closes the proxy, so no proxy
 * or result is kept between calls.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Contracts;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;


namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// Returns the service's folder for a parent folder ID and child name exactly as received.
		/// This wrapper adds no null check, caching or retry, so the service alone decides what a
		/// missing folder yields.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(AbstractUserContext userContext,string parentFolderId,string folderName)
		{
			// The profiler entry is keyed by the contract's full name plus the operation name. It
			// is created before the try so that the finally block can pass it to
			// ClientsProfiler.Done. If building the endpoint or proxy below throws, that happens
			// outside the try, so neither Done nor CloseClient runs for this entry.
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByParentIDAndName");
			// An instance Binding, when set, wins over the factory default. It is read again on
			// every call, so changing it affects only later requests.
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			// The default address is ServiceClientFactory.BaseUrl with the service name appended
			// directly and no separator inserted, so BaseUrl must already end in one. A non-null
			// Url is used whole and must itself point at this service's endpoint.
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			// A new proxy is built for each request and never reused, so calls share no channel
			// state. EndpointAddress throws here, outside the try, if the url is not a valid
			// absolute URI.
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			// Wall-clock start time for the duration logged in the finally block. DateTime.Now
			// follows local clock adjustments, so the logged figure can be off if the clock moves
			// during the call.
			DateTime timeStart = DateTime.Now;
			try 
			{
				// Logged before the profiler is told the call is starting. If CallingApi throws,
				// the catch below logs and rethrows that exception like a service failure.
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
				// Marks the entry as in progress only after the proxy exists, so timing in the
				// profiler covers the remote call and not proxy construction.
				ClientsProfiler.CallingApi(apiCall);
				// The return value is fully received before the finally block runs, so the proxy
				// is closed only after the reply has been read.
				return client.GetFolderByParentIDAndName(userContext,parentFolderId,folderName);
			} 
			catch(Exception ex) 
			{ 
				// The failure is logged here with the operation name. A caller that also logs
				// caught exceptions will record the same failure twice.
				log.LogError(null, ex,"[CLIENT] [GetFolderByParentIDAndName] error calling");
				// A bare throw rethrows the same exception object with its stack trace intact, so
				// callers see the original communication or service fault rather than a wrapped
				// one.
				throw;
			} 
			finally 
			{
				// Runs on success and on failure alike. Elapsed seconds are rounded to two places,
				// so a call taking 1.2371 seconds is logged as 1.24s and one under 0.005 seconds
				// as 0s.
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				// Closes the profiler entry opened by CreateApiCall whether or not the call threw,
				// keeping starts and completions paired.
				ClientsProfiler.Done(apiCall);
				// Closing comes last, after logging and profiling, and receives the proxy through
				// its interface type.
				CloseClient(client);
			}
		}
		/// <summary>
		/// Asks the service whether a child with this name exists under the parent. Only a bool
		/// crosses the wire, not a folder object as in GetFolderByParentIDAndName.
		/// </summary>
		public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext,string parentFolderId,string folderName)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ExistsFolderByParentIDAndName");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
				ClientsProfiler.CallingApi(apiCall);
				// A false answer and a failure are distinct outcomes: transport or service faults
				// surface as exceptions through the catch below, never as false.
				return client.ExistsFolderByParentIDAndName(userContext,parentFolderId,folderName);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [ExistsFolderByParentIDAndName] error calling");
				throw;
			} 
			finally 
			{
				// The duration covers proxy use and the remote check only, not the proxy
				// construction that happened before timeStart was taken.
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Looks up a folder at root level by name alone, so unlike the parent-based lookup there
		/// is no parent ID to supply. The name is forwarded as given, with no trimming or case
		/// change.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(AbstractUserContext userContext,string folderName)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolderByName");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Whatever the service returns for an unknown name reaches the caller unchanged.
				return client.GetRootFolderByName(userContext,folderName);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetRootFolderByName] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Resolves a folder from a single path string in one request. The path is passed through
		/// untouched, so its separators and format must be whatever the service expects.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(AbstractUserContext userContext,string folderPath)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPath");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// No path normalization happens on this side, so two spellings of one path are two
				// different requests.
				return client.GetFolderByPath(userContext,folderPath);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetFolderByPath] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same path lookup as GetFolderByPath but through a separate service operation whose name
		/// ties the result to access. The wrapper itself checks nothing and relies on userContext
		/// being forwarded to the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext,string folderPath)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPathIfHaveAccess");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				ClientsProfiler.CallingApi(apiCall);
				// userContext is the only thing that identifies whose access is checked, so
				// passing another user's context changes the answer.
				return client.GetFolderByPathIfHaveAccess(userContext,folderPath);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Returns the service's single bool for the path and user context. Any combining of
		/// existence and access into one answer happens remotely, not in this method.
		/// </summary>
		public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext,string folderPath)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "VerifyFolderPathExistsAndHaveAccess");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				ClientsProfiler.CallingApi(apiCall);
				// As with ExistsFolderByParentIDAndName, a failed call throws instead of returning
				// false, so false always comes from the service's own reply.
				return client.VerifyFolderPathExistsAndHaveAccess(userContext,folderPath);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Returns the SubFolderData array straight from the service reply. The wrapper does not
		/// replace a null reply with an empty array, so callers must handle both.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(AbstractUserContext userContext,string path)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersByPath");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
				ClientsProfiler.CallingApi(apiCall);
				// The parameter here is named path rather than folderPath, but it is forwarded the
				// same way, unchanged.
				return client.GetFoldersByPath(userContext,path);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetFoldersByPath] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Creates a top-level folder, passing the caller-chosen folderId, name and behavior type
		/// string through, and returns the string the service replies with. Nothing here checks
		/// that the ID is new or that the behavior type is recognized.
		/// </summary>
		public virtual string CreateRootFolder(AbstractUserContext userContext,string folderId,string name,string folderBehaviorType)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateRootFolder");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Argument order matches the contract: folderId, then name, then
				// folderBehaviorType. All three are strings, so a swapped pair still compiles.
				return client.CreateRootFolder(userContext,folderId,name,folderBehaviorType);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [CreateRootFolder] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Same as CreateRootFolder with one extra parentFolderId, placed last after
		/// folderBehaviorType. Every argument is a string, so mixing up folderId and parentFolderId
		/// would compile and only fail or misbehave at the service.
		/// </summary>
		public virtual string CreateSubFolder(AbstractUserContext userContext,string folderId,string name,string folderBehaviorType,string parentFolderId)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateSubFolder");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Forwarded in contract order with parentFolderId last. The parent must already
				// exist on the service side, and this client does not check for it.
				return client.CreateSubFolder(userContext,folderId,name,folderBehaviorType,parentFolderId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [CreateSubFolder] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Void operations like this one report failure only by exception. A normal return means
		/// the service call completed without a fault.
		/// </summary>
		public virtual void AddAccountPermission(AbstractUserContext userContext,string folderId,string accountId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddAccountPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// The permission enum value is sent as given. Any merge with an existing entry for
				// the account is decided by the service.
				client.AddAccountPermission(userContext,folderId,accountId,permissionType);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [AddAccountPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of AddAccountPermission with the same argument shape, where groupId
		/// takes the place of accountId.
		/// </summary>
		public virtual void AddGroupPermission(AbstractUserContext userContext,string folderId,string groupId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddGroupPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Because both IDs are plain strings, passing an account ID here instead of a
				// group ID is not caught at compile time.
				client.AddGroupPermission(userContext,folderId,groupId,permissionType);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [AddGroupPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Takes no permission value, only the folder and the account whose entry is removed. Any
		/// outcome for an account with no entry is decided by the service.
		/// </summary>
		public virtual void RevokeAccountPermission(AbstractUserContext userContext,string folderId,string accountId)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeAccountPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Like the other void operations, success is signaled only by returning without an
				// exception.
				client.RevokeAccountPermission(userContext,folderId,accountId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [RevokeAccountPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Group counterpart of RevokeAccountPermission, forwarding folderId and groupId unchanged.
		/// </summary>
		public virtual void RevokeGroupPermission(AbstractUserContext userContext,string folderId,string groupId)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RevokeGroupPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				client.RevokeGroupPermission(userContext,folderId,groupId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [RevokeGroupPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Set and Add variants take the same parameters and differ only in the service operation
		/// they call. How an existing entry is replaced or combined is decided remotely.
		/// </summary>
		public virtual void SetAccountPermission(AbstractUserContext userContext,string folderId,string accountId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Nothing is returned, so callers that need the resulting permission must read it
				// back with GetAccountPermission or GetAccountEffectivePermission.
				client.SetAccountPermission(userContext,folderId,accountId,permissionType);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [SetAccountPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Group form of SetAccountPermission. The permission value reaches the service untouched.
		/// </summary>
		public virtual void SetGroupPermission(AbstractUserContext userContext,string folderId,string groupId,TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Each call opens its own proxy, so setting several group permissions makes one
				// round trip per call.
				client.SetGroupPermission(userContext,folderId,groupId,permissionType);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [SetGroupPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Gets the permission for the account, if present
		/// </summary>
		/// <param name="folderId">the ID of the folder in question</param>
		/// <param name="accountId">the account in question</param>
		/// <returns>the permission, or null if not present</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(AbstractUserContext userContext,string folderId,string accountId)
		{
			// The service's reply is passed through without mapping, so the case where no
			// permission is stored reaches the caller exactly as the service encodes it.
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// Reads only the account's own stored entry. Group-derived permission is returned
				// by GetAccountEffectivePermission instead.
				return client.GetAccountPermission(userContext,folderId,accountId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetAccountPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Gets the permission that the account effectively has, NOT ACCOUNTING FOR ACCESS RULES.  This should really be solely used to determine the permissions that will be granted when calling SetAccountPermission.  The effective permissions of an account is the account's own permissions OR the group permissions -- the access rules limit this.
		/// </summary>
		/// <param name="folderId">the ID of the folder in question</param>
		/// <param name="accountId">the account ID</param>
		/// <returns>the permission that is effectively granted</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext,string folderId,string accountId)
		{
			// Uses the same wrapper steps as GetAccountPermission but calls a different service
			// operation. The effective permission described above is computed remotely, not in
			// this client.
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// The result is returned as received, with no local combining of account and group
				// entries.
				return client.GetAccountEffectivePermission(userContext,folderId,accountId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetAccountEffectivePermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Gets the permission for the group, if present
		/// </summary>
		/// <param name="folderId">the ID of the folder in question</param>
		/// <param name="groupId">the group in question</param>
		/// <returns>the permission, or null if not present</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(AbstractUserContext userContext,string folderId,string groupId)
		{
			// Reads the group's own stored entry for the folder, with the same pass-through
			// handling of the reply as GetAccountPermission.
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// No fallback is applied here, so the caller receives the service's answer
				// unchanged.
				return client.GetGroupPermission(userContext,folderId,groupId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetGroupPermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				CloseClient(client);
			}
		}
		/// <summary>
		/// Gets the permission effectively granted for the given group, NOT ACCOUNTING FOR ACCESS RULES
		/// </summary>
		/// <param name="folderId">the ID of the folder in question</param>
		/// <param name="groupId">the group to check permissions for</param>
		/// <returns>the permission this group has effectively been granted</returns>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext,string folderId,string groupId)
		{
			// Group counterpart of GetAccountEffectivePermission. The effective value is produced
			// by the service, and this method only transports it.
			var apiCall = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermission");
			System.ServiceModel.Channels.Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeStart = DateTime.Now;
			try 
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
				ClientsProfiler.CallingApi(apiCall);
				// The reply is returned without caching, so two calls can differ if permissions
				// change on the service in between.
				return client.GetGroupEffectivePermission(userContext,folderId,groupId);
			} 
			catch(Exception ex) 
			{ 
				log.LogError(null, ex,"[CLIENT] [GetGroupEffectivePermission] error calling");
				throw;
			} 
			finally 
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateTime.Now - timeStart).TotalSeconds,2) + "s");
				ClientsProfiler.Done(apiCall);
				// As in every method above, the proxy is closed in finally so that a faulted call
				// does not leave it open.
				CloseClient(client);
			}
		}
	}
}
