/*
 * Client-side wrappers that forward folder, entity, action and contract requests to the remote
 * ContractService, and every one follows the same steps. A method picks the binding and endpoint
 * URL from its own Binding and Url, or from ServiceClientFactory when they are null. It then opens
 * a profiler entry, packs its arguments in signature order into a WCFCallInfo, passes that to
 * WCFCallHelper.MakeWCFCall and casts the returned object to its declared result type. Failures
 * are logged and rethrown unchanged. In every case the finally block logs the elapsed seconds and
 * closes the profiler entry, so each entry is opened and closed within one call.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Returns whatever object the remote GetFolderViewData yields, cast to FolderViewData. A
		/// null result passes through as null, while an object of another type makes the cast throw
		/// InvalidCastException, which the catch logs and rethrows.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			// CreateApiCall is keyed by the contract interface name and the operation name.
			// CallingApi and Done use the id it returns later, so it is obtained before the try
			// block, where the finally can always reach it.
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderViewData");
			System.ServiceModel.Channels.Binding binding;
			// The binding is read from this instance on every call, so assigning Binding affects
			// only calls made afterwards; while it is null the shared factory binding is used.
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			// The fallback URL is plain concatenation with no separator added. A BaseUrl ending in
			// a slash is followed directly by ContractService, while one without a slash would run
			// the two words together.
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			// The start time is taken before the try so the finally can always compute the
			// duration, including when the call throws.
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// Every log line carries a [CLIENT] [method] prefix, so a call's start, any error
				// and its end can be matched in the log.
				this.log.Debug("[CLIENT] [GetFolderViewData] calling");
				// The profiler entry is marked as calling only after the start is logged and just
				// before the request is built and sent.
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				// MethodName, the CreateApiCall name and the log tags are separate literals in
				// each method, so renaming an operation means changing all of them together.
				wcfCallInfo.MethodName = "GetFolderViewData";
				// ReturnType is the same type the result is cast to below; keep the two in step if
				// the operation's result type changes.
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				// Each entry pairs the wire name, the declared type given by typeof and the value,
				// so an entry still carries its type when the value is null.
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				var p1 = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(System.String), folderID);
				callParameters.Add(p1);
				var p2 = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				callParameters.Add(p2);
				// Entries are added in signature order (userContext, folderID, actionTypes), and
				// ToArray fixes that order in the call info.
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				// MakeWCFCall returns an object, so a result of the wrong type surfaces only here,
				// as a cast exception inside the try.
				return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				// Logs the exception with the method tag, then the bare throw rethrows the same
				// exception with its original stack trace, so callers see the failure unchanged.
				this.log.Error(cse, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally
			{
				// The duration is rounded to two decimals with Math.Round's default
				// midpoint-to-even rule. For example, 1.2345 s is logged as [END] : 1.23s, and
				// 0.125 s becomes 0.12.
				this.log.Debug(   "[CLIENT] [GetFolderViewData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				// Done runs in the finally, so the entry opened by CreateApiCall is closed on
				// success and on failure alike; after a failure it follows the error log line.
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Sends userContext and entityID to the remote GetEntityByID and casts the result to
		/// EntityHeaderData. The steps and failure handling match GetFolderViewData, with two
		/// parameter entries instead of three.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityID)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntityByID");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetEntityByID] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetEntityByID";
				wcfCallInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				// The wire name entityID is a string literal, so renaming the C# parameter leaves
				// the name sent in the call info unchanged.
				var p1 = new TorveNor.SL.WCFCallParameterInfo("entityID", typeof(System.String), entityID);
				callParameters.Add(p1);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				// A null result stays null after this reference-type cast, so callers must check
				// for it themselves.
				return (TorveNor.Data.ORMapper.EntityHeaderData)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetEntityByID] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Passes the whole entityID array as one parameter entry typed String[], so one remote
		/// call covers all the IDs. The returned EntityHeaderData array is handed back as received,
		/// with no filtering or reordering on the client.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] entityID)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesEnsuringPermission");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetEntitiesEnsuringPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetEntitiesEnsuringPermission";
				wcfCallInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				// The name entityID is singular although the value is an array; the entry's
				// declared type, String[], is what records that it holds several IDs.
				var p1 = new TorveNor.SL.WCFCallParameterInfo("entityID", typeof(System.String[]), entityID);
				callParameters.Add(p1);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Forwards a folder id, the entity type filters and a desired count. The client puts no
		/// bound on desiredCount, so zero or negative values reach the service as given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, System.Int32 desiredCount)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetEntitiesForFolder";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				var p1 = new TorveNor.SL.WCFCallParameterInfo("folderid", typeof(System.String), folderid);
				callParameters.Add(p1);
				var p2 = new TorveNor.SL.WCFCallParameterInfo("typeNames", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), typeNames);
				callParameters.Add(p2);
				// desiredCount is boxed into the entry's object value, while the entry still
				// records System.Int32 as its declared type.
				var p3 = new TorveNor.SL.WCFCallParameterInfo("desiredCount", typeof(System.Int32), desiredCount);
				callParameters.Add(p3);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Same shape as GetEntitiesForFolder with one more filter, elementTypes, placed before
		/// desiredCount; the five entries keep signature order.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, System.Int32 desiredCount)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetElementRegistrationEntitiesForFolder";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				var p1 = new TorveNor.SL.WCFCallParameterInfo("folderid", typeof(System.String), folderid);
				callParameters.Add(p1);
				var p2 = new TorveNor.SL.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				callParameters.Add(p2);
				var p3 = new TorveNor.SL.WCFCallParameterInfo("elementTypes", typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]), elementTypes);
				callParameters.Add(p3);
				// desiredCount is entry p4 here, not p3 as in GetEntitiesForFolder, because
				// elementTypes takes the fourth slot.
				var p4 = new TorveNor.SL.WCFCallParameterInfo("desiredCount", typeof(System.Int32), desiredCount);
				callParameters.Add(p4);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// The result is typed only as object[], so callers must cast each element themselves; the
		/// client does no per-element checking.
		/// </summary>
		public virtual System.Object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetTypeEntities");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetTypeEntities";
				wcfCallInfo.ReturnType = typeof(System.Object[]);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				var p1 = new TorveNor.SL.WCFCallParameterInfo("typeName", typeof(System.String), typeName);
				callParameters.Add(p1);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				// The array cast accepts an object[] of any element types; only a result that is
				// not an object array fails here.
				return (System.Object[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetTypeEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Asks the service whether the folder tree under folderId has subfolders, using the same
		/// resolve, pack, call and log steps as the other methods.
		/// </summary>
		public virtual System.Boolean HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "HasSubFoldersInTree");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [HasSubFoldersInTree] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "HasSubFoldersInTree";
				wcfCallInfo.ReturnType = typeof(System.Boolean);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				var p1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
				callParameters.Add(p1);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				// Casting to System.Boolean unboxes the object. A null result throws
				// NullReferenceException and a boxed non-Boolean throws InvalidCastException; both
				// are logged and rethrown, so this method never turns a missing result into false.
				return (System.Boolean)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [HasSubFoldersInTree] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// The result is cast to BaseActionType, so an object of any class derived from it passes
		/// the cast unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionByUniqueName");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetActionByUniqueName";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				// actionUniqueName is sent as given; the client neither trims it nor checks it for
				// null or empty.
				var p1 = new TorveNor.SL.WCFCallParameterInfo("actionUniqueName", typeof(System.String), actionUniqueName);
				callParameters.Add(p1);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				return (TorveNor.ServiceLayer.Actions.BaseActionType)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetActionByUniqueName] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Only userContext is sent, and the client adds no selection of its own to the folders
		/// that come back.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRecentFolders");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetMyRecentFolders";
				wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				callParameters.Add(p0);
				// ParameterInfos is still an array, here of length one, so the helper receives the
				// same shape as in the multi-argument methods.
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [GetMyRecentFolders] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Returns the string the remote Create yields. The five arguments, including the Contract
		/// payload, go out as entries in signature order.
		/// </summary>
		public virtual System.String Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, Decisions.ApplicationStore.Service.AppStore.Contract data)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Create");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [Create] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "Create";
				wcfCallInfo.ReturnType = typeof(System.String);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				// This method's first parameter is named context, not userContext, and the wire
				// name in the entry follows that spelling.
				var p0 = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				callParameters.Add(p0);
				var p1 = new TorveNor.SL.WCFCallParameterInfo("name", typeof(System.String), name);
				callParameters.Add(p1);
				var p2 = new TorveNor.SL.WCFCallParameterInfo("description", typeof(System.String), description);
				callParameters.Add(p2);
				var p3 = new TorveNor.SL.WCFCallParameterInfo("parentFolderID", typeof(System.String), parentFolderID);
				callParameters.Add(p3);
				// The Contract object itself is the entry's value, declared with the Contract
				// type.
				var p4 = new TorveNor.SL.WCFCallParameterInfo("data", typeof(Decisions.ApplicationStore.Service.AppStore.Contract), data);
				callParameters.Add(p4);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				return (System.String)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [Create] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				// Because this runs in the finally, a failed Create still closes its profiler
				// entry and logs the time spent before the exception leaves the method.
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

		/// <summary>
		/// Fetches the Contract for folderEntityID through the same call path. Like Create, its
		/// first parameter is named context, and a null result stays null after the cast.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.Contract FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
		{
			string api_call_id = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FetchData");
			System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
			string serviceUrl;
			if ((this.Url == null)) serviceUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"); else serviceUrl = this.Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService serviceInstance = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(serviceUrl));
			System.DateTime methodCallStartDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [FetchData] calling");
				TorveNor.ClientsProfiler.CallingApi(api_call_id);
				var wcfCallInfo = new TorveNor.SL.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "FetchData";
				wcfCallInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.Contract);
				var callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				var p0 = new TorveNor.SL.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				callParameters.Add(p0);
				// folderEntityID is sent under exactly that name; the client does not check its
				// format before the call.
				var p1 = new TorveNor.SL.WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
				callParameters.Add(p1);
				wcfCallInfo.ParameterInfos = callParameters.ToArray();
				// The cast to Contract is the only type check on the client side; an object of any
				// other type throws here and is logged by the catch.
				return (Decisions.ApplicationStore.Service.AppStore.Contract)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (System.Exception cse)
			{
				this.log.Error(cse, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(   "[CLIENT] [FetchData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodCallStartDateTime).TotalSeconds, 2) + "s" );
				TorveNor.ClientsProfiler.Done(api_call_id);
			}
		}

	}
}
