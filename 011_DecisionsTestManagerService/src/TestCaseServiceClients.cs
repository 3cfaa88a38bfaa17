/*
 * Wraps each TestCaseService operation in a synchronous client method that builds a fresh WCF
 * proxy per call, sends the request and waits for the reply. Every method follows the same
 * sequence: register a profiler call id, resolve the binding and endpoint URL (the instance's own
 * values, else the factory-wide defaults), start a timer, start the asynchronous Begin call and
 * block on the matching End call. Failures are logged and rethrown unchanged. A finally block
 * always logs the elapsed seconds, marks the profiler call done and hands the proxy to
 * CloseClient. No proxy is kept between calls, so nothing is shared across calls except the
 * instance's Binding, Url and log.
 */
using System;
using TorveNor.Utilities;

namespace Decisions.TestManager.Service
{
public partial class TestCaseServiceClient {

		#region SearchEntities
		/// <summary>
		/// Passes all search filters through unchanged, including the nullable date bounds and the
		/// nullable folder search type, so a null filter reaches the service as null and any
		/// meaning it has is decided there. The returned array comes straight from
		/// EndSearchEntities without a null check, so callers get whatever the service sends back,
		/// null included.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType) {

			// The id returned here is the key for the later CallingApi and Done calls on the same
			// profiler. It is created before the proxy exists, so it is registered even if
			// building the proxy throws.
			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "SearchEntities" ); 

			// Binding is read on every call rather than cached, so changing it on this instance
			// affects the next call made through it.
			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			// When Url is null the default is the factory base URL with the service name appended
			// directly, with no separator added. A base that already ends in a slash yields a path
			// ending in /TestCaseService; one without a slash would get the name glued onto its
			// last segment.
			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			// A new proxy is built for every invocation, so concurrent calls on one instance never
			// share a channel. Building it sits outside the try, so an exception here, such as a
			// malformed URI rejected by EndpointAddress, escapes with no error log entry and
			// before the finally block runs.
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			// The timer starts after the proxy is built, so the logged duration covers logging,
			// the request and the reply, not proxy construction.
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
				// The profiler is told the request is starting only once the proxy exists and the
				// call is inside the try, so every CallingApi is paired with the Done in the
				// finally.
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				// The Begin call is given no callback and no state object, since nothing continues
				// asynchronously. The IAsyncResult it returns is only used as the handle for the
				// End call.
				System.IAsyncResult ar = proxyForExecution.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null );
				// Under the Begin/End pattern, End blocks until the reply arrives and rethrows any
				// fault or communication error, so the method as a whole is synchronous despite
				// the asynchronous contract.
				return proxyForExecution.EndSearchEntities( ar );
			} catch (Exception ex) {
				// Every exception is logged with this method's name before being rethrown, whether
				// it comes from the Begin call, the End call or the profiler call.
				log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
				// A bare throw keeps the original exception and its stack trace, so callers see
				// the WCF fault or communication exception itself, not a wrapper.
				throw;
			} finally {
				// Runs on success and on failure, so a failed call still logs its duration.
				// Math.Round with two digits uses round-half-to-even: an elapsed 1.23456 s is
				// logged as 1.23s and an exact 0.125 s as 0.12s.
				log.LogDebug(null, string.Format("[CLIENT] [SearchEntities] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				// Closes the profiler entry opened by CreateApiCall in every outcome, after the
				// timing line so that line is written first.
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				// The proxy is passed to CloseClient last, after logging and profiling, so it is
				// handed over even when the request failed.
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region SearchPlatformEntity
		/// <summary>
		/// Same sequence as SearchEntities with one extra argument, desiredResultCount, passed
		/// through unchanged after the folder search type. No bound is applied here, so zero or
		/// negative counts reach the service as given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, System.Boolean excludeHidden, System.Boolean searchDescription, System.Nullable<System.DateTime> createdBefore, System.Nullable<System.DateTime> createdAfter, System.Boolean createdByMe, System.Boolean lastUpdatedByMe, System.Nullable<System.DateTime> updatedAfter, System.Nullable<System.DateTime> notUpdatedAfter, System.String[] tags, System.String rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, System.Int32 desiredResultCount) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "SearchPlatformEntity" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				// The argument order must match the Begin method's signature exactly: the shared
				// search filters first, then desiredResultCount, then the null callback and state.
				System.IAsyncResult ar = proxyForExecution.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null );
				return proxyForExecution.EndSearchPlatformEntity( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [SearchPlatformEntity] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetSystemFolderID
		/// <summary>
		/// Asks the service for the id string of the given system folder; the value comes back
		/// unmodified and unchecked.
		/// </summary>
		public virtual System.String GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetSystemFolderID" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				// Only the user context and the folder selector cross the wire; there is no local
				// validation of either.
				System.IAsyncResult ar = proxyForExecution.BeginGetSystemFolderID(userContext, systemFolder, null, null );
				return proxyForExecution.EndGetSystemFolderID( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetSystemFolderID] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetFolderViewData
		/// <summary>
		/// Fetches the view data for one folder, with the requested action types forwarded as an
		/// array that may be null or empty as the caller chooses.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetFolderViewData" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null );
				return proxyForExecution.EndGetFolderViewData( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetFolderViewData] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetEntityByID
		/// <summary>
		/// Looks up a single entity header by id. Whatever the service returns for an unknown id,
		/// whether null or a fault, is passed on unchanged.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityID) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetEntityByID" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetEntityByID(userContext, entityID, null, null );
				return proxyForExecution.EndGetEntityByID( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetEntityByID] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetEntitiesEnsuringPermission
		/// <summary>
		/// Sends the whole id array in a single request rather than one call per id, so each call
		/// pays for only one proxy and one round trip.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] entityID) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetEntitiesEnsuringPermission" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null );
				return proxyForExecution.EndGetEntitiesEnsuringPermission( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetEntitiesEnsuringPermission] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetEntitiesForFolder
		/// <summary>
		/// Returns one search result for the folder, limited by the type filter and desiredCount as
		/// the service applies them; both are forwarded without local checks.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, System.Int32 desiredCount) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetEntitiesForFolder" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null );
				return proxyForExecution.EndGetEntitiesForFolder( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetEntitiesForFolder] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetElementRegistrationEntitiesForFolder
		/// <summary>
		/// Same shape as GetEntitiesForFolder with an added element type filter, which is sent
		/// between the entity types and the desired count.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetElementRegistrationEntitiesForFolder" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null );
				return proxyForExecution.EndGetElementRegistrationEntitiesForFolder( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetTypeEntities
		/// <summary>
		/// The result is typed as object[], so its element types depend on the service contract and
		/// the serializer's known types, not on anything checked here.
		/// </summary>
		public virtual System.Object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetTypeEntities" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetTypeEntities(userContext, typeName, null, null );
				return proxyForExecution.EndGetTypeEntities( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetTypeEntities] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region HasSubFoldersInTree
		/// <summary>
		/// The boolean answer comes straight from EndHasSubFoldersInTree. If the call fails, the
		/// method throws instead of returning false.
		/// </summary>
		public virtual System.Boolean HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "HasSubFoldersInTree" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginHasSubFoldersInTree(userContext, folderId, null, null );
				return proxyForExecution.EndHasSubFoldersInTree( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [HasSubFoldersInTree] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetActionByUniqueName
		/// <summary>
		/// Resolves an action by its unique name. The returned BaseActionType is whatever concrete
		/// subtype the service sends, as long as the serializer can deserialize it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetActionByUniqueName" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null );
				return proxyForExecution.EndGetActionByUniqueName( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetActionByUniqueName] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region GetMyRecentFolders
		/// <summary>
		/// Takes only the user context, so which folders count as the caller's recent ones is
		/// decided entirely on the service side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "GetMyRecentFolders" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginGetMyRecentFolders(userContext, null, null );
				return proxyForExecution.EndGetMyRecentFolders( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [GetMyRecentFolders] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region Create
		/// <summary>
		/// This operation and the other test case data methods below take the context parameter
		/// under the name context, but it is forwarded exactly like userContext in the methods
		/// above. Returns the string the service produces for the new item.
		/// </summary>
		public virtual System.String Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, TestCase data) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "Create" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginCreate(context, name, description, parentFolderID, data, null, null );
				return proxyForExecution.EndCreate( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [Create] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [Create] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region FetchData
		/// <summary>
		/// Retrieves the TestCase stored for the given folder entity id. The object is deserialized
		/// from the reply, so changing it locally does not affect the stored data until it is sent
		/// back through SaveFolderWithData.
		/// </summary>
		public virtual TestCase FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "FetchData" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginFetchData(context, folderEntityID, null, null );
				return proxyForExecution.EndFetchData( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [FetchData] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region DeleteFolderWithData
		/// <summary>
		/// A void operation. EndDeleteFolderWithData is still called so that the method waits for
		/// completion and any service fault is raised here instead of being lost.
		/// </summary>
		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "DeleteFolderWithData" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginDeleteFolderWithData(context, folderEntityID, null, null );
				proxyForExecution.EndDeleteFolderWithData( ar );
				// Returning from inside the try still runs the finally block, so timing, profiler
				// completion and CloseClient happen exactly as in the value-returning methods.
				return;
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [DeleteFolderWithData] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region SaveFolderWithData
		/// <summary>
		/// Sends the full TestCase for the given folder entity id. As with the delete, waiting on
		/// the End call ensures the caller only continues after the service has finished or failed.
		/// </summary>
		public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID, TestCase data) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "SaveFolderWithData" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				System.IAsyncResult ar = proxyForExecution.BeginSaveFolderWithData(context, folderEntityID, data, null, null );
				proxyForExecution.EndSaveFolderWithData( ar );
				// Leaves the try the same way as the delete, so the finally block still runs.
				return;
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [SaveFolderWithData] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion

		#region CreateTestCase
		/// <summary>
		/// Creates a test case from separate string fields, with priority and steps passed as plain
		/// strings, and returns the service's string result. None of the fields is checked or
		/// trimmed before sending.
		/// </summary>
		public virtual System.String CreateTestCase(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.String testCaseName, System.String description, System.String preConditionsAndSetup, System.String priority, System.String steps) {

			String APICallDTID = TorveNor.ClientsProfiler.CreateApiCall( "Decisions.TestManager.Service.ITestCaseService", "CreateTestCase" ); 

			System.ServiceModel.Channels.Binding bindingToUse;
			if (Binding == null)
				bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
			else
				bindingToUse = Binding;

			String urlToUse;
			if (Url == null)
				urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				urlToUse = Url;
			ITestCaseService proxyForExecution = new TestCaseServiceWCFClient( bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse) );
			DateTime startTime = DateUtilities.Now();
			try {
				log.LogDebug(null, "[CLIENT] [CreateTestCase] calling");
				TorveNor.ClientsProfiler.CallingApi(APICallDTID);

				// The seven values are positional: reordering description, preConditionsAndSetup,
				// priority or steps here would send text to the wrong field without any compile
				// error, since all are strings.
				System.IAsyncResult ar = proxyForExecution.BeginCreateTestCase(userContext, folderID, testCaseName, description, preConditionsAndSetup, priority, steps, null, null );
				return proxyForExecution.EndCreateTestCase( ar );
			} catch (Exception ex) {
				log.LogError(null, ex, "[CLIENT] [CreateTestCase] error calling");
				throw;
			} finally {
				log.LogDebug(null, string.Format("[CLIENT] [CreateTestCase] [END] : {0}s", Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2))); 
				TorveNor.ClientsProfiler.Done(APICallDTID); 
				CloseClient(proxyForExecution);
			}
		}
		#endregion


}
}
