/*
 * Turns each local method call into a remote call on the contract service, using one pattern. The
 * method names an operation of the IContractService contract and picks the endpoint: the instance
 * Url if it is set, otherwise the shared base URL plus "ContractService". It then lists every
 * argument as a name, a declared type and a value in a WCFCallInfo and passes that to
 * WCFCallHelper.MakeWCFCall. Every call is wrapped the same way: ClientsProfiler.CreateApiCall,
 * then CallingApi, then Done in a finally block, with a debug log at start and end. Failures are
 * logged and rethrown unchanged, so callers see the original exception.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	#region Using
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.Description;
	using System.Xml.Serialization;
	using TorveNor;
	using TorveNor.Design.ConfigurationStorage.Attributes;
	using TorveNor.Net;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Actions;
	using TorveNor.ServiceLayer.Services.ContextData;
	using TorveNor.ServiceLayer.Services.Folder;
	using TorveNor.ServiceLayer.Utilities;
	using TorveNor.Utilities;
	using TorveNor.Utilities.Cypher;
	using TorveNor.Utilities.MetaDataDiscovery;
	using TorveNor.Utilities.Rpc;
	using TorveNor.Data.ORMapper;
	using TorveNor.Utilities.Rpc.Attributes;
	#endregion
	#region Client
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Sends the user context, parent folder id and behavior type name, and returns the reply
		/// cast to a Folder array; the behavior of the operation itself is decided by the remote
		/// service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
		{
			// The profiler key is created before the try block so that the finally block can
			// always pass the same key to ClientsProfiler.Done, even when the call fails.
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFoldersByBehaviorType");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			// When Url is null the endpoint is built by plain concatenation with no separator
			// added, so ServiceClientFactory.BaseUrl must already end with whatever separator the
			// service path needs.
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			// The start time is taken before the try block so the finally block can still measure
			// elapsed time when the call throws; the figure covers building the call info as well
			// as the remote round trip.
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [GetFoldersByBehaviorType] calling");
			// CallingApi runs inside the try block, so Done in the finally block is reached even
			// if the steps after it fail.
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			// ServiceUrl is the endpoint chosen above, so a non-null Url on this instance takes
			// precedence over the factory default for this call.
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "GetFoldersByBehaviorType";
			// ReturnType tells the helper what type to produce from the reply, and it has to match
			// the cast on the return line or that cast fails.
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			// The name strings are passed to the helper with the values, so they must match the
			// parameter names the remote operation expects; renaming a C# parameter does not
			// change them.
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo parentFolderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
			parameterInfos.Add(parentFolderIdParameterInfo);
			TorveNor.Net.WCFCallParameterInfo folderBehaviorTypeNameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorTypeName", typeof(string), folderBehaviorTypeName);
			parameterInfos.Add(folderBehaviorTypeNameParameterInfo);
			// The array keeps the order of the Add calls, so the parameters reach the helper in
			// the same order as the method signature.
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// A null reply casts to a null array, not an empty one. A reply of another type throws
			// InvalidCastException inside the try block, so it is logged like any other failure.
			return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				// The bare throw rethrows the same exception with its stack trace intact, and the
				// finally block still logs the end time and calls Done before the exception leaves
				// the method.
				log.Error(ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
				throw;
			}
			finally{
				// Elapsed seconds are rounded to two places, so 1.2345 seconds is logged as
				// "1.23s". Math.Round defaults to rounding half to even, so 0.125 is logged as
				// "0.12s".
				log.Debug("[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Done is paired with the CallingApi call above; with both in this block the
				// profiler sees exactly one completion for each started call, on success and on
				// failure alike.
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Forwards the user context and an array of EntityActionType values, and returns the reply
		/// cast to a BaseActionType array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			// The operation name is given twice, here for the profiler and below as MethodName;
			// both must be edited together or profiling and the remote call will disagree.
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetCreateRootFolderActions");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [GetCreateRootFolderActions] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "GetCreateRootFolderActions";
			// The declared return type is the base action type array, so elements of derived
			// action types come back typed only as BaseActionType.
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			// The whole actionTypes array is sent as one parameter with its array type declared; a
			// null array is forwarded as a null value, not dropped.
			TorveNor.Net.WCFCallParameterInfo actionTypesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
			parameterInfos.Add(actionTypesParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// The cast returns the helper's array directly, and no filtering or copying is done on
			// this side.
			return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends the user context and a folder id, and returns the string the remote operation
		/// produces.
		/// </summary>
		public virtual System.String GetFolderBehaviorEntityDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderBehaviorEntityDescription");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [GetFolderBehaviorEntityDescription] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "GetFolderBehaviorEntityDescription";
			// System.String is declared as the return type, so the cast below is a plain reference
			// cast and a null reply comes back as null.
			callInfo.ReturnType = typeof(System.String);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			// folderId is declared as System.String here and as string elsewhere; both are the
			// same type, so the declared parameter type is identical.
			TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
			parameterInfos.Add(folderIdParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetFolderBehaviorEntityDescription] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [GetFolderBehaviorEntityDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Like GetCreateRootFolderActions, but with a third argument, the folder id, added after
		/// the action types.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetCreateSubFolderActions");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [GetCreateSubFolderActions] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "GetCreateSubFolderActions";
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo actionTypesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
			parameterInfos.Add(actionTypesParameterInfo);
			// folderId is added last, after actionTypes, matching the parameter order of this
			// method's signature.
			TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
			parameterInfos.Add(folderIdParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// A null reply casts to null, so callers iterating the result need their own null
			// check.
			return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends a folder id and an array of DataPair values; it returns nothing, so the caller
		/// learns only whether the call completed or threw.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CommitAdditionalFolderData");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [CommitAdditionalFolderData] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			// No ReturnType is set for this void operation, and the helper's return value is
			// ignored below.
			callInfo.MethodName = "CommitAdditionalFolderData";
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
			parameterInfos.Add(folderIdParameterInfo);
			// The data array is sent whole as one typed parameter; an empty or null array is
			// passed on as it is, and this method does no validation.
			TorveNor.Net.WCFCallParameterInfo dataParameterInfo = new TorveNor.Net.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data);
			parameterInfos.Add(dataParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// The result is discarded, so a normal return means only that MakeWCFCall did not
			// throw.
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends a single tag name string and returns the reply cast to an EntityHeaderData array.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetTaggedEntities");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [GetTaggedEntities] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "GetTaggedEntities";
			callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			// The parameter is named "tagName" here but "tagToSearch" in SearchTaggedEntities;
			// each name has to match its own remote operation.
			TorveNor.Net.WCFCallParameterInfo tagNameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("tagName", typeof(string), tagName);
			parameterInfos.Add(tagNameParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// As in the other array-returning methods, a null reply is returned as null, not as an
			// empty array.
			return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Has the same shape as GetTaggedEntities and differs only in the operation name and the
		/// parameter name sent.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchTaggedEntities");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [SearchTaggedEntities] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			// Only this MethodName string and the profiler name separate this call from
			// GetTaggedEntities, so copying between the two must update both strings.
			callInfo.MethodName = "SearchTaggedEntities";
			callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo tagToSearchParameterInfo = new TorveNor.Net.WCFCallParameterInfo("tagToSearch", typeof(string), tagToSearch);
			parameterInfos.Add(tagToSearchParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			return (TorveNor.Data.ORMapper.EntityHeaderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends a folder id and a boolean flag; what the flag does is decided by the remote
		/// operation.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [DeleteFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "DeleteFolder";
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
			parameterInfos.Add(folderIDParameterInfo);
			// The bool is boxed into the parameter info with typeof(bool) declared, so false is
			// sent as a real value, not omitted.
			TorveNor.Net.WCFCallParameterInfo preserveSubFoldersParameterInfo = new TorveNor.Net.WCFCallParameterInfo("preserveSubFolders", typeof(bool), preserveSubFolders);
			parameterInfos.Add(preserveSubFoldersParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// This is a void operation, so the helper's return value is ignored and failures show
			// only as exceptions.
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [DeleteFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends only the user context and a folder id to the DeleteFolderWithContent operation.
		/// </summary>
		public virtual void DeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderWithContent");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [DeleteFolderWithContent] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			// DeleteFolderWithContent and DeleteFolderContent build identical parameter lists, so
			// this MethodName string is the only thing that selects which remote operation runs.
			callInfo.MethodName = "DeleteFolderWithContent";
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
			parameterInfos.Add(folderIDParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [DeleteFolderWithContent] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [DeleteFolderWithContent] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Has the same parameters as DeleteFolderWithContent but targets the DeleteFolderContent
		/// operation.
		/// </summary>
		public virtual void DeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderContent");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [DeleteFolderContent] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			// An error in this string would send the request to a different remote operation
			// without any compile-time check, since the name is never checked against the contract
			// here.
			callInfo.MethodName = "DeleteFolderContent";
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
			parameterInfos.Add(folderIDParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [DeleteFolderContent] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [DeleteFolderContent] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends two folder ids: the folder the operation acts on, and the folder named as the new
		/// parent.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DeleteFolderMoveChildFoldersToNewFolder");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "DeleteFolderMoveChildFoldersToNewFolder";
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			// Both ids are strings, so swapping the two arguments at a call site compiles but
			// sends each value under the wrong parameter name.
			TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
			parameterInfos.Add(folderIDParameterInfo);
			// newParentFolderID is added after folderID, keeping the signature order in the
			// parameter array.
			TorveNor.Net.WCFCallParameterInfo newParentFolderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("newParentFolderID", typeof(string), newParentFolderID);
			parameterInfos.Add(newParentFolderIDParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally{
				log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
		
		/// <summary>
		/// Sends a parent folder id, a name and a root-folder flag, and returns a boolean reply.
		/// </summary>
		public virtual System.Boolean EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
		{
			string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "EnsureFolderName");
			System.ServiceModel.Channels.Binding binding;
			if (Binding != null)
			binding = Binding;
			else
			binding = TorveNor.ServiceClientFactory.Binding;
			string endpointUrl;
			if (Url != null)
			endpointUrl = Url;
			else
			endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
			try{
			log.Debug("[CLIENT] [EnsureFolderName] calling");
			TorveNor.ClientsProfiler.CallingApi(apiName);
			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = endpointUrl;
			callInfo.MethodName = "EnsureFolderName";
			// System.Boolean is declared as the return type, so the helper is expected to produce
			// a boxed bool.
			callInfo.ReturnType = typeof(System.Boolean);
			List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
			TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameterInfos.Add(userContextParameterInfo);
			TorveNor.Net.WCFCallParameterInfo parentFolderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
			parameterInfos.Add(parentFolderIdParameterInfo);
			TorveNor.Net.WCFCallParameterInfo nameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("name", typeof(string), name);
			parameterInfos.Add(nameParameterInfo);
			// isRootFolder is sent with the other values regardless of parentFolderId; this method
			// does not check them against each other.
			TorveNor.Net.WCFCallParameterInfo isRootFolderParameterInfo = new TorveNor.Net.WCFCallParameterInfo("isRootFolder", typeof(bool), isRootFolder);
			parameterInfos.Add(isRootFolderParameterInfo);
			callInfo.ParameterInfos = parameterInfos.ToArray();
			// This cast unboxes the reply, so a null reply throws NullReferenceException and a
			// non-bool reply throws InvalidCastException. Both are raised inside the try block and
			// are logged and rethrown.
			return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(Exception ex)
			{
				log.Error(ex, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			}
			finally{
				// The elapsed time is logged here even when the unboxing above throws, because the
				// finally block runs after the catch rethrows.
				log.Debug("[CLIENT] [EnsureFolderName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(apiName);
			}
		}
	}
	#endregion
}
