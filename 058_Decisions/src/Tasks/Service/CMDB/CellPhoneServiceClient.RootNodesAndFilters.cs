/*
 * Wraps each remote ICellPhoneService operation in a blocking method: every method builds its own
 * WCF proxy, starts the Begin half of the asynchronous contract and then waits on the End half, so
 * callers see an ordinary synchronous call. The binding and address come from the instance's
 * Binding and Url properties when they are set, and otherwise from the shared ServiceClientFactory
 * defaults. Around the remote call each method opens a profiler entry, logs a start line, and logs
 * and rethrows any exception. In its finally block it logs the elapsed seconds, marks the profiler
 * entry done and hands the proxy to CloseProxy. No proxy is reused across calls, so the methods
 * keep no per-call state on the instance and differ only in the operation they invoke and the
 * arguments they forward.
 */
namespace Decisions.Tasks.Service.CMDB
{
	using System;
	using System.ServiceModel;
	using TorveNor.ServiceLayer.Utilities;
	using TorveNor;
	using TorveNor.Utilities;
	using System.ServiceModel.Channels;

	public partial class CellPhoneServiceClient
	{
		/// <summary>
		/// Forwards folderID and newParentFolderID without checking them, so null or empty IDs
		/// reach the service as given. Nothing is returned; success is signalled only by the End
		/// call completing without an exception.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.String newParentFolderID)
		{
			// The log messages below repeat this name as literal text rather than using apiName,
			// so renaming the operation means updating both.
			const string apiName = "DeleteFolderMoveChildFoldersToNewFolder";
			// A fresh call ID is created on every invocation, before the proxy exists, and is the
			// handle later passed to CallingApi and Done.
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			// An instance-level Binding wins; only when it is null does the shared factory binding
			// apply, so setting Binding on one client affects only that client's calls.
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			// Plain concatenation adds no separator, so BaseUrl must already end with one: a base
			// of X/ yields X/CellPhoneService, while a base of X yields XCellPhoneService.
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			// A new proxy per call means no channel is shared between calls or threads; the
			// finally block below releases it.
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			// The timer starts after the proxy is built, so the logged duration covers logging,
			// profiler bookkeeping and the remote round trip but not proxy construction.
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				// CallingApi sits just before Begin and Done sits in finally, so the pair brackets
				// the remote exchange for this callID.
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				// Passing null for the callback and state means no completion notification is
				// used; the outcome is collected only through the End call on the next line.
				var result = (IAsyncResult)client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
				// End blocks until the remote operation finishes and rethrows any fault it raised.
				// That is why the pair behaves like a synchronous call and why the catch block
				// sees service errors.
				client.EndDeleteFolderMoveChildFoldersToNewFolder(result);
				return;
			}
			catch (Exception ex)
			{
				// The exception object is passed along with the message, so its details are
				// recorded with the error entry.
				this.log.LogError(null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				// A bare throw keeps the original stack trace, so the caller's own error handling
				// still applies after the log entry is written.
				throw;
			}
			finally
			{
				// Runs on success and failure alike. For example, an elapsed span of 1.2345
				// seconds is logged as 1.23s. The time is read before Done and CloseProxy, so
				// closing the proxy is not counted.
				this.log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				// Closing comes last, after the profiler is told the call finished, and happens
				// even when the End call threw.
				CloseProxy(client);
			}
			
		}
		/// <summary>
		/// Forwards parentFolderId, name and isRootFolder, and returns whatever boolean the End
		/// call yields; the client adds no logic of its own to that value.
		/// </summary>
		public virtual System.Boolean EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder)
		{
			const string apiName = "EnsureFolderName";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
				// Returning from inside try still runs the finally block, so timing, profiler
				// completion and proxy closing all happen after the result is obtained but before
				// the caller receives it.
				return (System.Boolean)client.EndEnsureFolderName(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Sends only the folder ID with the user context. Like the other void wrappers, it returns
		/// as soon as End completes, and any service fault surfaces as the exception logged and
		/// rethrown below.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			const string apiName = "MoveAsRootFolder";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginMoveAsRootFolder(userContext, folderId, null, null);
				client.EndMoveAsRootFolder(result);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
			
		}
		/// <summary>
		/// The state travels as a free string. No validation or mapping to allowed values takes
		/// place here, so whatever the caller supplies reaches the service unchanged.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String state)
		{
			const string apiName = "SetFolderState";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginSetFolderState(userContext, folderId, state, null, null);
				client.EndSetFolderState(result);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
			
		}
		/// <summary>
		/// Returns the array from the End call as it arrives. Nothing on this side substitutes an
		/// empty array for null, so callers should handle both a null and an empty result.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			const string apiName = "GetFolderEntitySummaries";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
				return (TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])client.EndGetFolderEntitySummaries(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Takes the folder ID and an enabled flag as separate values, whereas
		/// AddRootNodeFolderObject below sends a whole RootNodeFolder. Both go to the same endpoint
		/// through identical plumbing.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean isEnabled)
		{
			const string apiName = "AddRootNodeFolder";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
				client.EndAddRootNodeFolder(result);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
			
		}
		/// <summary>
		/// Passes the rootNodeFolder object to the proxy without inspecting or completing any of
		/// its members first.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
			const string apiName = "AddRootNodeFolderObject";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
				client.EndAddRootNodeFolderObject(result);
				return;
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
			
		}
		/// <summary>
		/// Returns the single RootNodeFolder produced by the End call; no check for a missing
		/// result is made before it is handed back.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
		{
			const string apiName = "GetRootNodeByFolderId";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
				return (TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)client.EndGetRootNodeByFolderId(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Takes no argument beyond the user context, and no filtering is applied here to the
		/// returned array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			const string apiName = "GetAllEnabledRootNodeFolders";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				// Only userContext precedes the null callback and state arguments, since this
				// operation has no other input.
				var result = (IAsyncResult)client.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
				return (TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])client.EndGetAllEnabledRootNodeFolders(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Forwards folderId and returns the SubFolderInfo array from the End call unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			const string apiName = "GetSubFolderInfo";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetSubFolderInfo(userContext, folderId, null, null);
				return (TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])client.EndGetSubFolderInfo(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Returns the string from the End call directly; it is not split, trimmed or normalised on
		/// this side.
		/// </summary>
		public virtual System.String GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			const string apiName = "GetFolderPath";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetFolderPath(userContext, folderId, null, null);
				return (System.String)client.EndGetFolderPath(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Takes the same types, folderId and filterNames as GetEntitiesWithFilters, plus
		/// textToSearch, and forwards them in the contract's order. The arrays go to the proxy,
		/// which serializes their contents into the request message.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String textToSearch, System.String[] filterNames)
		{
			const string apiName = "SearchEntitiesWithFilters";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				// Argument order must match the Begin signature. Swapping folderId and
				// textToSearch would still compile, because both are strings, yet would send the
				// wrong values.
				var result = (IAsyncResult)client.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
				return (TorveNor.Data.ORMapper.EntityHeaderData[])client.EndSearchEntitiesWithFilters(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Same call shape as the search variant, minus the text argument. A null or empty
		/// filterNames array is forwarded without any default being substituted.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
		{
			const string apiName = "GetEntitiesWithFilters";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
				return (TorveNor.Data.ORMapper.EntityHeaderData[])client.EndGetEntitiesWithFilters(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Has no folder ID, unlike GetSubFoldersWithFilters, so it forwards only the type list and
		/// filter names alongside the user context.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
		{
			const string apiName = "GetRootFoldersWithFilters";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])client.EndGetRootFoldersWithFilters(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Adds folderId between types and filterNames, mirroring GetEntitiesWithFilters but
		/// returning Folder objects rather than entity headers.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
		{
			const string apiName = "GetSubFoldersWithFilters";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])client.EndGetSubFoldersWithFilters(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Sends one entity ID with the filter names and returns the service's boolean unchanged. A
		/// failed call shows up as a rethrown exception, never as false.
		/// </summary>
		public virtual System.Boolean FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String[] filterNames)
		{
			const string apiName = "FilterEntity";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginFilterEntity(userContext, entityId, filterNames, null, null);
				return (System.Boolean)client.EndFilterEntity(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
		/// <summary>
		/// Returns a FolderSummary array for one folder ID, with the same per-call proxy, timing
		/// and profiler handling as the other wrappers.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
		{
			const string apiName = "GetFolderSummary";
			var callID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", apiName);
			var binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			var url = Url ?? (TorveNor.SL.ServiceClientFactory.BaseUrl + @"CellPhoneService");
		
			ICellPhoneService client = new Decisions.Tasks.Service.CMDB.CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
			
			var startTime = DateUtilities.Now();	
			try 
			{			
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
				TorveNor.ClientsProfiler.CallingApi(callID);
		
				var result = (IAsyncResult)client.BeginGetFolderSummary(userContext, folderID, null, null);
				// The result is cast and returned inside try, so the finally block below still
				// closes the proxy before the array reaches the caller.
				return (TorveNor.ServiceLayer.Services.Folder.FolderSummary[])client.EndGetFolderSummary(result);
			}
			catch (Exception ex)
			{
				this.log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(callID);
				CloseProxy(client);
			}
		
		}
	}
}
