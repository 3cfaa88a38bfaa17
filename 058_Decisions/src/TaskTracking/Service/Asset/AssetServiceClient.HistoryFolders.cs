/*
 * Wraps the asset service's asynchronous WCF operations as blocking calls: folder naming and
 * deletion, history folders for entities, folder and entity action lookups, extra folder data and
 * tagged-entity queries. Every method follows one pattern. It opens a profiler handle, resolves
 * the binding and URL from this instance or from ServiceClientFactory, and builds a new
 * AssetServiceWCFClient for that call. It then calls the Begin operation and at once the matching
 * End, logging and rethrowing any exception. A finally block logs the elapsed time and closes the
 * profiler handle. The methods share no state beyond the instance's Binding, Url and log, so they
 * can be called in any order.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TorveNor;
using TorveNor.SL;
using TorveNor.Data;
using TorveNor.Data.Reporting;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Form;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions.Permissions;
using TorveNor.ServiceLayer.Actions.TaskLane;
using TorveNor.ServiceLayer.Actions.Assignment;
using TorveNor.ServiceLayer.Actions.ProcessHistory;
using TorveNor.ServiceLayer.Actions.Security;
using TorveNor.ServiceLayer.Actions.ScheduledJobs;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Roles;
using TorveNor.ServiceLayer.Actions.Groups;
using TorveNor.ServiceLayer.Actions.FormDatas;
using TorveNor.ServiceLayer.Actions.Tags;
using TorveNor.ServiceLayer.Actions.Integration.Logic;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Document.FileStorage;
using TorveNor.ServiceLayer.Services.Document.FileStorage.LocalRelative;
using TorveNor.ServiceLayer.Services.Document.TreeStorage;
using TorveNor.ServiceLayer.Services.DocumentTemplate;
using TorveNor.ServiceLayer.Services.DocumentTemplateData;
using TorveNor.ServiceLayer.Services.Expressions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Form;
using TorveNor.ServiceLayer.Services.FormData;
using TorveNor.ServiceLayer.Services.FormType;
using TorveNor.ServiceLayer.Services.Interfaces;
using TorveNor.ServiceLayer.Services.Interfaces.OrganizationUnit;
using TorveNor.ServiceLayer.Services.Interfaces.Role;
using TorveNor.ServiceLayer.Services.Search;
using TorveNor.ServiceLayer.Services.ServerMessage;
using TorveNor.ServiceLayer.Services.System;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.Data.Message;
using TorveNor.Utilities.Date;
using TorveNor.Utilities.Doc;
using TorveNor.Utilities.Encryption;
using TorveNor.Utilities.Xml;
using TorveNor.Workflow;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace Decisions.TaskTracking.Service.Asset
{
	public partial class AssetServiceClient
	{
	
		/// <summary>
		/// Sends the folder id, new name and new description and returns nothing, so the caller
		/// learns of a failure only through the exception rethrown below.
		/// </summary>
		public virtual void SetNameAndDescription(AbstractUserContext userContext, string folderId, string name, string description)
		{
			
			// The handle names the interface and the operation. CallingApi marks the moment of
			// sending, and Done in the finally closes this same handle on both success and
			// failure.
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SetNameAndDescription" );
			// A Binding set on this instance takes precedence. When it is null, the shared factory
			// binding is used, so one client can be pointed elsewhere without changing the
			// defaults.
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			// The fallback appends "AssetService" to BaseUrl with no separator added, so BaseUrl
			// must already end with the path separator the endpoint needs; a BaseUrl ending in
			// "/services/" yields ".../services/AssetService".
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			// A new WCF client is built for each call from the resolved binding and address, so a
			// change to Binding or Url takes effect on the next call.
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			// Taken before the try block so the finally block can always compute the elapsed time
			// from it.
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [SetNameAndDescription] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					// The two trailing nulls are the async callback and the state object; with no
					// callback, completion is seen only through the End call below.
					var ar = client.BeginSetNameAndDescription( 
						userContext, 
						folderId, 
						name, 
						description,
						 null, null ); 
					
					
						// End blocks until the operation started by Begin finishes, which turns
						// the pair into a synchronous call; an error from the service is raised
						// here.
						client.EndSetNameAndDescription(ar);
					
					
			}
			catch (Exception e)
			{
				// The bare throw rethrows the same exception with its original stack, so logging
				// does not change what the caller catches.
				log.LogError((object)null, e, "[CLIENT] [SetNameAndDescription] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two places using Math.Round's default to-even
				// midpoint rule, so 1.237 s logs as "1.24s" and 0.125 s as "0.12s". This runs
				// whether the call succeeded or threw.
				log.LogDebug((object)null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Forwards the action types, type name, entity id, search text array and search type
		/// unchanged, then returns the action array the service sends back. Nothing here checks for
		/// null or empty arguments, so such values reach the service as given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchForActionsForAnyEntity" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [SearchForActionsForAnyEntity] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginSearchForActionsForAnyEntity( 
						userContext, 
						actionTypes, 
						typeName, 
						entityID, 
						searchActionText, 
						searchType,
						 null, null ); 
					
					
						// Returning from inside the try block still runs the finally block, so the
						// end log and the profiler Done happen after the result has been read.
						return client.EndSearchForActionsForAnyEntity(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Takes the same action types, type name and entity id as the search above, without search
		/// text or search type, and returns a single EntityDescriptionAndActions object from the
		/// service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetDescriptionAndActionsForAnyEntity" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetDescriptionAndActionsForAnyEntity( 
						userContext, 
						actionTypes, 
						typeName, 
						entityID,
						 null, null ); 
					
					
						return client.EndGetDescriptionAndActionsForAnyEntity(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Returns the string the service produces for the folder id; this client neither builds
		/// nor checks it.
		/// </summary>
		public virtual string GetFolderUrl(AbstractUserContext userContext, string folderId)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFolderUrl" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetFolderUrl] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetFolderUrl( 
						userContext, 
						folderId,
						 null, null ); 
					
					
						return client.EndGetFolderUrl(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetFolderUrl] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// The entity id and the entity type name are sent as a pair and forwarded exactly as
		/// given. The returned string is whatever the service answers.
		/// </summary>
		public virtual string GetHistoryFolderId(AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetHistoryFolderId" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetHistoryFolderId] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetHistoryFolderId( 
						userContext, 
						entityId, 
						entityTypeName,
						 null, null ); 
					
					
						return client.EndGetHistoryFolderId(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Takes the same entity id and type name pair as GetHistoryFolderId and returns the
		/// service's bool. Checking before creating is left to the caller, because each method here
		/// is an independent request on its own client.
		/// </summary>
		public virtual bool HasHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "HasHistoryFolder" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [HasHistoryFolder] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginHasHistoryFolder( 
						userContext, 
						entityId, 
						entityTypeName,
						 null, null ); 
					
					
						return client.EndHasHistoryFolder(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Same entity pair as the lookups above plus folderBehaviorType, which is passed through
		/// as a plain string; returns the service's string result.
		/// </summary>
		public virtual string CreateHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateHistoryFolder" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolder] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginCreateHistoryFolder( 
						userContext, 
						entityId, 
						entityTypeName, 
						folderBehaviorType,
						 null, null ); 
					
					
						// The string comes straight from End, so any error the service raises
						// while creating reaches the catch block here.
						return client.EndCreateHistoryFolder(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Same request as CreateHistoryFolder but without a behavior type argument; which behavior
		/// applies is decided by the service.
		/// </summary>
		public virtual string CreateDefaultHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateDefaultHistoryFolder" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [CreateDefaultHistoryFolder] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginCreateDefaultHistoryFolder( 
						userContext, 
						entityId, 
						entityTypeName,
						 null, null ); 
					
					
						return client.EndCreateDefaultHistoryFolder(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// historyFolderId sits between entityId and entityTypeName, unlike the other
		/// history-folder methods. It is passed to Begin in that same position, so callers must
		/// match this order.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CreateHistoryFolderWithId" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolderWithId] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginCreateHistoryFolderWithId( 
						userContext, 
						entityId, 
						historyFolderId, 
						entityTypeName, 
						folderBehaviorType,
						 null, null ); 
					
					
						return client.EndCreateHistoryFolderWithId(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Sends a parent folder id and a behavior type name and returns the Folder array exactly
		/// as the service sends it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetFoldersByBehaviorType" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetFoldersByBehaviorType] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetFoldersByBehaviorType( 
						userContext, 
						parentFolderId, 
						folderBehaviorTypeName,
						 null, null ); 
					
					
						return client.EndGetFoldersByBehaviorType(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Needs only the user context and the action types, with no folder id, and returns the
		/// service's action array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetCreateRootFolderActions" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetCreateRootFolderActions] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetCreateRootFolderActions( 
						userContext, 
						actionTypes,
						 null, null ); 
					
					
						return client.EndGetCreateRootFolderActions(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Same as GetCreateRootFolderActions but adds the folder id the sub-folder actions are
		/// requested for.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetCreateSubFolderActions" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetCreateSubFolderActions] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetCreateSubFolderActions( 
						userContext, 
						actionTypes, 
						folderId,
						 null, null ); 
					
					
						return client.EndGetCreateSubFolderActions(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Sends the folder id with an array of DataPair values and returns nothing; the array is
		/// forwarded as given.
		/// </summary>
		public virtual void CommitAdditionalFolderData(AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "CommitAdditionalFolderData" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [CommitAdditionalFolderData] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginCommitAdditionalFolderData( 
						userContext, 
						folderId, 
						data,
						 null, null ); 
					
					
						// With no return value, this End call exists only to wait for completion
						// and to surface any error raised by the service.
						client.EndCommitAdditionalFolderData(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Looks up entities by tag name and returns the EntityHeaderData array the service sends
		/// back.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(AbstractUserContext userContext, string tagName)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "GetTaggedEntities" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [GetTaggedEntities] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginGetTaggedEntities( 
						userContext, 
						tagName,
						 null, null ); 
					
					
						return client.EndGetTaggedEntities(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Has the same shape and return type as GetTaggedEntities. How a search differs from a
		/// lookup is decided by the service, not by this client.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(AbstractUserContext userContext, string tagToSearch)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "SearchTaggedEntities" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [SearchTaggedEntities] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginSearchTaggedEntities( 
						userContext, 
						tagToSearch,
						 null, null ); 
					
					
						return client.EndSearchTaggedEntities(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// The preserveSubFolders flag is forwarded unchanged; what happens to child folders for
		/// either value is decided by the service.
		/// </summary>
		public virtual void DeleteFolder(AbstractUserContext userContext, string folderID, bool preserveSubFolders)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DeleteFolder" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [DeleteFolder] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginDeleteFolder( 
						userContext, 
						folderID, 
						preserveSubFolders,
						 null, null ); 
					
					
						// The delete finishes or fails inside this End call, so by the time the
						// method returns, the service has completed the operation.
						client.EndDeleteFolder(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
		
		
		/// <summary>
		/// Sends the folder to delete and the id of the folder that receives its children, and
		/// returns nothing.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID)
		{
			
			string profilerHandle = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService", "DeleteFolderMoveChildFoldersToNewFolder" );
			System.ServiceModel.Channels.Binding currentBinding = this.Binding != null ?  this.Binding : ServiceClientFactory.Binding;
			string currentUrl = this.Url != null ? this.Url : ServiceClientFactory.BaseUrl + "AssetService";
			
			var client = new AssetServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
			
			
			
			var timer = DateUtilities.Now();
			try
			{
					log.LogDebug((object)null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");	
                    ClientsProfiler.CallingApi(profilerHandle);
					
					var ar = client.BeginDeleteFolderMoveChildFoldersToNewFolder( 
						userContext, 
						folderID, 
						newParentFolderID,
						 null, null ); 
					
					
						// Any error from the service, for example during the move, surfaces here
						// and is logged and rethrown by the catch block below.
						client.EndDeleteFolderMoveChildFoldersToNewFolder(ar);
					
					
			}
			catch (Exception e)
			{
				log.LogError((object)null, e, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug((object)null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - timer).TotalSeconds, 2) + "s");	
				ClientsProfiler.Done(profilerHandle);
			}
		}
		
	}
}
