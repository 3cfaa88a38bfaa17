/*
 * Forwards each call to a remote WCF service that implements IUPSService, one operation per
 * method, and wraps every call in the same logging, timing and profiling steps. Every method
 * resolves a binding and an endpoint address, then builds a fresh UPSServiceWCFClient channel. It
 * starts the operation with its Begin method and blocks at once on the matching End method, so
 * callers see a plain synchronous call. In the finally block, the profiler entry opened with
 * CallingApi is closed with Done and the channel is handed to CloseProxy, so no channel is reused
 * across calls. Errors are logged and rethrown unchanged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class UPSServiceClient
	{
		/// <summary>
		/// Returns the action headers the service reports for the given action types, as
		/// EndGetGlobalActionHeaders yields them, with no filtering here. Every other method in the
		/// class repeats this pattern, so the notes on these steps apply to all of them.
		/// </summary>
		public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes)
		{
			// The profiler key is built from the service interface's full name plus the operation
			// name. Each method passes its own name here and the same key to CallingApi and Done,
			// which lets the profiler pair the start and end of each call.
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetGlobalActionHeaders");
			Binding binding;
			// The instance's Binding is read on every call rather than cached, so assigning it
			// later takes effect on the next call. While it is null, the shared
			// ServiceClientFactory.Binding is used.
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			// The address falls back the same way. A null Url means the shared base address with
			// the service name appended by plain concatenation and no separator inserted, so a
			// base of "X/" yields "X/UPSService". An empty Url is not null and is used as is.
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			// A new client is built for each call. This construction and the endpoint address sit
			// outside the try, so if either throws, the catch below does not log the error and
			// neither Done nor CloseProxy runs.
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			// The start time is taken after the channel is built. The duration logged in finally
			// therefore covers logging, profiling and the remote round trip, but not channel
			// construction.
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// The bracketed method name in every log message matches the operation in the
				// profiler key, so the start, error and end entries of one call can be matched by
				// that tag.
				log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
				// CallingApi is inside the try, so its matching Done in finally runs even when the
				// call fails.
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				// The callback and state arguments are null because nothing waits on completion
				// asynchronously. The End call on the next line blocks until the operation
				// finishes, and it is where errors reported by the service or the transport are
				// raised.
				result = channel.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
				// The return value is evaluated before the finally block runs, so the result is
				// fully read from the channel before CloseProxy closes it.
				return channel.EndGetGlobalActionHeaders(result);
			}
			catch (Exception ex)
			{
				// A bare throw keeps the original exception and stack trace for the caller. This
				// handler only adds an error log entry and never swallows the failure.
				log.LogError(null, ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals, so a call taking 1.2345 s is logged
				// as "[END] : 1.23s". This line runs on both success and failure.
				log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				// Closing in finally releases the per-call channel whether the call returned or
				// threw, and the channel is not touched again afterwards.
				CloseProxy(channel);
			}
		}

		/// <summary>
		/// Sends the parent and sub-folder identifiers in that order and returns nothing. The End
		/// call is still needed, because it waits for the operation to finish and rethrows any
		/// error the service reported.
		/// </summary>
		public virtual void AddSubFolder(AbstractUserContext userContext, String parentFolderId, String subFolderId)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "AddSubFolder");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
				// End returns void, so success shows only as this call returning without an
				// exception.
				channel.EndAddSubFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddSubFolder] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}

		/// <summary>
		/// Looks up one folder by parent identifier and name and returns the Folder that
		/// EndGetFolderByParentIDAndName yields. What comes back when nothing matches is decided by
		/// the service, not by this method.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(AbstractUserContext userContext, String parentFolderId, String folderName)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderByParentIDAndName");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
				return channel.EndGetFolderByParentIDAndName(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}

		/// <summary>
		/// Returns the service's boolean answer for a name under a parent. A failed call throws
		/// rather than returning false, so any false result here comes from the End call itself.
		/// </summary>
		public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, String parentFolderId, String folderName)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "ExistsFolderByParentIDAndName");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
				return channel.EndExistsFolderByParentIDAndName(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Takes only a folder name, with no parent identifier, and returns the Folder from
		/// EndGetRootFolderByName.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(AbstractUserContext userContext, String folderName)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetRootFolderByName");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetRootFolderByName(userContext, folderName, null, null);
				return channel.EndGetRootFolderByName(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Passes the path string through as given, with no splitting, trimming or validation of
		/// folderPath on the client side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(AbstractUserContext userContext, String folderPath)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderByPath");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetFolderByPath(userContext, folderPath, null, null);
				return channel.EndGetFolderByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderByPath] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Takes the same path input as GetFolderByPath but returns a FolderForTree, obtained
		/// through its own service operation. Fetching both shapes for one path means two separate
		/// round trips.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, String folderPath)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderForTreeByPath");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
				return channel.EndGetFolderForTreeByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Counterpart of GetFolderForTreeByPath that identifies the folder by id, forwarding
		/// folderId unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(AbstractUserContext userContext, String folderId)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderForTreeById");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetFolderForTreeById(userContext, folderId, null, null);
				return channel.EndGetFolderForTreeById(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// No access check happens in this method. The userContext is forwarded together with the
		/// path, and the result is whatever EndGetFolderByPathIfHaveAccess returns for them.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, String folderPath)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFolderByPathIfHaveAccess");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
				return channel.EndGetFolderByPathIfHaveAccess(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Returns the service's boolean for the path and user context. A transport or service
		/// error throws instead of producing false, so callers that read false as a denial must
		/// still handle exceptions.
		/// </summary>
		public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, String folderPath)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "VerifyFolderPathExistsAndHaveAccess");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
				return channel.EndVerifyFolderPathExistsAndHaveAccess(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Sends a folder id and one FolderPermission value, passed without conversion, and returns
		/// the boolean from EndVerifyIHavePermissionToFolder.
		/// </summary>
		public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "VerifyIHavePermissionToFolder");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
				return channel.EndVerifyIHavePermissionToFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}

		/// <summary>
		/// Returns the SubFolderData array from EndGetFoldersByPath directly. This method neither
		/// checks it for null nor inspects its elements.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, String path)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "GetFoldersByPath");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginGetFoldersByPath(userContext, path, null, null);
				return channel.EndGetFoldersByPath(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Sends the folder id, name and behavior type strings in that order and returns the string
		/// the service sends back. The folderId comes from the caller and is not generated here.
		/// </summary>
		public virtual String CreateRootFolder(AbstractUserContext userContext, String folderId, String name, String folderBehaviorType)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "CreateRootFolder");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
				return channel.EndCreateRootFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [CreateRootFolder] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Takes the same three values as CreateRootFolder, with parentFolderId placed last in the
		/// Begin call. All four arguments are strings, so a swapped order would still compile, and
		/// the order must match the service operation.
		/// </summary>
		public virtual String CreateSubFolder(AbstractUserContext userContext, String folderId, String name, String folderBehaviorType, String parentFolderId)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "CreateSubFolder");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
				return channel.EndCreateSubFolder(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [CreateSubFolder] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Passes a FolderPermission for an account on a folder and returns nothing. As with the
		/// other void operations, completion and failure are known only through
		/// EndAddAccountPermission.
		/// </summary>
		public virtual void AddAccountPermission(AbstractUserContext userContext, String folderId, String accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "AddAccountPermission");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
				channel.EndAddAccountPermission(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddAccountPermission] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Mirrors AddAccountPermission for a group id. The log tags and profiler key name this
		/// operation, which keeps its timing entries separate from the account variant.
		/// </summary>
		public virtual void AddGroupPermission(AbstractUserContext userContext, String folderId, String groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "AddGroupPermission");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
				channel.EndAddGroupPermission(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddGroupPermission] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
		
		/// <summary>
		/// Takes no permission argument, only the folder and account ids, and returns nothing once
		/// EndRevokeAccountPermission completes.
		/// </summary>
		public virtual void RevokeAccountPermission(AbstractUserContext userContext, String folderId, String accountId)
		{
			string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IUPSService", "RevokeAccountPermission");
			Binding binding;
			if (Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = Binding;

			string url;
			if (Url == null)
				url = ServiceClientFactory.BaseUrl + "UPSService";
			else
				url = Url;
			IUPSService channel = new UPSServiceWCFClient(binding, new EndpointAddress(url));
			DateTime timeBegin = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCall);
				IAsyncResult result;
				result = channel.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
				channel.EndRevokeAccountPermission(result);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeBegin).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiCall);
				CloseProxy(channel);
			}
		}
	}
}
