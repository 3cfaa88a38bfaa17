/*
 * Each method here is a blocking client-side wrapper around one remote operation of
 * IFixtureService. It picks a binding and endpoint address, using the instance's Binding and Url
 * when they are set and otherwise the shared ServiceClientFactory defaults with "FixtureService"
 * appended. It then builds a new FixtureServiceWCFClient for that single call, starts the
 * Begin/End pair and waits on End at once. A profiler handle brackets each call: it is created
 * first, marked as calling just before Begin, and marked done in finally. Debug logs record the
 * start and the elapsed seconds, and failures are logged and rethrown. Apart from the Binding, Url
 * and log members, the methods share no state, and the client they build is closed in finally
 * whichever way the call ends.
 */
using System;
using System.ServiceModel.Channels;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{

    public partial class FixtureServiceClient
    {

		/// <summary>
		/// Forwards folderId, name and description unchanged to the remote SetNameAndDescription
		/// operation. Nothing is returned, so the caller learns of success only because no
		/// exception was thrown.
		/// </summary>
		public virtual void SetNameAndDescription(AbstractUserContext userContext, System.String folderId, System.String name, System.String description)
		{
		    // The handle is created before anything else so that CallingApi and Done further down
		    // refer to this one call. Two overlapping calls each get their own handle.
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetNameAndDescription");
			System.ServiceModel.Channels.Binding binding;
			// A null Binding means no per-instance override, so the factory-wide default binding
			// is used. The same null test is repeated in every method, so assigning Binding
			// between calls changes only the calls made after it.
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			// When Url is null the address is BaseUrl with "FixtureService" appended directly, so
			// BaseUrl must end in a separator or the two run together. A non-null Url is used
			// exactly as given, without the suffix.
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			// A new channel is built per call and never reused across calls. This construction
			// sits before the try, so a failure here propagates without the error log, the
			// profiler's Done call or CloseClient.
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			// Timing starts only after the client is built, so the logged duration covers the
			// remote call and excludes channel construction. CloseClient also runs after the end
			// log, so the time spent closing is not counted.
			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// Passing null for both the callback and the state means no completion handler
				// runs. The result is collected only by the End call that follows.
				System.IAsyncResult serviceResult = serviceClient.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                // End blocks until the remote operation finishes, which makes the wrapper
                // synchronous from the caller's view. A fault raised by the service is thrown from
                // here into the catch below.
                serviceClient.EndSetNameAndDescription(serviceResult);
				// The explicit return still passes through finally, so the end log, the profiler's
				// Done call and CloseClient run on success as well as on failure.
				return;
			}
			catch(Exception e)
			{
				// Logs the exception and then rethrows it with a bare throw, which keeps the
				// original stack trace. The caller receives the same exception object, not a
				// wrapped one.
				log.LogError(null, e, "[CLIENT] [SetNameAndDescription] error calling");
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimals, so 1.23456 seconds is logged as
				// "1.23s". Because this line is in finally, a failed call gets an END line too,
				// written after its error log.
				log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                // Done is called before CloseClient, so the profiler's measurement ends before the
                // channel is shut down.
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Forwards the entity's type name and ID, the action types, the search texts and the
		/// search type in the same order to SearchForActionsForAnyEntity. It returns whatever array
		/// End yields; the wrapper adds no filtering and no empty-array substitution.
		/// </summary>
		public virtual BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, ActionSearchType searchType)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchForActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				System.IAsyncResult serviceResult = serviceClient.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                // The value of End is returned straight from inside try, and the finally block
                // still runs before the caller receives it.
                return serviceClient.EndSearchForActionsForAnyEntity(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Asks the remote GetDescriptionAndActionsForAnyEntity operation for one
		/// EntityDescriptionAndActions given the action types, type name and entity ID. The
		/// returned object is passed back exactly as End produced it.
		/// </summary>
		public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, System.String typeName, System.String entityID)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetDescriptionAndActionsForAnyEntity");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// Like the other wrappers, this passes no callback or state. Completion is
				// detected only by the blocking End call on the next line.
				System.IAsyncResult serviceResult = serviceClient.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return serviceClient.EndGetDescriptionAndActionsForAnyEntity(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Sends folderId to the remote GetFolderUrl operation and returns the resulting string as
		/// is; the client does no validation on either side.
		/// </summary>
		public virtual System.String GetFolderUrl(AbstractUserContext userContext, System.String folderId)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderUrl");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// Any error from the service, including one caused by an unknown folderId, comes
				// back through End, gets logged and is rethrown to the caller.
				System.IAsyncResult serviceResult = serviceClient.BeginGetFolderUrl(userContext, folderId, null, null);
                return serviceClient.EndGetFolderUrl(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderUrl] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Note the argument order, entityId before entityTypeName. HasHistoryFolder and
		/// CreateDefaultHistoryFolder share it, and swapping the two strings would not be caught at
		/// compile time.
		/// </summary>
		public virtual System.String GetHistoryFolderId(AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetHistoryFolderId");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				System.IAsyncResult serviceResult = serviceClient.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                // The string from End is returned without any null or empty check, so callers must
                // handle whatever the service sends.
                return serviceClient.EndGetHistoryFolderId(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Returns the remote boolean for the entity ID and type name pair. A failed call throws
		/// instead of returning false, so false always means the service itself answered false.
		/// </summary>
		public virtual System.Boolean HasHistoryFolder(AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "HasHistoryFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				System.IAsyncResult serviceResult = serviceClient.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // End converts the asynchronous result into the boolean; the profiler's Done call
                // and CloseClient still run in finally after the value is taken.
                return serviceClient.EndHasHistoryFolder(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Sends entityId, entityTypeName and folderBehaviorType to CreateHistoryFolder and returns
		/// the string the service produces.
		/// </summary>
		public virtual System.String CreateHistoryFolder(AbstractUserContext userContext, System.String entityId, System.String entityTypeName, System.String folderBehaviorType)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "CreateHistoryFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// The four arguments keep the same order here as in the method signature, and the
				// two trailing nulls are the unused callback and state.
				System.IAsyncResult serviceResult = serviceClient.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                return serviceClient.EndCreateHistoryFolder(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Same as CreateHistoryFolder but without a folderBehaviorType argument. Only the ID and
		/// type name go to the remote CreateDefaultHistoryFolder operation, and its string result
		/// is returned.
		/// </summary>
		public virtual System.String CreateDefaultHistoryFolder(AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "CreateDefaultHistoryFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				System.IAsyncResult serviceResult = serviceClient.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                return serviceClient.EndCreateDefaultHistoryFolder(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// In this signature historyFolderId sits between entityId and entityTypeName. Because all
		/// four are strings, callers must keep this order exactly, as the compiler cannot catch a
		/// swap.
		/// </summary>
		public virtual System.String CreateHistoryFolderWithId(AbstractUserContext userContext, System.String entityId, System.String historyFolderId, System.String entityTypeName, System.String folderBehaviorType)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "CreateHistoryFolderWithId");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// The arguments are forwarded in the signature's order to the remote call, so any
				// reordering of parameters must be applied both here and in the signature.
				System.IAsyncResult serviceResult = serviceClient.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                return serviceClient.EndCreateHistoryFolderWithId(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Returns the Folder array the service produces for a parent folder ID and a behavior type
		/// name. An empty or null result is passed back unchanged.
		/// </summary>
		public virtual Folder[] GetFoldersByBehaviorType(AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFoldersByBehaviorType");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// Each wrapper runs on its own channel instance, so this call does not share
				// connection state with the history-folder calls above.
				System.IAsyncResult serviceResult = serviceClient.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                return serviceClient.EndGetFoldersByBehaviorType(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Takes only the context and the action types, with no folder or entity ID, and returns
		/// the remote action array.
		/// </summary>
		public virtual BaseActionType[] GetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetCreateRootFolderActions");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// The remote operation receives the actionTypes array itself, and the wrapper
				// makes no copy of it before sending.
				System.IAsyncResult serviceResult = serviceClient.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                return serviceClient.EndGetCreateRootFolderActions(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// The sub-folder counterpart of GetCreateRootFolderActions: it also sends folderId and
		/// returns the action array from GetCreateSubFolderActions.
		/// </summary>
		public virtual BaseActionType[] GetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, System.String folderId)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetCreateSubFolderActions");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// The argument order is actionTypes and then folderId, the reverse of how most
				// other wrappers here place the ID first.
				System.IAsyncResult serviceResult = serviceClient.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                return serviceClient.EndGetCreateSubFolderActions(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Sends the DataPair array for a folder to the remote CommitAdditionalFolderData
		/// operation. It returns nothing, so only the absence of an exception tells the caller the
		/// commit went through.
		/// </summary>
		public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, System.String folderId, DataPair[] data)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "CommitAdditionalFolderData");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				System.IAsyncResult serviceResult = serviceClient.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                // The End result is discarded because the operation is void. Calling End is still
                // required, because that is where the wait and any fault happen.
                serviceClient.EndCommitAdditionalFolderData(serviceResult);
				return;
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Looks up entities by a single tag name and returns the EntityHeaderData array exactly as
		/// End yields it.
		/// </summary>
		public virtual EntityHeaderData[] GetTaggedEntities(AbstractUserContext userContext, System.String tagName)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetTaggedEntities");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// tagName goes to the service as is; the client applies no trimming or case
				// change.
				System.IAsyncResult serviceResult = serviceClient.BeginGetTaggedEntities(userContext, tagName, null, null);
                return serviceClient.EndGetTaggedEntities(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Shaped like GetTaggedEntities but calls SearchTaggedEntities with tagToSearch; the
		/// wrapper neither merges nor compares the results of the two calls.
		/// </summary>
		public virtual EntityHeaderData[] SearchTaggedEntities(AbstractUserContext userContext, System.String tagToSearch)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchTaggedEntities");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// Uses the same endpoint resolution as every other method here, so both tag calls
				// reach the same service address.
				System.IAsyncResult serviceResult = serviceClient.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                return serviceClient.EndSearchTaggedEntities(serviceResult);
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Forwards folderID and the preserveSubFolders flag to DeleteFolder. The flag's effect is
		/// decided entirely by the service, and the client only passes it along.
		/// </summary>
		public virtual void DeleteFolder(AbstractUserContext userContext, System.String folderID, System.Boolean preserveSubFolders)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "DeleteFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// A failed delete surfaces here as an exception from End. Any partial deletion on
				// the service side is not visible to this client.
				System.IAsyncResult serviceResult = serviceClient.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                serviceClient.EndDeleteFolder(serviceResult);
				return;
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                CloseClient(serviceClient);
			}
		}
		/// <summary>
		/// Sends the folder to delete together with newParentFolderID to the remote operation.
		/// Nothing is returned, and errors are logged and rethrown exactly as in DeleteFolder.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, System.String folderID, System.String newParentFolderID)
		{
		    string apiCallHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "DeleteFolderMoveChildFoldersToNewFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null)
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			else
				binding = Binding;

			string baseUrl;
			if (Url == null)
				baseUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			else
				baseUrl = Url;
				
			IFixtureService serviceClient = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(baseUrl));

			DateTime from = DateUtilities.Now();
            try
            {
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallHandle);
				// Both IDs are plain strings in the order folderID and then newParentFolderID, so
				// swapping them would compile but would send the service the opposite request.
				System.IAsyncResult serviceResult = serviceClient.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                serviceClient.EndDeleteFolderMoveChildFoldersToNewFolder(serviceResult);
				return;
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - from).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallHandle);
                // The channel built for this call is closed here, as in every method, after the
                // profiler's Done call.
                CloseClient(serviceClient);
			}
		}
	}
}
