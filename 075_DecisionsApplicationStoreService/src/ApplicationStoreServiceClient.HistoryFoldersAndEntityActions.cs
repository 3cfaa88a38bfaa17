/*
 * Forwards folder, history-folder and entity-action requests from this client to the remote
 * application store service through WCFCallHelper. Every method runs the same sequence. It opens a
 * profiler entry, then takes the binding and address from this client or, failing that, from
 * ServiceClientFactory. It then describes the request as a WCFCallInfo holding the operation name,
 * the expected return type and the named, typed arguments, and casts whatever the helper returns.
 * Failures are logged and rethrown unchanged, and a finally block logs the elapsed time and closes
 * the profiler entry. No state is kept between calls; only the client's Binding and Url are read.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.SL;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{
		///<summary>
		/// Sets name and description on a folder. No renaming of the actual folder
		///</summary>
		public virtual void SetNameAndDescription( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String description)
		{
    		  
			// The string returned here is passed to CallingApi before the request and to Done in
			// the finally block, so these three profiler calls bracket this one invocation and
			// must keep using the same value.
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","SetNameAndDescription");
			
			Binding saveBinding;
			// A Binding set on this client takes precedence. When none is set, the factory-wide
			// default is used, so every unconfigured client shares that one setting.
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			// With no Url set, the address is BaseUrl with the service name appended by plain
			// concatenation, and no separator is inserted. A base of "X/" gives
			// "X/ApplicationStoreService", while a base of "X" gives "XApplicationStoreService".
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			// The start time is read before the try so that the finally block can measure the call
			// whether it returns or throws.
			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [SetNameAndDescription] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				// No ReturnType is set because this operation returns nothing; whatever the helper
				// returns is discarded.
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "SetNameAndDescription";

				// Each argument is described by a name string, a declared type and its value. The
				// strings here, not the C# parameter names, are what the helper receives, so
				// renaming a method parameter alone changes nothing that is sent.
				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("folderId", typeof(System.String), folderId),new WCFCallParameterInfo("name", typeof(System.String), name),new WCFCallParameterInfo("description", typeof(System.String), description)
				}.ToArray();
				// Success is signalled only by the helper returning without an exception; no
				// result is inspected.
				WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    // The exception is logged with its message prefix so the failing operation can be
			    // found in the log before it propagates.
			    log.Error(ex, "[CLIENT] [SetNameAndDescription] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the helper's failure rather than a wrapped one.
				throw;
			}
			finally
			{
			    // Elapsed seconds are rounded to two places with Math.Round's default to-even
			    // rule. For example, 1.2345 s is logged as 1.23s and 0.125 s as 0.12s. This runs
			    // after the rethrow as well.
			    log.Debug("[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    // Because this sits in finally, Done runs on success and on failure alike, so each
			    // CallingApi above is matched by exactly one Done.
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// searches the types provided for any actions that match the searchText
		///</summary>
		public virtual BaseActionType[] SearchForActionsForAnyEntity( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","SearchForActionsForAnyEntity");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [SearchForActionsForAnyEntity] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "SearchForActionsForAnyEntity";
				// The cast in the return statement below must agree with this type. If the helper
				// hands back anything else, the cast raises InvalidCastException, which the catch
				// block logs and rethrows.
				serviceCall.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes),new WCFCallParameterInfo("typeName", typeof(System.String), typeName),new WCFCallParameterInfo("entityID", typeof(System.String), entityID),new WCFCallParameterInfo("searchActionText", typeof(System.String[]), searchActionText),new WCFCallParameterInfo("searchType", typeof(TorveNor.ServiceLayer.Actions.ActionSearchType), searchType)
				}.ToArray();
				// A null result passes through this reference-type cast as null rather than
				// throwing, so callers must be ready for a null array as well as an empty one.
				return (BaseActionType[])WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		/// <summary>
		/// Sends the same userContext, actionTypes, typeName and entityID arguments as the search
		/// method, but without search text or search type. It returns a single
		/// EntityDescriptionAndActions object rather than an array of actions.
		/// </summary>
		public virtual EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetDescriptionAndActionsForAnyEntity");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "GetDescriptionAndActionsForAnyEntity";
				// This type is the one declared by the Folder services namespace, matching the
				// cast in the return statement below.
				serviceCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes),new WCFCallParameterInfo("typeName", typeof(System.String), typeName),new WCFCallParameterInfo("entityID", typeof(System.String), entityID)
				}.ToArray();
				// A null reply comes back as null, since casting null to a class type does not
				// throw.
				return (EntityDescriptionAndActions)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// Returns the url for the given folder id. Returns null if the folderId is invalid.
		///</summary>
		public virtual System.String GetFolderUrl( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetFolderUrl");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [GetFolderUrl] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "GetFolderUrl";
				// The declared return type is string, so the cast in the return statement below
				// yields null when the helper returns null. Callers must test for null instead of
				// relying on an exception.
				serviceCall.ReturnType = typeof(System.String);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("folderId", typeof(System.String), folderId)
				}.ToArray();
				return (string)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [GetFolderUrl] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [GetFolderUrl] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// Returns the history folder id by entity id
		///</summary>
		public virtual System.String GetHistoryFolderId( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetHistoryFolderId");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [GetHistoryFolderId] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "GetHistoryFolderId";
				serviceCall.ReturnType = typeof(System.String);

				// entityTypeName travels alongside entityId, so the same id under two different
				// type names makes two distinct requests, and the service may answer each
				// differently.
				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("entityId", typeof(System.String), entityId),new WCFCallParameterInfo("entityTypeName", typeof(System.String), entityTypeName)
				}.ToArray();
				// The folder id comes back as the service's string, unvalidated by the client; a
				// null reply reaches the caller as null.
				return (string)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		/// <summary>
		/// Sends the same entity id and type name pair as GetHistoryFolderId, but expects a boolean
		/// reply instead of an id string.
		/// </summary>
		public virtual System.Boolean HasHistoryFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","HasHistoryFolder");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [HasHistoryFolder] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "HasHistoryFolder";
				// The ReturnType is the value type Boolean, which makes the unboxing cast in the
				// return statement below stricter than the string casts elsewhere in this class.
				serviceCall.ReturnType = typeof(System.Boolean);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("entityId", typeof(System.String), entityId),new WCFCallParameterInfo("entityTypeName", typeof(System.String), entityTypeName)
				}.ToArray();
				// Unboxing to bool throws NullReferenceException if the helper returns null. That
				// exception is caught, logged and rethrown, so this method never reports false for
				// a missing reply.
				return (bool)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// Creates the history folder by entity id. Returns the created history folder id
		///</summary>
		public virtual System.String CreateHistoryFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName, System.String folderBehaviorType)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","CreateHistoryFolder");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [CreateHistoryFolder] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "CreateHistoryFolder";
				serviceCall.ReturnType = typeof(System.String);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("entityId", typeof(System.String), entityId),new WCFCallParameterInfo("entityTypeName", typeof(System.String), entityTypeName),new WCFCallParameterInfo("folderBehaviorType", typeof(System.String), folderBehaviorType)
				}.ToArray();
				// The returned id is whatever string the service sends back; the client does not
				// verify that a folder now exists.
				return (string)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// Creates the default history folder by entity.
		///</summary>
		public virtual System.String CreateDefaultHistoryFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","CreateDefaultHistoryFolder");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [CreateDefaultHistoryFolder] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "CreateDefaultHistoryFolder";
				serviceCall.ReturnType = typeof(System.String);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("entityId", typeof(System.String), entityId),new WCFCallParameterInfo("entityTypeName", typeof(System.String), entityTypeName)
				}.ToArray();
				// The return type is string, as in CreateHistoryFolder, and a null reply is passed
				// to the caller as null.
				return (string)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// Creates the history folder by given its id and entity id.
		///</summary>
		public virtual System.String CreateHistoryFolderWithId( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String historyFolderId, System.String entityTypeName, System.String folderBehaviorType)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","CreateHistoryFolderWithId");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [CreateHistoryFolderWithId] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "CreateHistoryFolderWithId";
				serviceCall.ReturnType = typeof(System.String);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("entityId", typeof(System.String), entityId),new WCFCallParameterInfo("historyFolderId", typeof(System.String), historyFolderId),new WCFCallParameterInfo("entityTypeName", typeof(System.String), entityTypeName),new WCFCallParameterInfo("folderBehaviorType", typeof(System.String), folderBehaviorType)
				}.ToArray();
				// The string returned is not compared with the historyFolderId that was sent. If
				// the caller needs them to agree, it has to check that itself.
				return (string)WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    ClientsProfiler.Done(CallingApiName);
			}
		}

		///<summary>
		/// Returns all the folders that are of a specific behavior type
		///</summary>
		public virtual Folder[] GetFoldersByBehaviorType( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName)
		{
    		  
			string CallingApiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetFoldersByBehaviorType");
			
			Binding saveBinding;
			if (Binding == null)
				saveBinding = ServiceClientFactory.Binding;
			else
				saveBinding = Binding;

			string saveUrl;
			if (Url == null)
				saveUrl = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				saveUrl = Url;
			
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(saveBinding, new EndpointAddress(saveUrl));

			DateTime start = DateUtilities.Now();
			
			try
			{
    			log.Debug("[CLIENT] [GetFoldersByBehaviorType] calling");
    			
				ClientsProfiler.CallingApi(CallingApiName);
				
				WCFCallInfo serviceCall = new WCFCallInfo();
				serviceCall.ServiceUrl = saveUrl;
				serviceCall.MethodName = "GetFoldersByBehaviorType";
				// The expected result is an array of Folder. A mismatch with the cast below
				// surfaces as InvalidCastException through the same log-and-rethrow path.
				serviceCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);

				serviceCall.ParameterInfos = new List<WCFCallParameterInfo>()
				{
					new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),new WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId),new WCFCallParameterInfo("folderBehaviorTypeName", typeof(System.String), folderBehaviorTypeName)
				}.ToArray();
				// As with the other reference-type casts, a null reply comes back as null,
				// distinct from an empty array of folders.
				return (Folder[])WCFCallHelper.MakeWCFCall(serviceCall);
			}
			catch(Exception ex)
			{
			    log.Error(ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally
			{
			    log.Debug("[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2) + "s");
			    // Closing the profiler entry here, after the log line, keeps the timing order the
			    // same as every other method in this class.
			    ClientsProfiler.Done(CallingApiName);
			}
		}
	}
}
