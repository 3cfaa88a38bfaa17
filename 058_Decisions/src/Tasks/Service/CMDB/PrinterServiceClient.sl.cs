/*
 * Exposes the operations of the IPrinterService contract as blocking calls over WCF. Each method
 * resolves a binding and an address, falling back to the shared ServiceClientFactory settings when
 * the instance properties are null. It then builds a new PrinterServiceWCFClient for that single
 * call and registers the call with ClientsProfiler. It starts the Begin/End asynchronous pair and
 * waits on End at once. Every call logs a start line, logs and rethrows any failure, and logs the
 * elapsed seconds. The only state shared between calls is Url, Binding and the log field, which
 * are read fresh on each call.
 */
using Decisions.Tasks.Service.CMDB;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;




namespace Decisions.Tasks.Service.CMDB {
	/// <summary>
	/// Nothing here caches a channel or client. Every public method repeats the same build, call
	/// and measure sequence, and each one differs only in the operation name and the arguments it
	/// forwards. All members are virtual, so a subclass or test double can replace single
	/// operations.
	/// </summary>
	public class PrinterServiceClient {
	
		/// <summary>
		/// Receives the debug "calling" and "[END]" lines and the error line written by every
		/// method. Each of those lines passes null as the first argument.
		/// </summary>
		private TorveNor.Log log;
				
		/// <summary>
		/// An endpoint address that overrides the default. When it is null, each call uses
		/// ServiceClientFactory.BaseUrl plus "PrinterService". The property is read at the start of
		/// every call, so a change takes effect on the next call and does not affect one already
		/// running.
		/// </summary>
		public virtual string Url { get; set; }
		/// <summary>
		/// A WCF binding that overrides the default. When it is null, each call uses
		/// ServiceClientFactory.Binding. The binding and Url are resolved separately, so either one
		/// can be overridden alone.
		/// </summary>
		public virtual Binding Binding { get; set; }

		/// <summary>
		/// Forwards the folder id, name and description to the service and returns nothing. The
		/// method returns only after the service has replied, or it throws what the End call
		/// raised.
		/// </summary>
		public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description) {	
			// Registers the call with the profiler under the contract name and operation name. The
			// token returned here is what CallingApi and Done use to refer to this call.
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SetNameAndDescription");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			// Only a null Binding property triggers the shared factory binding. Any non-null
			// instance is used exactly as set.
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			// The endpoint and client are built before the try block. An exception thrown here
			// leaves the method without the error log line and without the profiler Done call,
			// because those sit in the catch and finally blocks.
			var ___endpoint = new EndpointAddress(__address);
			// A new client is created on every call, and this method does not reuse or close it.
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			// The start time is taken just before the try block, so the elapsed time reported in
			// finally covers the log call, the profiler marker and the full remote round trip.
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
				// This marks the profiled call as started. It is separate from CreateApiCall, so
				// the time spent building the client falls between the two markers.
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The callback and state are both null because nothing handles the completion. The
				// result handle is passed straight to End on the next line.
				IAsyncResult rslt = __client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
				// End blocks until the operation completes, which turns the asynchronous pair into
				// a synchronous call. Any fault from the service surfaces here as an exception.
				__client.EndSetNameAndDescription(rslt);
				// The finally block still runs after this explicit return.
				return;
			} catch (Exception ___ex) {
				// Every exception type is caught here only to log it. Nothing is swallowed or
				// translated.
				log.LogError(null, ___ex, "[CLIENT] [SetNameAndDescription] error calling");
				// A bare throw rethrows the same exception with its original stack trace, so
				// callers see the WCF or service fault unchanged.
				throw;
				
			} finally {
				// This runs on success and on failure. The elapsed time is rounded to two
				// decimals, so 1.236 seconds logs as "1.24s" and 0.004 seconds logs as "0s".
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				// This closes the profiler entry opened by CreateApiCall, whether the call
				// returned or threw.
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Forwards the action type filter, the entity type name, the entity id, the array of
		/// search texts and the search type. It returns the array of actions from
		/// EndSearchForActionsForAnyEntity unchanged, with no null or empty check.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchForActionsForAnyEntity");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The arguments go to Begin in the order the contract declares. The trailing nulls
				// are the callback and the state.
				IAsyncResult rslt = __client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
				return __client.EndSearchForActionsForAnyEntity(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Returns the combined description and actions object for the entity identified by
		/// typeName and entityID, exactly as the service sends it back.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetDescriptionAndActionsForAnyEntity");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Unlike SearchForActionsForAnyEntity, this passes no search text or search type,
				// only the action type filter and the entity identity.
				IAsyncResult rslt = __client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				return __client.EndGetDescriptionAndActionsForAnyEntity(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Returns the string the service produces for folderId. The value is passed through
		/// without parsing or validation.
		/// </summary>
		public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFolderUrl");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Only the user context and folder id are sent.
				IAsyncResult rslt = __client.BeginGetFolderUrl(userContext, folderId, null, null);
				return __client.EndGetFolderUrl(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetFolderUrl] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Returns the service's string for the given entity id and entity type name. A missing
		/// folder is represented however the service chooses, because nothing here interprets the
		/// result.
		/// </summary>
		public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetHistoryFolderId");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The entity id comes before the type name here. The same order is used by
				// HasHistoryFolder and CreateDefaultHistoryFolder.
				IAsyncResult rslt = __client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
				return __client.EndGetHistoryFolderId(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Returns the boolean from EndHasHistoryFolder. Whenever the remote call fails, the
		/// exception is rethrown rather than turned into false, so callers cannot read a failure as
		/// "no folder".
		/// </summary>
		public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "HasHistoryFolder");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Because every call builds its own client, a check-then-create sequence made
				// through this class uses two separate clients and two round trips.
				IAsyncResult rslt = __client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
				return __client.EndHasHistoryFolder(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Forwards a folder behavior type name as well as the entity identity, and returns the
		/// string the service sends back.
		/// </summary>
		public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "CreateHistoryFolder");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The folderBehaviorType argument comes last, after entityTypeName, matching the
				// method's own parameter order.
				IAsyncResult rslt = __client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
				return __client.EndCreateHistoryFolder(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// The same request as CreateHistoryFolder but without a behavior type argument. Whatever
		/// default applies is decided by the service, not by this client.
		/// </summary>
		public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "CreateDefaultHistoryFolder");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Only three arguments besides the callback and state are sent.
				IAsyncResult rslt = __client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
				return __client.EndCreateDefaultHistoryFolder(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// The caller supplies the history folder id, and the method returns the service's string
		/// result.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "CreateHistoryFolderWithId");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// historyFolderId sits between entityId and entityTypeName, unlike the other
				// history folder calls. Swapping these string arguments would still compile, so
				// the order must be kept in line with the contract.
				IAsyncResult rslt = __client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
				return __client.EndCreateHistoryFolderWithId(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Returns the folders under parentFolderId that the service matches against
		/// folderBehaviorTypeName, as a Folder array passed back unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetFoldersByBehaviorType");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Both identifiers are plain strings, so the compiler cannot catch a parent id and
				// a type name given in the wrong order.
				IAsyncResult rslt = __client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
				return __client.EndGetFoldersByBehaviorType(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Takes no folder id, only the action type filter, and returns the array of actions the
		/// service reports.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetCreateRootFolderActions");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// This is the only operation here whose sole argument besides the user context is
				// the action type array.
				IAsyncResult rslt = __client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
				return __client.EndGetCreateRootFolderActions(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Like GetCreateRootFolderActions, but adds the folderId after the action types.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetCreateSubFolderActions");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// folderId goes after actionTypes, matching the parameter order of this method.
				IAsyncResult rslt = __client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
				return __client.EndGetCreateSubFolderActions(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Sends an array of DataPair entries for the folder and returns nothing. The array
		/// reference is handed to the WCF client as given, with no filtering or null check here.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "CommitAdditionalFolderData");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The data array is serialized by the WCF client when the call is made.
				IAsyncResult rslt = __client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
				// The result is discarded because the operation returns nothing, but End is still
				// needed to wait for completion and to surface faults.
				__client.EndCommitAdditionalFolderData(rslt);
				return;
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Returns the entity headers the service associates with tagName, unchanged.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "GetTaggedEntities");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Only the tag name is sent alongside the user context.
				IAsyncResult rslt = __client.BeginGetTaggedEntities(userContext, tagName, null, null);
				return __client.EndGetTaggedEntities(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Has the same shape as GetTaggedEntities, but sends tagToSearch to a separate operation.
		/// Any difference in matching is decided by the service.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "SearchTaggedEntities");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The result array is returned directly from End without copying or sorting.
				IAsyncResult rslt = __client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
				return __client.EndSearchTaggedEntities(rslt);
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Forwards the folder id and the preserveSubFolders flag exactly as given. Completion is
		/// signalled only by returning without an exception.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "DeleteFolder");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// The boolean is passed through without being inspected, so both outcomes for
				// child folders are decided by the service.
				IAsyncResult rslt = __client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
				__client.EndDeleteFolder(rslt);
				return;
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [DeleteFolder] error calling");
				throw;
				
			} finally {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}

		/// <summary>
		/// Sends the id of the folder to remove and the id of the new parent folder, in that order,
		/// and returns once the service has replied.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID) {	
			string ___apiToken = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IPrinterService", "DeleteFolderMoveChildFoldersToNewFolder");	
 			Binding __binding;
			string __address;
			IPrinterService __client;
			if (this.Binding == null) __binding = TorveNor.SL.ServiceClientFactory.Binding;
								else __binding = this.Binding;
			if (this.Url == null) __address = TorveNor.SL.ServiceClientFactory.BaseUrl + "PrinterService";
								else __address = this.Url;
			var ___endpoint = new EndpointAddress(__address);
			__client = new PrinterServiceWCFClient(__binding, ___endpoint);

			DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___apiToken);
				// Both ids are plain strings, so passing them in swapped order compiles and sends
				// the request with the roles reversed.
				IAsyncResult rslt = __client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
				__client.EndDeleteFolderMoveChildFoldersToNewFolder(rslt);
				return;
			} catch (Exception ___ex) {
				log.LogError(null, ___ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
				
			} finally {
				// As in every method, the elapsed time is logged whether the call succeeded or
				// threw.
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(___apiToken);
			}
		}
	}
}
