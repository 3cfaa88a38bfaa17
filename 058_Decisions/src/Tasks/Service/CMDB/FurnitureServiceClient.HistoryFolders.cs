/*
 * Sends folder, history-folder, action-lookup and tag requests to a remote FurnitureService
 * endpoint over WCF, with one request per method. Every method runs the same steps. It registers a
 * profiler entry and takes the binding and address from this instance's Binding and Url, or from
 * the shared ServiceClientFactory defaults when those are null. It then builds a fresh
 * FurnitureServiceWCFClient and calls the Begin/End pair back to back, so the caller blocks until
 * the reply arrives. Failures are logged and rethrown unchanged, and the finally block writes an
 * elapsed-time debug line, marks the profiler entry done and closes the client. No client or
 * result is kept between calls; the only instance state read is Binding, Url and log.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Data.Messaging;

namespace Decisions.Tasks.Service.CMDB
{
	public partial class FurnitureServiceClient
	{
     			/// <summary>
     			/// Sends the folder id, name and description and returns nothing. End is still
     			/// called, so a fault from the service surfaces here as an exception instead of
     			/// going unnoticed.
     			/// </summary>
     			public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
			{
			        // The interface name and operation name label this call for the profiler. The
			        // returned id links this entry to the CallingApi and Done calls made later in
			        // the method.
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SetNameAndDescription");  
				// A null Binding falls back to the factory's shared binding, and a non-null one is
				// used as is. Setting Binding on the instance therefore changes the binding for
				// every method in this class.
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				// When Url is null the address is BaseUrl with "FurnitureService" appended
				// directly, with no separator added, so any separator must already end BaseUrl. A
				// non-null Url is used verbatim and replaces the whole address, not just the base.
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				// A new client is built for every call and closed in finally, so no channel
				// outlives one request and concurrent calls never share a client.
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				// startTime is taken after the client is constructed. The logged duration
				// therefore covers the profiler call and the remote round trip, not building the
				// channel.
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [SetNameAndDescription] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					// Callback and state are both null, so nothing runs on completion; the
					// IAsyncResult goes straight to End on the next line.
					var x = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
					// End blocks the current thread until the reply arrives, which makes the
					// method synchronous. An exception from the remote operation is raised at this
					// line and caught below.
					client.EndSetNameAndDescription(x);
				}
				catch (Exception ex)
				{
					// The error is logged with the operation name and then rethrown with a bare
					// throw, so the caller gets the original exception and its stack trace.
					log.LogError(ex, "[CLIENT] [SetNameAndDescription] error calling");
					throw;
				}
				finally
				{
				    // Runs on success and on failure alike. Elapsed seconds are rounded to two
				    // places with Math.Round's default round-half-to-even. For example, 1.23456
				    // becomes 1.23, and an exact 0.125 becomes 0.12, not 0.13.
				    log.LogDebug("[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					// The client is closed only after Done, so the timing line and the profiler
					// entry are finished before the channel is released.
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Forwards action types, entity type name, entity id, search terms and search type
     			/// unchanged, and returns the array the service sends back. No filtering or null
     			/// handling happens in this wrapper.
     			/// </summary>
     			public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchForActionsForAnyEntity");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [SearchForActionsForAnyEntity] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
					// Returning from inside try still runs the finally block. Logging, profiling
					// and closing happen after the result is read but before the caller receives
					// it.
					return client.EndSearchForActionsForAnyEntity(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Takes the same arguments as SearchForActionsForAnyEntity without the search text
     			/// and search type. Returns a single EntityDescriptionAndActions object as
     			/// deserialized by the binding.
     			/// </summary>
     			public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetDescriptionAndActionsForAnyEntity");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
					// The result object is read from End before the client is closed in finally,
					// so it stays usable after the channel is gone.
					return client.EndGetDescriptionAndActionsForAnyEntity(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Returns whatever string the service builds for folderId. This value has nothing
     			/// to do with the Url property, which only chooses where this client sends
     			/// requests.
     			/// </summary>
     			public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFolderUrl");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetFolderUrl] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetFolderUrl(userContext, folderId, null, null);
					// The string is returned as received, with no null or empty check.
					return client.EndGetFolderUrl(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetFolderUrl] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetFolderUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Asks the service for the history folder id tied to an entity, identified by both
     			/// its id and its type name. The string comes back untouched.
     			/// </summary>
     			public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetHistoryFolderId");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetHistoryFolderId] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
					return client.EndGetHistoryFolderId(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetHistoryFolderId] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// The bool comes only from the service and nothing is cached. A HasHistoryFolder
     			/// check followed by a create call is two separate round trips, and this class
     			/// holds no lock or transaction across them.
     			/// </summary>
     			public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "HasHistoryFolder");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [HasHistoryFolder] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
					// Each call opens and closes its own client, so checking many entities in a
					// loop costs one channel per entity.
					return client.EndHasHistoryFolder(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [HasHistoryFolder] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// folderBehaviorType is passed as a plain string. This client does no validation,
     			/// so an unknown value is only rejected, if at all, by the service.
     			/// </summary>
     			public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "CreateHistoryFolder");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [CreateHistoryFolder] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
					// The string returned by the service is passed back to the caller as is.
					return client.EndCreateHistoryFolder(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [CreateHistoryFolder] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Takes the same entity id and type name as CreateHistoryFolder but sends no
     			/// behavior type. Any default is chosen on the service side.
     			/// </summary>
     			public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "CreateDefaultHistoryFolder");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [CreateDefaultHistoryFolder] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
					return client.EndCreateDefaultHistoryFolder(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// historyFolderId sits between entityId and entityTypeName and is forwarded to
     			/// Begin in that same order. All four are strings, so a call site that swaps them
     			/// still compiles.
     			/// </summary>
     			public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "CreateHistoryFolderWithId");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [CreateHistoryFolderWithId] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
					// Returns the service's string result. This client does not compare it with
					// the historyFolderId that was passed in.
					return client.EndCreateHistoryFolderWithId(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Sends the parent folder id and a behavior type name, and returns the Folder
     			/// array from the service without sorting or filtering it.
     			/// </summary>
     			public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetFoldersByBehaviorType");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetFoldersByBehaviorType] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
					return client.EndGetFoldersByBehaviorType(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Has the fewest arguments of any method here: only the user context and the
     			/// action types. No folder id is sent, unlike GetCreateSubFolderActions.
     			/// </summary>
     			public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetCreateRootFolderActions");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetCreateRootFolderActions] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
					// Whatever BaseActionType array the service returns, including a null one if
					// the binding produces it, goes straight to the caller.
					return client.EndGetCreateRootFolderActions(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Same as GetCreateRootFolderActions plus the folderId of the folder that would
     			/// hold the new sub-folder. That id is passed through unchanged.
     			/// </summary>
     			public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetCreateSubFolderActions");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetCreateSubFolderActions] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
					return client.EndGetCreateSubFolderActions(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Sends an array of DataPair values for folderId and returns nothing. The array
     			/// reference is handed to the WCF proxy as is, with no copy or check in this
     			/// wrapper.
     			/// </summary>
     			public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "CommitAdditionalFolderData");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [CommitAdditionalFolderData] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
					// End is still required for a void operation. It waits for completion and
					// raises any service fault, which would otherwise go unnoticed.
					client.EndCommitAdditionalFolderData(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Sends an exact tagName and returns the EntityHeaderData array from the service.
     			/// </summary>
     			public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "GetTaggedEntities");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [GetTaggedEntities] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginGetTaggedEntities(userContext, tagName, null, null);
					// The array is returned as received, so an empty or null result reaches the
					// caller unchanged.
					return client.EndGetTaggedEntities(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [GetTaggedEntities] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Has the same shape as GetTaggedEntities. Only the operation name and the
     			/// parameter name tagToSearch differ, and any difference in how the tag is matched
     			/// is decided by the service.
     			/// </summary>
     			public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "SearchTaggedEntities");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [SearchTaggedEntities] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
					return client.EndSearchTaggedEntities(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [SearchTaggedEntities] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Forwards folderID and the preserveSubFolders flag unchanged. What happens to
     			/// child folders for either flag value is decided entirely by the service.
     			/// </summary>
     			public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "DeleteFolder");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [DeleteFolder] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
					// Completion of the delete is only confirmed once End returns. A timeout or
					// fault thrown here is rethrown to the caller after logging.
					client.EndDeleteFolder(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [DeleteFolder] error calling");
					throw;
				}
				finally
				{
				    log.LogDebug("[CLIENT] [DeleteFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
     			/// <summary>
     			/// Deletes folderID and sends newParentFolderID so the service can move the child
     			/// folders under it. Neither id is checked here, for example for being equal or
     			/// empty.
     			/// </summary>
     			public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
			{
			        string profileID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFurnitureService", "DeleteFolderMoveChildFoldersToNewFolder");  
				var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
				var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "FurnitureService" : Url;
				IFurnitureService client = new FurnitureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
				DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
				try
				{
				    log.LogDebug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
					TorveNor.ClientsProfiler.CallingApi(profileID);
					var x = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
					// As with the other void operations, End is what turns a service failure into
					// an exception for the caller.
					client.EndDeleteFolderMoveChildFoldersToNewFolder(x);
				}
				catch (Exception ex)
				{
					log.LogError(ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
					throw;
				}
				finally
				{
				    // The duration is logged even when the delete fails, so a slow failing call
				    // still appears in the debug timings.
				    log.LogDebug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profileID);
					CloseWcfClient(client);
				}
			}
	}
}
