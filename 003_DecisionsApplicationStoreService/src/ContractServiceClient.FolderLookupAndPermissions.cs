using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Contracts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.DataTypes;


namespace Decisions.ApplicationStore.Service.AppStore
{
	/// <summary>
	/// Interface to call the 'services' available in the ContractService dll
	/// </summary>
	public partial class ContractServiceClient
	{

		/// <summary>
		/// Gets the folder directly under the specified parent folder with the specified folder name.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="parentFolderId">Specifies the parent folder to look in.</param>
		/// <param name="folderName">The name of the folder you are trying to get.</param>
		/// <returns></returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
		{
		    // The profiler call id is created before the try, so if CreateApiCall throws, neither
		    // the error log nor Done runs for this call.
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderByParentIDAndName");
            // The instance Binding, when set, wins over the shared factory binding; leaving it
            // null makes every method here follow ServiceClientFactory.Binding as it is at call
            // time.
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			// With no instance Url, the endpoint is the factory BaseUrl with "ContractService"
			// appended directly, so BaseUrl must already end with a separator; for example a
			// BaseUrl ending in "/services/" yields ".../services/ContractService".
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			// A new WCF client object is built on every call and is never closed or reused here,
			// so each call pays channel setup and nothing carries between calls.
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			// The start time is taken after the client is built, so the logged duration leaves out
			// client construction.
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// The service result is returned as is, including null when no folder matches.
				return  client.GetFolderByParentIDAndName(userContext,  parentFolderId,  folderName );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling" );
				// The bare throw rethrows the original exception with its stack unchanged; callers
				// see the service fault or communication error itself, logged once here.
				throw;
			} 
			finally {
				// Elapsed time uses DateTime.Now, so a clock change during the call skews the
				// figure; it is rounded to two decimals, so a 1.234 second call logs "1.23s".
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                // Done runs in finally, so every id that reached the try is closed whether the
                // call returned or threw.
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Checks if a folder already exists in a parent folder with a given folder name.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="parentFolderId">Specifies the parent folder to look in.</param>
		/// <param name="folderName">The name of the folder you are trying to check existence.</param>
		/// <returns>True if the folder exists, false otherwise</returns>
		virtual public System.Boolean ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderName)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Reports existence only; a true result does not imply the caller can open the
				// folder.
				return  client.ExistsFolderByParentIDAndName(userContext,  parentFolderId,  folderName );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets a folder from root with the specified name.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderName">The name of the folder you are trying to get.</param>
		/// <returns>The folder</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderName)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// The name is looked up only among root folders, not at any depth.
				return  client.GetRootFolderByName(userContext,  folderName );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the folder found at a specified path.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderPath">The folder path - This is assumed to start from the root folder.</param>
		/// <returns>The folder if found, null otherwise.</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderByPath");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// The path is taken from the root; null comes back when nothing is found at it.
				return  client.GetFolderByPath(userContext,  folderPath );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the folder found at a specified path. Returns null if invalid path or do not have access to view permissions on any folders found along the path
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderPath">The folder path - This is assumed to start from the root folder.</param>
		/// <returns>The folder if found and has access, null otherwise.</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Null here covers both an invalid path and a folder the user cannot view on the
				// way down, so the two cases cannot be told apart from the result.
				return  client.GetFolderByPathIfHaveAccess(userContext,  folderPath );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Checks whether a folder exists at a specified path and can be accessed.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderPath">The folder path - This is assumed to start from the root folder.</param>
		/// <returns>True if the folder is found and has access, false otherwise.</returns>
		virtual public System.Boolean VerifyFolderPathExistsAndHaveAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderPath)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Gives the same test as GetFolderByPathIfHaveAccess as a boolean, without
				// returning the folder.
				return  client.VerifyFolderPathExistsAndHaveAccess(userContext,  folderPath );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets the folder directly under the specified path.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="path">The folder path</param>
		/// <returns>The folder if exists in a specified path.</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Returns the folders directly under the path rather than the folder at the path
				// itself.
				return  client.GetFoldersByPath(userContext,  path );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Creates a new root folder in the database with the provided parameter values.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="name">The name</param>
		/// <param name="folderBehaviorType">Indicates the type of behavior processing for the folder.</param>
		/// <returns>A string indicating the id of the folder. Throws an exception if there are any issues while creating the folder (with the exception containing the error reason).</returns>
		virtual public System.String CreateRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateRootFolder");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Any failure to create the folder comes back as an exception carrying the reason;
				// the returned string is the id of the new folder.
				return  client.CreateRootFolder(userContext,  folderId,  name,  folderBehaviorType );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateRootFolder] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Creates a new subfolder in the database with the provided parameter values.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="name">The name</param>
		/// <param name="folderBehaviorType">Indicates the type of behavior processing for the folder.</param>
		/// <param name="parentFolderId">The parent folder. Folderid.</param>
		/// <returns>A string indicating the id of the folder. Throws an exception if there are any issues while creating the folder (with the exception containing the error reason).</returns>
		virtual public System.String CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// The parent id goes last, after the folder behavior type, matching the service
				// contract's order; swapping string arguments here would not be caught at compile
				// time.
				return  client.CreateSubFolder(userContext,  folderId,  name,  folderBehaviorType,  parentFolderId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateSubFolder] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Adds the permission only if no current permission exists (for the specified folder/account).
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="accountId"></param>
		/// <param name="permissionType">The permission type to set</param>
		virtual public void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				 // Only adds when the folder has no permission for this account yet; an existing
				 // permission is left as it was, so use SetAccountPermission to change one.
				 client.AddAccountPermission(userContext,  folderId,  accountId,  permissionType );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [AddAccountPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Adds the permission only if no current permission exists (for the specified folder/group).
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="groupId"></param>
		/// <param name="permissionType">The permission type to set</param>
		virtual public void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				 // Only adds when the folder has no permission for this group yet; an existing
				 // permission is left as it was, so use SetGroupPermission to change one.
				 client.AddGroupPermission(userContext,  folderId,  groupId,  permissionType );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [AddGroupPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Revokes the permission for a particular account (for the specified folder/account).
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="accountId"></param>
		virtual public void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				 // Removes the permission assigned to this account on the folder; no permission
				 // type is passed because whatever is assigned is revoked.
				 client.RevokeAccountPermission(userContext,  folderId,  accountId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [RevokeAccountPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Revokes the permission for a particular group (for the specified folder/group).
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="groupId"></param>
		virtual public void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RevokeGroupPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				 // Removes the permission assigned to this group on the folder; no permission type
				 // is passed because whatever is assigned is revoked.
				 client.RevokeGroupPermission(userContext,  folderId,  groupId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [RevokeGroupPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Sets an account permissions to a specific permission. If the account permission exists, it is updated. If no account permission exists, one is created.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="accountId"></param>
		/// <param name="permissionType">The permission type to set</param>
		virtual public void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetAccountPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				 // Updates an existing account permission or creates one, so repeating the call
				 // with the same value leaves the same state.
				 client.SetAccountPermission(userContext,  folderId,  accountId,  permissionType );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [SetAccountPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Sets an group permission to a specific permission. If the group permission exists, it is updated. If no group permission exists, one is created.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="groupId"></param>
		/// <param name="permissionType">The permission type to set</param>
		virtual public void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetGroupPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				 // Updates an existing group permission or creates one, so repeating the call with
				 // the same value leaves the same state.
				 client.SetGroupPermission(userContext,  folderId,  groupId,  permissionType );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [SetGroupPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets an account's assigned permissions. Returns null if no permission is assigned
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="accountId"></param>
		/// <returns>The permission assigned for the user. Null, if no permission for the provided account..</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Null means no permission is assigned directly to the account; for the permission
				// that actually applies use GetAccountEffectivePermission.
				return  client.GetAccountPermission(userContext,  folderId,  accountId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetAccountPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets an account's assigned permissions, or if the account does not have an assigned permissions then its default permission.
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="accountId"></param>
		/// <returns>The effective permission assigned for the user: if the account does not have a permission assigned to it, then the account's default permission. Allow, if the account is system</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountEffectivePermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Falls back to the account's default permission when none is assigned, and gives
				// Allow for the system account.
				return  client.GetAccountEffectivePermission(userContext,  folderId,  accountId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets a group's assigned permissions. Returns null if no permission is assigned
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="groupId"></param>
		/// <returns>The permission assigned for the user. Null, if no permission for the provided group..</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupPermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Null means no permission is assigned directly to the group; for the permission
				// that actually applies use GetGroupEffectivePermission.
				return  client.GetGroupPermission(userContext,  folderId,  groupId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetGroupPermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}

		/// <summary>
		/// Gets a group's assigned permissions, or if the group does not have an assigned permissions then its default permission
		/// </summary>
		/// <param name="userContext"></param>
		/// <param name="folderId"></param>
		/// <param name="groupId"></param>
		/// <returns>The effective permission assigned for the group: if the group does not have a permission assigned to it, then the group's default permission.</returns>
		virtual public TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
		    string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupEffectivePermission");
            System.ServiceModel.Channels.Binding binding = this.Binding == null ? TorveNor.ServiceClientFactory.Binding : this.Binding ;
			string baseUrl = this.Url == null ?  TorveNor.ServiceClientFactory.BaseUrl + "ContractService" :this.Url ;
			IContractService client = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));	
			DateTime startTime = System.DateTime.Now;
			try {
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling" );
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
				// Falls back to the group's default permission when none is assigned.
				return  client.GetGroupEffectivePermission(userContext,  folderId,  groupId );
			} 
			catch (Exception e) {
				log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermission] error calling" );
				throw;
			} 
			finally {
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) +"s" );
                TorveNor.ClientsProfiler.Done(apiCallID);
                CloseClient(client);
			}
		}
	}
}
