/*
 * Wraps each folder, entity and action operation of IComputerService in a blocking client call
 * that opens a fresh WCF client, times the call and reports it to the profiler. Every method picks
 * the instance Binding and Url when they are set and otherwise the ServiceClientFactory defaults,
 * then builds a ComputerServiceWCFClient. It starts the Begin operation with no callback or state
 * and waits on the matching End operation for the result. Errors are logged and rethrown
 * unchanged. The finally block writes the elapsed time, closes the profiler entry and passes the
 * client to CloseClient whether the call succeeded or threw.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using TorveNor.SL;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class ComputerServiceClient
	{
		/// <summary>
		/// Returns folder summaries for folderID, forwarding includeHidden unchanged; the array is
		/// whatever EndGetFolderSummaryByVisibility yields, with no filtering or null check here,
		/// and the method is virtual so a subclass can replace the whole round trip.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderID,bool includeHidden)
		{
			// The returned identifier is the profiler handle for this call; the same value must
			// reach CallingApi before the request and Done in the finally block, and its two
			// arguments name the service interface and this operation.
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderSummaryByVisibility");
			// Read on every call rather than cached, so assigning Binding between calls takes
			// effect on the next call; a null Binding falls back to the shared factory binding.
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			// The fallback address is plain concatenation with no separator, so BaseUrl must
			// already end with one: a base of "X/" gives "X/ComputerService"; a non-null Url is
			// used exactly as given, without the service name appended.
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			// A new client is built for each call and nothing is reused between calls; because
			// this happens before the try, an exception here (for example a malformed url rejected
			// by EndpointAddress) escapes without the error log, the timing log, Done or
			// CloseClient.
			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			// Taken before the debug log, so the reported duration covers logging, the profiler
			// call and the whole request and reply.
			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetFolderSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// Null callback and null state mean completion is observed only through the
				// returned IAsyncResult.
				var asyncResult = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				// End blocks the calling thread until the reply arrives or the call fails, so the
				// method is synchronous for its caller; a service fault surfaces here as an
				// exception, and the finally block runs after End returns but before the value
				// reaches the caller.
				return client.EndGetFolderSummaryByVisibility(asyncResult);
			}
			catch (Exception error)
			{
				// The full exception is written at error level before rethrowing, so each failure
				// is logged here once and may be logged again by callers.
				this.log.LogError(null,error, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				// A bare throw keeps the original exception object and stack trace, so callers can
				// still catch the specific communication or fault exception type.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals, so 1.23456 s prints "1.23s";
				// Math.Round defaults to round-half-to-even, so an elapsed time of 0.125 s prints
				// "0.12s"; the line is written on success and on failure.
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CreateApiCall with the same identifier, even
				// when the request threw.
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				// Runs last, after logging and profiling, and receives the client whether the call
				// returned a value or threw.
				CloseClient(client);
			}
		}


		/// <summary>
		/// Same flow as GetFolderSummaryByVisibility, differing only in the operation invoked and
		/// the FolderStateSummary result type; folderID and includeHidden are sent in the same
		/// order.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderID,bool includeHidden)
		{
			// The operation name here and the tags in the log strings are separate literals, so
			// renaming the operation means editing all of them to keep logs and profiler output
			// matching.
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetFolderStateSummaryByVisibility");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			// Starting the clock here, after the client is built, leaves client construction out
			// of the logged duration.
			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// folderID is passed before includeHidden, matching the Begin signature's
				// parameter order.
				var asyncResult = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return client.EndGetFolderStateSummaryByVisibility(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Only the user context is sent, so which folders come back depends on that context and on
		/// the service alone.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllMyFolders");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetAllMyFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// Begin takes just the context plus the null callback and state.
				var asyncResult = client.BeginGetAllMyFolders(userContext, null, null);
				return client.EndGetAllMyFolders(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetAllMyFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// accountId is forwarded as given; a null or empty value is not checked here and reaches
		/// the service unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string accountId)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllFoldersByAccountId");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetAllFoldersByAccountId] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// The account id is the only filter sent alongside the context.
				var asyncResult = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
				return client.EndGetAllFoldersByAccountId(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Takes only the user context, like GetMyRootFolders; the two differ solely in which
		/// service operation they invoke.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetRootFolders");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// No folder id is sent, so the service decides which folders are roots.
				var asyncResult = client.BeginGetRootFolders(userContext, null, null);
				return client.EndGetRootFolders(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetRootFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Returns Folder objects; GetMyRootFoldersForTree is the variant returning FolderForTree
		/// for the same context-only request.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyRootFolders");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetMyRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				var asyncResult = client.BeginGetMyRootFolders(userContext, null, null);
				// The End result is returned directly, so an empty or null array from the service
				// passes straight to the caller.
				return client.EndGetMyRootFolders(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetMyRootFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Same request shape as GetMyRootFolders but yields FolderForTree items instead of Folder.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetMyRootFoldersForTree");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetMyRootFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// Context is the only argument, as with the other root-folder calls.
				var asyncResult = client.BeginGetMyRootFoldersForTree(userContext, null, null);
				return client.EndGetMyRootFoldersForTree(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetMyRootFoldersForTree] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Returns the folders under the folder with the given id; GetSubFoldersForTree takes the
		/// same id and returns FolderForTree instead.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetSubFolders");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// id goes to the service unchecked, so an unknown or empty id is handled, or
				// rejected, only on the service side.
				var asyncResult = client.BeginGetSubFolders(userContext, id, null, null);
				return client.EndGetSubFolders(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetSubFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Sends searchFor, rootfolderId and matchType in that order; matchType is an ORMapper
		/// QueryMatchType and how it compares the text is left to the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string searchFor,string rootfolderId,TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchSubFolders");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [SearchSubFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// The three search arguments are positional and the two strings share a type, so
				// swapping searchFor and rootfolderId would compile and send the wrong values.
				var asyncResult = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
				return client.EndSearchSubFolders(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [SearchSubFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Same shape as SearchSubFolders, except that the second string is a folder behavior type
		/// rather than a root folder id; both searches return Folder arrays.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string searchFor,string folderBehaviorType,TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "SearchForSameFolderBehaviorType");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [SearchForSameFolderBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// searchFor comes before folderBehaviorType; both are strings, so argument order
				// is the only thing keeping them apart.
				var asyncResult = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
				return client.EndSearchForSameFolderBehaviorType(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Tree-item counterpart of GetSubFolders, sending the same id and returning FolderForTree.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetSubFoldersForTree");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetSubFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// Only the context and the parent id are sent.
				var asyncResult = client.BeginGetSubFoldersForTree(userContext, id, null, null);
				return client.EndGetSubFoldersForTree(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetSubFoldersForTree] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Returns ParentFolderData entries for the folder with the given id; any ordering of the
		/// array is whatever the service returns.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetParentFolders");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetParentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// The id is forwarded untouched; no lookup or validation happens on this side.
				var asyncResult = client.BeginGetParentFolders(userContext, id, null, null);
				return client.EndGetParentFolders(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetParentFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Returns EntityHeaderData from the ORMapper namespace for the given id, unlike the folder
		/// calls above, which return folder types.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetAllEntities");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetAllEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// The request carries just the context and the id.
				var asyncResult = client.BeginGetAllEntities(userContext, id, null, null);
				return client.EndGetAllEntities(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetAllEntities] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Returns a single string rather than an array; typeName precedes entityID and both are
		/// strings, so callers must keep that order.
		/// </summary>
		public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string typeName,string entityID)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetDescriptionForAnyEntity");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetDescriptionForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// typeName and entityID are forwarded in the same order the method received them.
				var asyncResult = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
				return client.EndGetDescriptionForAnyEntity(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// actionTypes is an array of EntityActionType sent ahead of typeName and entityID; a null
		/// or empty array is passed through without a check here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes,string typeName,string entityID)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetActionsForAnyEntity");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// The array reference and both strings go straight into Begin with no copying or
				// filtering on this side.
				var asyncResult = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				return client.EndGetActionsForAnyEntity(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Takes parallel inputs of action types and EntityTypeAndId pairs and returns GroupAction
		/// items covering those entities; neither array is checked for null or emptiness here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes,TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGroupActionsForEntities");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetGroupActionsForEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// Both arrays are handed to Begin as they are, so changing them while the call is
				// in flight is not guarded against.
				var asyncResult = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
				return client.EndGetGroupActionsForEntities(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetGroupActionsForEntities] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				CloseClient(client);
			}
		}


		/// <summary>
		/// Like GetActionsForAnyEntity but with no entity type or id, so only the context and
		/// actionTypes shape the result.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string profilerIdentifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IComputerService", "GetGlobalActions");
			var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "ComputerService";

			IComputerService client = new ComputerServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));



			var timeBeforeCall = DateUtilities.Now();
			try
			{
				this.log.LogDebug(null,"[CLIENT] [GetGlobalActions] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerIdentifier);
				// actionTypes is the only argument besides the context.
				var asyncResult = client.BeginGetGlobalActions(userContext, actionTypes, null, null);
				return client.EndGetGlobalActions(asyncResult);
			}
			catch (Exception error)
			{
				this.log.LogError(null,error, "[CLIENT] [GetGlobalActions] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - timeBeforeCall).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profilerIdentifier);
				// As in every method here, the client is passed to CloseClient only after the
				// timing line and Done, whatever the outcome of the call.
				CloseClient(client);
			}
		}
	}
}
