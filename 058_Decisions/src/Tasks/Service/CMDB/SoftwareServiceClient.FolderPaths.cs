/*
 * Exposes folder, sub-folder and folder-permission operations of a remote software service as
 * ordinary blocking methods on a partial client class. Every method follows the same sequence. It
 * registers a profiler call, takes the binding and endpoint from the instance's Binding and Url or
 * from the ServiceClientFactory defaults, and builds a new SoftwareServiceWCFClient. It then runs
 * the Begin/End pair of the matching operation. In finally it logs the elapsed time, finishes the
 * profiler call and passes the client to CloseClient. Failures are logged and rethrown unchanged.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.ServiceModel;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;

namespace Decisions.Tasks.Service.CMDB {
#region service client
public partial class SoftwareServiceClient
{
	/// <summary>
	/// Returns the header array produced by EndGetGlobalActionHeaders exactly as received, and
	/// forwards actionTypes unchecked, so no filtering by action type happens on this side.
	/// </summary>
	public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes)
	{
		// The returned handle is passed to CallingApi and later to Done, tying the three profiler
		// calls to this one operation, which is named by the interface and method strings given
		// here.
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGlobalActionHeaders");
		// An instance-level Binding overrides the factory default. With Binding null,
		// ServiceClientFactory.Binding is read anew on each call, so a change to the factory
		// binding affects the next call made through this client.
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		// The fallback URL is plain concatenation with no separator inserted. A BaseUrl ending in
		// a slash yields BaseUrl followed directly by SoftwareService, while one without a slash
		// runs the two together. A non-null Url is used verbatim.
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		// A new WCF client is built on every call. This line sits before the try, so if
		// construction throws, the finally block never runs: nothing is logged, Done is not called
		// and CloseClient receives nothing.
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		// The timer starts after the client is built, so the END figure covers the profiler
		// notice, the remote call and any error logging, but not client construction.
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetGlobalActionHeaders] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			// Callback and state are both null because nothing runs asynchronously here; the
			// IAsyncResult goes straight to the End call on the next line.
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
			// Under the Begin/End pattern the End call waits for the operation to finish and
			// raises any error it produced, so a remote failure surfaces on this line and lands in
			// the catch below.
			return svcfclNXXcCN.EndGetGlobalActionHeaders(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			// Logs with the exception object attached before rethrowing, so a failure shows up
			// both in this client's log and to the caller.
			log.LogError(ex, "[CLIENT] [GetGlobalActionHeaders] error calling");
			// A bare throw keeps the original exception and its stack trace; throwing ex instead
			// would reset the trace callers see.
			throw;
		}
		finally
		{
			// Elapsed seconds are rounded to two places: a call taking 1.2345 s is logged as
			// 1.23s, and one taking 0.004 s as 0s.
			log.LogDebug("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			// Done runs on success and failure alike, closing the profiler entry opened by
			// CreateApiCall.
			ClientsProfiler.Done(mthbinsnXXcCN);
			// CloseClient is reached on every path that entered the try, so each per-call client
			// is handed to it even when the call threw.
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Sends the parent and sub-folder ids in that order. Both are plain strings passed straight
	/// through, so swapping them is not detected here. Nothing is returned, so success is signalled
	/// only by the absence of an exception.
	/// </summary>
	public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddSubFolder");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [AddSubFolder] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
			// The End call is still needed, though it yields no value: it waits for completion and
			// raises any error the operation produced.
			svcfclNXXcCN.EndAddSubFolder(responsefclNXXcCN);

			// The explicit return still passes through finally, so timing, Done and CloseClient
			// run as in the value-returning methods.
			return;
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [AddSubFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Returns whatever Folder the service hands back for the parent id and name. No null check is
	/// done here, so the caller receives the service's result for an unmatched name directly.
	/// </summary>
	public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderByParentIDAndName");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetFolderByParentIDAndName] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
			// The value is returned from inside try, but finally still runs before the caller
			// receives it.
			return svcfclNXXcCN.EndGetFolderByParentIDAndName(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetFolderByParentIDAndName] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Takes the same two arguments as GetFolderByParentIDAndName and returns the service's bool
	/// unchanged. A transport or service failure throws after logging rather than yielding false.
	/// </summary>
	public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "ExistsFolderByParentIDAndName");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
			return svcfclNXXcCN.EndExistsFolderByParentIDAndName(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Looks up by name alone, with no parent id in the request, and returns the service's Folder
	/// as is.
	/// </summary>
	public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetRootFolderByName");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetRootFolderByName] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetRootFolderByName(userContext, folderName, null, null);
			return svcfclNXXcCN.EndGetRootFolderByName(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetRootFolderByName] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// The path string is sent unparsed; no splitting, trimming or separator normalisation is done
	/// on this side.
	/// </summary>
	public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderByPath");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetFolderByPath] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetFolderByPath(userContext, folderPath, null, null);
			return svcfclNXXcCN.EndGetFolderByPath(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetFolderByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetFolderByPath] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Differs from GetFolderByPath only in the operation invoked and the FolderForTree result
	/// type; the request carries the same single path string.
	/// </summary>
	public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderForTreeByPath");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetFolderForTreeByPath] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
			return svcfclNXXcCN.EndGetFolderForTreeByPath(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetFolderForTreeByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Takes a folder id instead of a path and otherwise mirrors GetFolderForTreeByPath, including
	/// returning the FolderForTree as received.
	/// </summary>
	public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderForTreeById");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetFolderForTreeById] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetFolderForTreeById(userContext, folderId, null, null);
			return svcfclNXXcCN.EndGetFolderForTreeById(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetFolderForTreeById] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Passes userContext along with the path and performs no access check of its own. For a folder
	/// the user cannot reach, the caller gets whatever the service returns.
	/// </summary>
	public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderByPathIfHaveAccess");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
			return svcfclNXXcCN.EndGetFolderByPathIfHaveAccess(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Returns the service's bool unchanged. A false result and an exception are distinct outcomes:
	/// failing to reach the service throws after being logged instead of producing false.
	/// </summary>
	public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "VerifyFolderPathExistsAndHaveAccess");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
			return svcfclNXXcCN.EndVerifyFolderPathExistsAndHaveAccess(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Sends the folder id and the FolderPermission value being asked about. The answer is the
	/// service's bool; nothing is computed locally.
	/// </summary>
	public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "VerifyIHavePermissionToFolder");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
			return svcfclNXXcCN.EndVerifyIHavePermissionToFolder(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Returns the SubFolderData array from the service without copying or filtering. An empty or
	/// null array reaches the caller exactly as received.
	/// </summary>
	public virtual SubFolderData[] GetFoldersByPath(AbstractUserContext userContext, string path)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFoldersByPath");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [GetFoldersByPath] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginGetFoldersByPath(userContext, path, null, null);
			return svcfclNXXcCN.EndGetFoldersByPath(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [GetFoldersByPath] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// The caller supplies folderId, name and folderBehaviorType, and the string returned is the
	/// End call's result, passed through untouched. No duplicate check happens on this side: a
	/// second call with the same folderId goes to the service like the first.
	/// </summary>
	public virtual string CreateRootFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "CreateRootFolder");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [CreateRootFolder] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginCreateRootFolder(userContext, folderId, name, folderBehaviorType, null, null);
			return svcfclNXXcCN.EndCreateRootFolder(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [CreateRootFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [CreateRootFolder] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Sends the same three values as CreateRootFolder plus parentFolderId as the last argument,
	/// and returns the End call's string as received.
	/// </summary>
	public virtual string CreateSubFolder(AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "CreateSubFolder");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [CreateSubFolder] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginCreateSubFolder(userContext, folderId, name, folderBehaviorType, parentFolderId, null, null);
			return svcfclNXXcCN.EndCreateSubFolder(responsefclNXXcCN);
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [CreateSubFolder] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [CreateSubFolder] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Sends a folder id, an account id and a FolderPermission value. The method is void, so only
	/// an exception reports failure.
	/// </summary>
	public virtual void AddAccountPermission(AbstractUserContext userContext, string folderId, string accountId, FolderPermission permissionType)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddAccountPermission");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [AddAccountPermission] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginAddAccountPermission(userContext, folderId, accountId, permissionType, null, null);
			svcfclNXXcCN.EndAddAccountPermission(responsefclNXXcCN);

			return;
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [AddAccountPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [AddAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Matches AddAccountPermission in request shape, except that the second id is a group id and
	/// the Begin/End pair is the group operation.
	/// </summary>
	public virtual void AddGroupPermission(AbstractUserContext userContext, string folderId, string groupId, FolderPermission permissionType)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "AddGroupPermission");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [AddGroupPermission] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginAddGroupPermission(userContext, folderId, groupId, permissionType, null, null);
			svcfclNXXcCN.EndAddGroupPermission(responsefclNXXcCN);

			return;
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [AddGroupPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [AddGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

	/// <summary>
	/// Unlike AddAccountPermission, it sends no FolderPermission value, only the folder and account
	/// ids.
	/// </summary>
	public virtual void RevokeAccountPermission(AbstractUserContext userContext, string folderId, string accountId)
	{
		var mthbinsnXXcCN = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "RevokeAccountPermission");
		var bindingfclNXXcCN = Binding != null ? Binding : ServiceClientFactory.Binding;
		var urlfclNXXcCN = Url != null ? Url : ServiceClientFactory.BaseUrl + "SoftwareService";
		ISoftwareService svcfclNXXcCN = new SoftwareServiceWCFClient(bindingfclNXXcCN, new System.ServiceModel.EndpointAddress(urlfclNXXcCN));
		var messageTime = DateUtilities.Now();
		try
		{
			log.LogDebug("[CLIENT] [RevokeAccountPermission] calling");
			ClientsProfiler.CallingApi(mthbinsnXXcCN);
			var responsefclNXXcCN = svcfclNXXcCN.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
			svcfclNXXcCN.EndRevokeAccountPermission(responsefclNXXcCN);

			// As in AddSubFolder, the explicit return does not skip finally, so logging, Done and
			// CloseClient still run.
			return;
		}
		catch (Exception ex)
		{
			log.LogError(ex, "[CLIENT] [RevokeAccountPermission] error calling");
			throw;
		}
		finally
		{
			log.LogDebug("[CLIENT] [RevokeAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - messageTime).TotalSeconds, 2) + "s");
			ClientsProfiler.Done(mthbinsnXXcCN);
			CloseClient(svcfclNXXcCN);
		}
	}

}
#endregion service client
}
