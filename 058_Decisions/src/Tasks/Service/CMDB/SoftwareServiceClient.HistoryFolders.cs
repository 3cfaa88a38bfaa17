/*
 * Synchronous client wrappers for the software service's folder, history-folder, action and tag
 * operations. Each one forwards its arguments unchanged to one remote operation and returns that
 * operation's result. Every method runs the same sequence: register a profiler key, pick the
 * binding and endpoint (this instance's values first, the shared factory defaults otherwise),
 * build a fresh WCF client, call the Begin/End pair back to back, and in finally log the elapsed
 * seconds, mark the profiler call done and close the client. No client object is shared between
 * methods or between calls. The only shared state read is the Binding and Url members and the
 * factory defaults. Failures are logged and rethrown unchanged.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class SoftwareServiceClient
	{
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . SetNameAndDescription
		///</summary>
		public virtual void SetNameAndDescription(AbstractUserContext userContext, String folderId, String name, String description)
		{
			// The key names the service interface and the operation. The same key goes to
			// CallingApi before the remote call and to Done in finally, so the profiler sees a
			// matching start and end for this call.
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SetNameAndDescription");
			// Binding is read on every call, so a binding assigned to this instance takes effect
			// on the next call. While it is null, the factory's shared Binding is used.
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			// When Url is null, the endpoint is the factory BaseUrl with SoftwareService appended
			// by plain string concatenation, with no separator inserted, so BaseUrl must supply
			// any trailing slash. A non-null Url is used as given and is not extended.
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			// A new client is built for each call rather than reused, so no channel state carries
			// over between calls. The matching CloseClient call in finally disposes of it.
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			// Start is taken after the client is built, so construction time is not part of the
			// logged duration.
			var start = TorveNor.Utilities.DateUtilities.Now();
			// The try begins only after construction. If the EndpointAddress or client constructor
			// throws, neither the catch nor the finally runs for this call.
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SetNameAndDescription] calling");
				// CallingApi is marked right before the request goes out, after the debug line has
				// been written.
				ClientsProfiler.CallingApi(key);
				// Begin is given no callback and no state object. Its result handle goes straight
				// to End, which blocks until the reply arrives, so the asynchronous pair behaves
				// as one synchronous call.
				var asyncResult = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
				// End is needed even though nothing is returned. It waits for completion and
				// rethrows any service fault here, inside the try, so the catch logs it. Without
				// it, the finally could close the client while the request is still pending.
				client.EndSetNameAndDescription(asyncResult);
				
				return ;
			}
			catch (Exception ex)
			{
				// The exception is logged with the operation name, then rethrown with a bare
				// throw, which keeps its original type and stack trace for the caller. No wrapping
				// or retry happens here.
				log.LogError((object)null, ex, "[CLIENT] [SetNameAndDescription] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals, so 1.2345 seconds logs as 1.23s. It is
				// computed before Done and CloseClient run, so their cost is not included. This
				// finally runs on success and on failure alike.
				log.LogDebug((object)null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// Closing comes last so the logging and profiler bookkeeping finish first. The
				// client is not used after this.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . SearchForActionsForAnyEntity
		///</summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID, String[] searchActionText, ActionSearchType searchType)
		{
			// Same key, binding, endpoint and client sequence as SetNameAndDescription; only the
			// operation name differs.
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchForActionsForAnyEntity");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(key);
				// All six arguments, including the actionTypes and searchActionText arrays, are
				// passed through as received. No null or empty check is made here, so such values
				// reach the service as they are.
				var asyncResult = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
				// The value from End is returned from inside the try, so it is fully obtained
				// before the finally closes the client. An error raised by End goes to the catch
				// instead of being returned.
				return client.EndSearchForActionsForAnyEntity(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				// On failure, this duration line is written right after the error line from the
				// catch.
				log.LogDebug((object)null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetDescriptionAndActionsForAnyEntity
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, String typeName, String entityID)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetDescriptionAndActionsForAnyEntity");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			// This operation gets its own client, so it shares no channel with the other methods
			// of this class, even when they run back to back.
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(key);
				// Only the context, action types, type name and entity ID are sent; this operation
				// takes no search text or search type.
				var asyncResult = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
				// The combined description-and-actions object from End is handed back exactly as
				// the service returned it.
				return client.EndGetDescriptionAndActionsForAnyEntity(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetFolderUrl
		///</summary>
		public virtual String GetFolderUrl(AbstractUserContext userContext, String folderId)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderUrl");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetFolderUrl] calling");
				ClientsProfiler.CallingApi(key);
				// Only the context and folderId are sent. The URL string comes from the service's
				// reply and is not built on this side from Url or BaseUrl.
				var asyncResult = client.BeginGetFolderUrl(userContext, folderId, null, null);
				return client.EndGetFolderUrl(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetFolderUrl] error calling");
				// Rethrowing leaves a failed lookup to the caller's error handling; no default URL
				// is substituted.
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetHistoryFolderId
		///</summary>
		public virtual String GetHistoryFolderId(AbstractUserContext userContext, String entityId, String entityTypeName)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetHistoryFolderId");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetHistoryFolderId] calling");
				ClientsProfiler.CallingApi(key);
				// entityId comes before entityTypeName, the same order as in HasHistoryFolder,
				// CreateHistoryFolder and CreateDefaultHistoryFolder. Swapping them would still
				// compile, because both are strings.
				var asyncResult = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
				// The folder id string from End is returned unchanged. This wrapper adds no
				// handling for the case where no history folder exists.
				return client.EndGetHistoryFolderId(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// The profiler call is closed here even when the lookup threw.
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . HasHistoryFolder
		///</summary>
		public virtual bool HasHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "HasHistoryFolder");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [HasHistoryFolder] calling");
				ClientsProfiler.CallingApi(key);
				// A bool comes back from End, so a failing remote call shows up as an exception
				// through the catch, never as a false result.
				var asyncResult = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
				return client.EndHasHistoryFolder(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// Reached on both the return path and the exception path.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . CreateHistoryFolder
		///</summary>
		public virtual String CreateHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName, String folderBehaviorType)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "CreateHistoryFolder");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolder] calling");
				ClientsProfiler.CallingApi(key);
				// folderBehaviorType is forwarded as a plain string and is not validated on this
				// side.
				var asyncResult = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
				// The returned string is not cached, so calling again issues a second remote
				// request.
				return client.EndCreateHistoryFolder(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// Like the other wrappers, this close runs after the result has already been read
				// from End.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . CreateDefaultHistoryFolder
		///</summary>
		public virtual String CreateDefaultHistoryFolder(AbstractUserContext userContext, String entityId, String entityTypeName)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "CreateDefaultHistoryFolder");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
				ClientsProfiler.CallingApi(key);
				// This operation has no folderBehaviorType argument; only the context, entityId
				// and entityTypeName are sent.
				var asyncResult = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
				return client.EndCreateDefaultHistoryFolder(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// The duration logged here covers only the remote round trip and the logging
				// around it.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . CreateHistoryFolderWithId
		///</summary>
		public virtual String CreateHistoryFolderWithId(AbstractUserContext userContext, String entityId, String historyFolderId, String entityTypeName, String folderBehaviorType)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "CreateHistoryFolderWithId");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolderWithId] calling");
				ClientsProfiler.CallingApi(key);
				// The argument order is entityId, historyFolderId, entityTypeName,
				// folderBehaviorType, matching this method's parameters. Since all four are
				// strings, mixing up entityId and historyFolderId would not be caught by the
				// compiler.
				var asyncResult = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
				return client.EndCreateHistoryFolderWithId(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// The client is closed whether or not the service accepted the supplied
				// historyFolderId.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetFoldersByBehaviorType
		///</summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(AbstractUserContext userContext, String parentFolderId, String folderBehaviorTypeName)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFoldersByBehaviorType");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetFoldersByBehaviorType] calling");
				ClientsProfiler.CallingApi(key);
				// parentFolderId and folderBehaviorTypeName go out in that order.
				var asyncResult = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
				// The Folder array returned by End is passed back as is, with no filtering or
				// sorting here.
				return client.EndGetFoldersByBehaviorType(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetCreateRootFolderActions
		///</summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetCreateRootFolderActions");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetCreateRootFolderActions] calling");
				ClientsProfiler.CallingApi(key);
				// Only the context and the action types are sent; no folder id is involved, unlike
				// GetCreateSubFolderActions.
				var asyncResult = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
				return client.EndGetCreateRootFolderActions(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// Same cleanup order as every other wrapper: timing log, profiler Done, then
				// CloseClient.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetCreateSubFolderActions
		///</summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, String folderId)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetCreateSubFolderActions");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetCreateSubFolderActions] calling");
				ClientsProfiler.CallingApi(key);
				// Same as GetCreateRootFolderActions plus a trailing folderId, which is forwarded
				// unchanged.
				var asyncResult = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
				return client.EndGetCreateSubFolderActions(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// CloseClient is reached on the failure path as well as on success.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . CommitAdditionalFolderData
		///</summary>
		public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, String folderId, DataPair[] data)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "CommitAdditionalFolderData");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [CommitAdditionalFolderData] calling");
				ClientsProfiler.CallingApi(key);
				// The DataPair array is handed straight to Begin without inspection.
				var asyncResult = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
				// As in the other void wrappers, End is called to wait for completion and surface
				// any fault before the client is closed.
				client.EndCommitAdditionalFolderData(asyncResult);
				
				return ;
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// A commit that threw still gets its duration logged and its profiler key marked
				// done here.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . GetTaggedEntities
		///</summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(AbstractUserContext userContext, String tagName)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetTaggedEntities");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [GetTaggedEntities] calling");
				ClientsProfiler.CallingApi(key);
				// tagName goes to the service as given; any tag matching happens remotely.
				var asyncResult = client.BeginGetTaggedEntities(userContext, tagName, null, null);
				return client.EndGetTaggedEntities(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// The header array returned by End has already been read by the time this close
				// runs.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . SearchTaggedEntities
		///</summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(AbstractUserContext userContext, String tagToSearch)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchTaggedEntities");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [SearchTaggedEntities] calling");
				ClientsProfiler.CallingApi(key);
				// Takes tagToSearch instead of tagName but follows the same path as
				// GetTaggedEntities, returning entity header data from End.
				var asyncResult = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
				return client.EndSearchTaggedEntities(asyncResult);
			
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// Cleanup is identical to GetTaggedEntities.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . DeleteFolder
		///</summary>
		public virtual void DeleteFolder(AbstractUserContext userContext, String folderID, Boolean preserveSubFolders)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DeleteFolder");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolder] calling");
				ClientsProfiler.CallingApi(key);
				// preserveSubFolders is forwarded as a Boolean. This side does not branch on it;
				// any effect of its value is decided remotely.
				var asyncResult = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
				// Returning normally means only that End completed without a fault; no result
				// comes back to confirm the deletion.
				client.EndDeleteFolder(asyncResult);
				
				return ;
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// The delete's client is closed even when the service rejected the request.
				CloseClient(client);
			}
		}
		
		///<summary>
		///Calls Decisions.Tasks.Service.CMDB.ISoftwareService . DeleteFolderMoveChildFoldersToNewFolder
		///</summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, String folderID, String newParentFolderID)
		{
			var key = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "DeleteFolderMoveChildFoldersToNewFolder");
			var binding = Binding != null ? Binding : TorveNor.SL.ServiceClientFactory.Binding;
			var uri = ( Url != null ? Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "SoftwareService");
			ISoftwareService client = new SoftwareServiceWCFClient(binding, new EndpointAddress(uri));
			var start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				ClientsProfiler.CallingApi(key);
				// folderID and newParentFolderID are both strings sent in that order; passing them
				// reversed would compile and reach the service unchanged.
				var asyncResult = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
				client.EndDeleteFolderMoveChildFoldersToNewFolder(asyncResult);
				
				// Reached only after End has completed without throwing.
				return ;
			}
			catch (Exception ex)
			{
				log.LogError((object)null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(key);
				// As in every method here, CloseClient is the final step and runs on both the
				// success and the failure path.
				CloseClient(client);
			}
		}
	}
}
