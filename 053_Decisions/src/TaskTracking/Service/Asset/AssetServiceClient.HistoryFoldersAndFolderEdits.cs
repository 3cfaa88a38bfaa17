/*
 * Forwards folder, history-folder, tag and root-folder operations to a remote asset service over
 * WCF, one client-side wrapper per operation. Every wrapper runs the same sequence. It registers a
 * profiler call key, then takes the instance Binding and Url or falls back to the
 * ServiceClientFactory defaults. It then opens a fresh AssetServiceWCFClient for that single call
 * and invokes the matching IAssetService operation with the arguments unchanged. Failures are
 * logged and rethrown, and once the try block is entered the elapsed time is logged, the profiler
 * key is closed and the client goes to CloseAssetServiceClient. The wrappers share only the
 * Binding, Url and log members and impose no call order of their own.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Asset
{
	public partial class AssetServiceClient
	{
		/// <summary>
		/// Returns whatever string the remote GetFolderUrl produces for folderId. The wrapper adds
		/// logging, timing and profiling but no validation, so a null or unknown folderId reaches
		/// the service as is. Every wrapper is virtual, so a subclass can replace any single one
		/// without touching the others.
		/// </summary>
		public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId){
			// The key ties CallingApi and Done to this one call. Both literals must be edited by
			// hand if the operation is renamed, since nothing links them to the method name.
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderUrl");
			// An instance Binding wins whenever it is set, and only a null value falls back to the
			// factory-wide default. Setting Binding once therefore redirects every wrapper in the
			// class.
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			// Plain concatenation adds no separator, so BaseUrl must already end with whatever the
			// endpoint path needs before "AssetService" is appended. A non-null Url is used
			// verbatim and gets no suffix.
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			// A new channel is built per call and never reused, so no connection state survives
			// between wrappers. The finally block below is what releases it.
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// Taken just before the try, so the logged duration covers the debug log, the profiler
			// mark and the remote round trip, but not the construction above. Steps above this
			// point sit outside the finally: an exception while building the key, endpoint or
			// client produces no END log, no Done and no close.
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
				// The profiler is marked as calling once, inside the try, which pairs it with the
				// Done in finally.
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				// The service result is returned directly, and the finally block still runs before
				// the caller receives it.
				return service.GetFolderUrl(userContext, folderId);
			}
			catch(System.Exception e) {
				// Logged at error level together with the exception object, then rethrown below.
				log.LogError(null, e, "[CLIENT] [GetFolderUrl] error calling");
				// A bare throw keeps the original exception and its stack trace, so callers see
				// the WCF or service fault itself rather than a wrapping exception.
				throw;
			}
			finally{
				// Elapsed seconds are rounded to two places. A call of 1.2372 s logs 1.24s. Under
				// Math.Round's default to-even midpoint rule, an exact 0.125 s would log 0.12s.
				log.LogDebug(null,"[CLIENT] [GetFolderUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				// Done runs after the END log on both the success and the failure path, so the
				// profiler entry for apiCallKey is closed once the try has been entered.
				TorveNor.ClientsProfiler.Done(apiCallKey);
				// Closing comes last, so the logged duration excludes the time spent closing the
				// channel.
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Looks up a history folder by the pair entityId and entityTypeName. Both are plain
		/// strings forwarded in that order, so swapping them at a call site compiles but sends the
		/// wrong values.
		/// </summary>
		public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetHistoryFolderId");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				// The id string is passed back with no null or empty check by this wrapper.
				return service.GetHistoryFolderId(userContext, entityId, entityTypeName);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Answers for the same entityId and entityTypeName pair that GetHistoryFolderId uses. The
		/// two are separate remote calls on separate channels, so a check followed by a lookup
		/// costs two round trips and nothing here holds the answer between them.
		/// </summary>
		public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "HasHistoryFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.HasHistoryFolder(userContext, entityId, entityTypeName);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Creates a history folder for the entity with a caller-chosen folderBehaviorType and
		/// returns the service's string result. The wrapper does not call HasHistoryFolder first,
		/// so any handling of an entity that already has one is left to the service.
		/// </summary>
		public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateHistoryFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.CreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Takes the same entity arguments as CreateHistoryFolder but no folderBehaviorType, so any
		/// behavior for the new folder is chosen remotely.
		/// </summary>
		public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateDefaultHistoryFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.CreateDefaultHistoryFolder(userContext, entityId, entityTypeName);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Takes four strings after userContext, with historyFolderId placed between entityId and
		/// entityTypeName rather than at the end. The call below forwards them in exactly that
		/// order, and a caller who mixes them up gets no compile-time error.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateHistoryFolderWithId");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.CreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				// As in every wrapper, the channel is closed here even when the create call threw.
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Filtering of the children of parentFolderId by behavior type name happens on the service
		/// side. The Folder array is handed back as received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFoldersByBehaviorType");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.GetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Sends the caller's EntityActionType array and receives BaseActionType entries for
		/// creating root folders. The array is passed unchanged to the proxy, which serializes it
		/// for the call.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetCreateRootFolderActions");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.GetCreateRootFolderActions(userContext, actionTypes);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Differs from GetCreateRootFolderActions only by the extra folderId, which comes last in
		/// both the signature and the forwarded call.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetCreateSubFolderActions");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.GetCreateSubFolderActions(userContext, actionTypes, folderId);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// A void operation: success is signalled only by returning without an exception, and
		/// failure surfaces as the exception rethrown from the catch block.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CommitAdditionalFolderData");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				// The DataPair array is sent as given. There is no empty or null check here, so an
				// empty array still costs a full round trip.
				service.CommitAdditionalFolderData(userContext, folderId, data);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Fetches EntityHeaderData for tagName as the service interprets it. SearchTaggedEntities
		/// below is a separate remote operation that takes a search term instead.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetTaggedEntities");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.GetTaggedEntities(userContext, tagName);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Has the same shape and return type as GetTaggedEntities, and only the remote operation
		/// and parameter name differ. Switching between the two is therefore a one-word change at
		/// the call site.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchTaggedEntities");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.SearchTaggedEntities(userContext, tagToSearch);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// preserveSubFolders is forwarded untouched, and what happens to the children for either
		/// value is decided by the service. DeleteFolderMoveChildFoldersToNewFolder below is the
		/// variant that names a destination for them.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DeleteFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				service.DeleteFolder(userContext, folderID, preserveSubFolders);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [DeleteFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				// Closing still happens if the delete threw, so a failed delete leaves no open
				// channel behind in this wrapper.
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Sends the folder to delete and the new parent in one remote call, so deletion and
		/// re-parenting are not split across two wrapper calls here.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DeleteFolderMoveChildFoldersToNewFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				service.DeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Returns the service's boolean for the proposed name under parentFolderId, with
		/// isRootFolder forwarded as given. The wrapper does not trim or otherwise change name.
		/// </summary>
		public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "EnsureFolderName");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.EnsureFolderName(userContext, parentFolderId, name, isRootFolder);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [EnsureFolderName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Takes only the folder id, and no new parent is passed, unlike
		/// DeleteFolderMoveChildFoldersToNewFolder.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "MoveAsRootFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				service.MoveAsRootFolder(userContext, folderId);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// state travels as a free-form string with no local validation, so a misspelt value can
		/// only be caught by the service.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetFolderState");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				service.SetFolderState(userContext, folderId, state);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [SetFolderState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Returns the service's FolderEntitySummaryData array for folderId directly; the channel
		/// has already been closed by the finally block when the caller sees it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderEntitySummaries");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				return service.GetFolderEntitySummaries(userContext, folderId);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally{
				log.LogDebug(null,"[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
		/// <summary>
		/// Forwards folderID and isEnabled unchanged. The parameter is spelled folderID here and in
		/// the two delete wrappers but folderId elsewhere, which matters to callers using named
		/// arguments.
		/// </summary>
		public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled){
			string apiCallKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "AddRootNodeFolder");
			var binding = (Binding == null) ? TorveNor.ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "AssetService": Url;
			IAssetService service = new AssetServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(apiCallKey);
				service.AddRootNodeFolder(userContext, folderID, isEnabled);
			}
			catch(System.Exception e) {
				log.LogError(null, e, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally{
				// Same END timing format as the other wrappers, so log lines from every operation
				// here can be compared by their bracketed method name.
				log.LogDebug(null,"[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(apiCallKey);
				CloseAssetServiceClient(service);
			}
		}
	}
}
