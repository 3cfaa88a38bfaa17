/*
 * Wraps operations of a remote WCF service contract behind plain synchronous methods, one method
 * per operation. Every method follows the same path: it builds a profiler token, picks the
 * instance binding or the factory default, picks the instance URL or the base URL plus the service
 * name, and opens a fresh client. It then starts the operation with its Begin call and blocks on
 * the matching End call. Failures are logged and rethrown. A finally block logs the elapsed
 * seconds, closes the profiler entry and closes the client, so a failure never skips that cleanup.
 * The methods keep no state between calls; each reads only the shared Binding, Url and log
 * members.
 */
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using System;

namespace WelriFen {
    public partial class HL7InterfaceServiceClient
    {
		/// <summary>
		/// Forwards the context and the requested action types to the remote operation and returns
		/// the array it gets back unchanged. This method is the template for every other method
		/// below, so its steps are explained once here.
		/// </summary>
		public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes){
			// The token names the contract interface and the operation. The same value must reach
			// both CallingApi and Done, so it is built once and held for the whole call.
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetGlobalActionHeaders");
			System.ServiceModel.Channels.Binding binding;
			// Only a null Binding falls back to the factory's shared binding. Setting Binding on
			// the instance overrides the default for every call this instance makes.
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			// The service name is appended to BaseUrl with no separator, so BaseUrl must already
			// end with whatever separator the address needs. Only null triggers the fallback: an
			// empty Url string is treated as set and passed to EndpointAddress as it stands.
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			// A new client is built on every call and is never reused. The finally block closes
			// it, so changing the binding or URL between calls needs no extra handling.
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// The start time is taken before the try block, so the duration logged in finally is
			// always defined, even when the first line inside try throws.
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				// Passing a null callback and null state, then calling End right away, blocks the
				// current thread until the reply arrives. The result is a synchronous call built
				// from the Begin/End pair. End is also where a server fault or transport error
				// surfaces as an exception.
				var response = client.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
				return client.EndGetGlobalActionHeaders(response);
			}
			catch (Exception ex)
			{
				// Rethrowing with a bare throw keeps the original exception type and stack trace.
				// Callers therefore see the same fault or timeout the client raised, after it has
				// been logged once here.
				this.log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
				throw;
			}
			finally
			{
				// Runs on success and on failure alike. Elapsed seconds are rounded to two places
				// with the default midpoint rule, to even. For example, 1.2345s logs as 1.23, and
				// an exact 0.125s logs as 0.12, not 0.13.
				this.log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				// Closing the client last, after the profiler entry is done, means cleanup runs
				// even when the call threw. A throw from the earlier logging or profiler lines
				// would skip it.
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends a parent ID and a child ID to the remote operation and returns nothing. Neither ID
		/// is checked on the client side; null or empty values go to the service as given.
		/// </summary>
		public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","AddSubFolder");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
				// The End call is still needed even though there is no result. It completes the
				// pending operation and is the point where a server fault gets raised to the
				// caller.
				client.EndAddSubFolder(response);
				// Returning from inside the try still runs the finally block, so timing, profiler
				// completion and client closing happen exactly as in the methods that return a
				// value.
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Looks up a folder by a parent ID and a name in one remote call, and returns the
		/// service's Folder object as is. Both strings are forwarded unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetFolderByParentIDAndName");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
				// Whatever End yields, including null, is handed straight back. Any checking of
				// the result is left to the caller.
				return client.EndGetFolderByParentIDAndName(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Takes the same parent ID and name as the lookup above but returns only a bool. It is a
		/// separate remote call with its own profiler entry, not derived from that lookup.
		/// </summary>
		public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","ExistsFolderByParentIDAndName");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
				// The bool comes directly from the End call. A transport failure surfaces as an
				// exception, not as false, so callers cannot read false as "unreachable".
				return client.EndExistsFolderByParentIDAndName(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Takes only a name, with no parent ID, and returns the Folder the service responds with.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(AbstractUserContext userContext, string folderName){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetRootFolderByName");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetRootFolderByName(userContext, folderName, null, null);
				return client.EndGetRootFolderByName(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends one path string and returns a Folder. The path is passed through untouched; no
		/// trimming or separator normalisation happens here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(AbstractUserContext userContext, string folderPath){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetFolderByPath");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetFolderByPath(userContext, folderPath, null, null);
				return client.EndGetFolderByPath(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Takes a path like the method above but returns the FolderForTree type rather than
		/// Folder, through its own remote operation.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetFolderForTreeByPath");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
				return client.EndGetFolderForTreeByPath(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The by-ID counterpart of the path-based FolderForTree call above. It takes a folder ID
		/// string instead of a path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetFolderForTreeById");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetFolderForTreeById(userContext, folderId, null, null);
				return client.EndGetFolderForTreeById(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends a path and returns a Folder from a distinct remote operation from the plain path
		/// lookup. Any access rule is applied by the service, not in this method.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetFolderByPathIfHaveAccess");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
				return client.EndGetFolderByPathIfHaveAccess(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns the service's bool for a path. As with the other bool methods, a failed call
		/// throws instead of returning false.
		/// </summary>
		public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","VerifyFolderPathExistsAndHaveAccess");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
				return client.EndVerifyFolderPathExistsAndHaveAccess(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Forwards a FolderPermission value alongside the folder ID. The enum is sent as given,
		/// with no range check on the client side.
		/// </summary>
		public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","VerifyIHavePermissionToFolder");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
				return client.EndVerifyIHavePermissionToFolder(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Returns an array of SubFolderData for a path. The array reference comes straight from
		/// the End call, with no copying or filtering here.
		/// </summary>
		public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetFoldersByPath");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginGetFoldersByPath(userContext, path, null, null);
				return client.EndGetFoldersByPath(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// The caller supplies the folder ID, the name and the behaviour type string, and the
		/// method returns the string produced by the remote operation. None of the three inputs is
		/// checked here.
		/// </summary>
		public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","CreateRootFolder");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
				return client.EndCreateRootFolder(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Note the argument order: the parent ID comes last here, after folderId, name and
		/// behaviour type. In AddSubFolder the parent ID comes first, so swapping the two calls
		/// needs care with positional arguments.
		/// </summary>
		public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","CreateSubFolder");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
				return client.EndCreateSubFolder(response);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Sends a folder ID, an account ID and a FolderPermission value, and returns nothing.
		/// Completion and any fault come through the End call, as in AddSubFolder.
		/// </summary>
		public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","AddAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
				client.EndAddAccountPermission(response);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Mirrors the account variant above with a group ID in the same position. Both the ID and
		/// the permission value are forwarded unchanged.
		/// </summary>
		public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","AddGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
				client.EndAddGroupPermission(response);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				CloseClient(client);
			}
		}

		/// <summary>
		/// Takes a folder ID and an account ID but no permission value, so the remote operation
		/// receives only the pair of IDs. It is the last of the void methods, and it shares their
		/// end-to-end call and cleanup sequence.
		/// </summary>
		public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId){
			string api =  TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","RevokeAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			if(this.Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			String url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			else
				url = this.Url;
			IHL7InterfaceService client = new WelriFen.HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime start = DateUtilities.Now();

			try
			{
				this.log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
				
				TorveNor.ClientsProfiler.CallingApi(api);
				var response = client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
				// Awaiting End here is what makes the method return only after the service has
				// answered. Dropping this line would let the method return before the call
				// completed.
				client.EndRevokeAccountPermission(response);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(api);
				// Done is called with the same token made at the start of this method, pairing it
				// with the CallingApi call even when the remote call failed.
				CloseClient(client);
			}
		}
	}
}
