/*
 * Client-side wrappers that forward folder, folder-summary, search and entity queries to a remote
 * task service over WCF. Every method here follows the same path. It picks the instance Binding
 * and Url if they are set, or otherwise the factory defaults with "BasicTaskService" appended to
 * the base address. It then builds a fresh WCF client, starts a profiler entry and a timer, and
 * runs the Begin/End pair synchronously. Failures are logged and rethrown, and a finally block
 * logs elapsed seconds, marks the profiler entry done and closes the client. No client or channel
 * is kept between calls; the state read on each call is Binding, Url, log and the static factory
 * settings.
 */
using System;
using System.Windows;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.TaskTracking.Service;
using TorveNor;


namespace Decisions.TaskTracking.Service
{
    public partial class TaskServiceOf_BasicTaskDataClient
    {
		
        /// <summary>
        /// Asks the service whether the named filters apply to one entity and returns its bool
        /// answer. entityId and filterNames are passed through without any check here. A remote
        /// fault reaches the caller as a rethrown exception, not as a false result.
        /// </summary>
        public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
{
			// The key is created first so that the same key pairs CallingApi with Done in the
			// finally block. It is built from the contract name and the operation name as literal
			// strings, which must be edited by hand if the operation is renamed.
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "FilterEntity");
			Binding binding;
			// A Binding set on this instance wins; otherwise the factory-wide Binding is read at
			// call time, so changing either one takes effect on the next call without rebuilding
			// anything.
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			// The default address is BaseUrl with "BasicTaskService" appended directly and no
			// separator added, so BaseUrl has to end with whatever separator the service path
			// needs. A non-null Url replaces the whole address, not just the base.
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			// A new WCF client is built for every call and handed to CloseClient in the finally
			// block, so no channel is shared between calls through these wrappers. EndpointAddress
			// parses the url here, before the try, so a malformed address throws without passing
			// through the catch block's error log.
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			// The start time is taken before the try so the finally block can compute the elapsed
			// time, including when the remote call fails.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
				ClientsProfiler.CallingApi(profileKey);
				// Begin is called with no callback and no state, and End is called right away. End
				// therefore blocks the calling thread until the reply or fault arrives, which
				// makes the method synchronous despite the asynchronous pair; calling it on a UI
				// thread blocks that thread for the whole round trip.
				IAsyncResult result = client.BeginFilterEntity(userContext, entityId, filterNames, null, null);
				return client.EndFilterEntity(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
				// A bare throw rethrows the original exception with its stack trace intact, so
				// callers see the WCF fault or communication error itself; the finally block still
				// runs before the exception leaves the method.
				throw;
			}
			finally
			{
				// Elapsed time is logged in seconds rounded to two places, so 1.2368 s becomes
				// 1.24. Math.Round rounds half to even by default, so 0.125 s logs as 0.12.
				this.log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// Done runs before CloseClient, so the profiler entry is already closed if closing
				// the client throws.
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Fetches the summary records for one folder by ID, using the same build, call, log and
        /// close sequence as FilterEntity; folderID is forwarded as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderSummary");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
				ClientsProfiler.CallingApi(profileKey);
				// Nothing here replaces a null result with an empty array, so callers should
				// handle either from EndGetFolderSummary.
				IAsyncResult result = client.BeginGetFolderSummary(userContext, folderID, null, null);
				return client.EndGetFolderSummary(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Same pattern as GetFolderSummary against a different operation, returning
        /// FolderStateSummary items instead of FolderSummary items for the given folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
{
			// The operation name appears separately in the profile key and in three log messages;
			// when this pattern is copied for a new operation, all four must be changed together
			// or timings and errors are filed under the wrong name.
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderStateSummary");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				ClientsProfiler.CallingApi(profileKey);
				IAsyncResult result = client.BeginGetFolderStateSummary(userContext, folderID, null, null);
				return client.EndGetFolderStateSummary(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderStateSummary] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Variant of GetFolderSummary that also forwards includeHidden. The flag goes straight to
        /// the service, and this wrapper does no filtering of its own on the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderSummaryByVisibility");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				ClientsProfiler.CallingApi(profileKey);
				// includeHidden sits between folderID and the callback slot, so this Begin call
				// takes five arguments against four in GetFolderSummary.
				IAsyncResult result = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return client.EndGetFolderSummaryByVisibility(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Combines the state summaries of GetFolderStateSummary with the includeHidden flag of
        /// GetFolderSummaryByVisibility; only the operation called and the element type set it
        /// apart from those two.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderStateSummaryByVisibility");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				ClientsProfiler.CallingApi(profileKey);
				// Arguments keep the order of the method's parameters, followed by the null
				// callback and state.
				IAsyncResult result = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);
				return client.EndGetFolderStateSummaryByVisibility(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Takes nothing besides the user context, so which folders come back depends only on that
        /// context as the service reads it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllMyFolders");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
				ClientsProfiler.CallingApi(profileKey);
				// With no other payload, Begin receives just the context plus the null callback
				// and state.
				IAsyncResult result = client.BeginGetAllMyFolders(userContext, null, null);
				return client.EndGetAllMyFolders(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetAllMyFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Like GetAllMyFolders, but names an account through accountId; the caller's context is
        /// still sent with it, and accountId is forwarded without checks.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllFoldersByAccountId");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
				ClientsProfiler.CallingApi(profileKey);
				// accountId is passed between the context and the callback slot, matching the
				// parameter order.
				IAsyncResult result = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);
				return client.EndGetAllFoldersByAccountId(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Context-only call with the same shape as GetAllMyFolders; it differs from
        /// GetMyRootFolders only in the operation name sent to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetRootFolders");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
				ClientsProfiler.CallingApi(profileKey);
				// The result array is returned as End produces it, with no sorting or filtering on
				// the client side.
				IAsyncResult result = client.BeginGetRootFolders(userContext, null, null);
				return client.EndGetRootFolders(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetRootFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Context-only call that returns Folder items; apart from the operation invoked, it is
        /// identical to GetRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyRootFolders");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
				ClientsProfiler.CallingApi(profileKey);
				// Any fault from the service surfaces from this End call and passes through the
				// catch block below.
				IAsyncResult result = client.BeginGetMyRootFolders(userContext, null, null);
				return client.EndGetMyRootFolders(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetMyRootFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Returns the caller's root folders as FolderForTree items, the same element type that
        /// GetSubFoldersForTree returns for a given folder ID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyRootFoldersForTree");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
				ClientsProfiler.CallingApi(profileKey);
				// The context is the only payload, as in GetMyRootFolders, but the operation and
				// result type differ.
				IAsyncResult result = client.BeginGetMyRootFoldersForTree(userContext, null, null);
				return client.EndGetMyRootFoldersForTree(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetMyRootFoldersForTree] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Returns the folders below the folder with the given id as Folder items; id is forwarded
        /// unchecked.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetSubFolders");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
				ClientsProfiler.CallingApi(profileKey);
				// The single id argument is sent as is; whether an unknown id yields an empty or
				// null array is left to the service.
				IAsyncResult result = client.BeginGetSubFolders(userContext, id, null, null);
				return client.EndGetSubFolders(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetSubFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Sends a text search together with the folder to search under and a QueryMatchType. The
        /// matching itself, including how matchType is applied, happens on the service side, not in
        /// this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SearchSubFolders");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
				ClientsProfiler.CallingApi(profileKey);
				// Arguments keep the parameter order searchFor, rootfolderId, matchType; since the
				// first two are both strings, swapping them at a call site still compiles.
				IAsyncResult result = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);
				return client.EndSearchSubFolders(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [SearchSubFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Same search shape as SearchSubFolders, but the second string is a folder behavior type
        /// instead of a root folder ID, so the two methods cannot be swapped even though their
        /// parameter types line up.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SearchForSameFolderBehaviorType");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
				ClientsProfiler.CallingApi(profileKey);
				// folderBehaviorType is sent as a plain string; nothing here checks it against
				// known behavior types.
				IAsyncResult result = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);
				return client.EndSearchForSameFolderBehaviorType(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Returns the folders below the given id as FolderForTree items, the tree-oriented
        /// counterpart of GetSubFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetSubFoldersForTree");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
				ClientsProfiler.CallingApi(profileKey);
				// Only the operation and the result type differ from GetSubFolders; the id is
				// forwarded the same way.
				IAsyncResult result = client.BeginGetSubFoldersForTree(userContext, id, null, null);
				return client.EndGetSubFoldersForTree(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetSubFoldersForTree] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Returns ParentFolderData items for the folder with the given id; the order of the
        /// returned array is whatever the service sends, with no client-side reordering.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetParentFolders");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
				ClientsProfiler.CallingApi(profileKey);
				// As in the other wrappers, End blocks until the service replies, so the finally
				// block runs only after the full round trip or a fault.
				IAsyncResult result = client.BeginGetParentFolders(userContext, id, null, null);
				return client.EndGetParentFolders(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetParentFolders] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				CloseClient(client);
			}

		}
        /// <summary>
        /// Returns EntityHeaderData items for the given id, using the same connection, logging and
        /// profiling sequence as every folder method here.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
{
			string profileKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetAllEntities");
			Binding binding;
			if (Binding == null){
					binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else {
				binding = Binding;
			}
			string url;
			if(Url == null){
				url = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
			}
			else
			{
				url = Url;
			}
			ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try {
				this.log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
				ClientsProfiler.CallingApi(profileKey);
				// The id is forwarded unchecked, and the header array is returned without copying
				// or filtering.
				IAsyncResult result = client.BeginGetAllEntities(userContext, id, null, null);
				return client.EndGetAllEntities(result);
			}
			catch (Exception e)
			{
				this.log.LogError(null, e, "[CLIENT] [GetAllEntities] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(profileKey);
				// The client is closed here even when End threw, so each call releases the client
				// it built before control returns to the caller.
				CloseClient(client);
			}

		}

    }
	
}
