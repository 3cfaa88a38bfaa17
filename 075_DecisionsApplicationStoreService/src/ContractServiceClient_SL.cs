/*
 * Wraps remote ContractService operations as client methods that all follow one sequence: open a
 * profiler entry, pick the binding and endpoint URL, describe the call as a WCFCallInfo with its
 * method name, optional return type and ordered parameter list, pass it to
 * WCFCallHelper.MakeWCFCall, and cast the object it returns. The Binding and Url members, when
 * non-null, override the ServiceClientFactory defaults, and they are read again on every call.
 * Each method logs a debug line before the call and logs and rethrows any exception. Its finally
 * block logs the elapsed seconds and closes the profiler entry. Beyond those two settings and the
 * logger, the methods share no state.
 */
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer.Utilities;
using System;
using TorveNor.ServiceLayer.Actions;
namespace Decisions.ApplicationStore.Service.AppStore
{
	public  partial class ContractServiceClient
	{

		/// <summary>
		/// Fetches an array of BaseActionType from the remote GetCreateSubFolderActions operation,
		/// sending the user context, the requested action types and the folder id in that order. A
		/// null result from the helper is returned as null, because a cast to a reference type lets
		/// null through. A result of any other type raises InvalidCastException, which the catch
		/// block logs and rethrows.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
		{
			// The profiler entry is keyed by the contract interface name and the operation name.
			// The handle is created before the try so that the finally block's Done call has it.
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetCreateSubFolderActions");
			System.ServiceModel.Channels.Binding className;
			// A null Binding falls back to the shared factory binding. A non-null one is used as
			// given, so changing Binding between calls takes effect on the next call.
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			// Without an explicit Url, the endpoint is BaseUrl with "ContractService" appended by
			// plain concatenation. No separator is added, so BaseUrl must already end with
			// whatever the service path needs.
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			// The clock starts here, after binding and URL resolution, so those steps are not
			// counted in the logged duration. An exception thrown before the try skips both the
			// error log and the finally block.
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetCreateSubFolderActions] calling");
				// CallingApi marks the start of the remote call on the entry created above, and
				// Done in the finally block pairs with it.
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "GetCreateSubFolderActions";
				// ReturnType is set only in methods that return a value. The void methods leave it
				// unset and discard what MakeWCFCall returns.
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				// Each parameter carries a string name, its declared type and the value. The names
				// are literals, so renaming a C# parameter does not change what is sent, and the
				// list order follows the method signature.
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				param.Add(p_2);
				TorveNor.SL.WCFCallParameterInfo p_3 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
				param.Add(p_3);
				// The helper receives the parameters as an array, in the order they were added to
				// the list.
				callInfo.ParameterInfos = param.ToArray();
				object wcfResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				// The cast runs inside the try, so a cast failure is logged and rethrown the same
				// way as a failure of the call itself.
				return ((TorveNor.ServiceLayer.Actions.BaseActionType[])(wcfResult));
			}
			catch (System.Exception ex_1)
			{
				// Logs the exception with the operation name. The bare throw then rethrows the
				// same exception with its original stack trace, so callers see the failure
				// unchanged.
				this.log.Error(ex_1, "[CLIENT] [GetCreateSubFolderActions] error calling");
				throw;
			}
			finally
			{
				// Runs on success, on exception, and after the return value has been computed, so
				// the duration covers both the helper call and the cast. Elapsed time is rounded
				// to two decimals with Math.Round's default banker's rounding, so 1.23456 s logs
				// as "1.23s" and 0.125 s logs as "0.12s".
				this.log.Debug(("[CLIENT] [GetCreateSubFolderActions] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				// Closing the entry in finally matches every CallingApi with a Done, even when the
				// call fails.
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Sends the user context, the folder id and an array of DataPair values to the remote
		/// CommitAdditionalFolderData operation and returns nothing. Any exception from the helper
		/// is logged and rethrown.
		/// </summary>
		public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","CommitAdditionalFolderData");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [CommitAdditionalFolderData] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				// No ReturnType is set here, which matches the void signature.
				callInfo.MethodName = "CommitAdditionalFolderData";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
				param.Add(p_2);
				// The data array is passed straight through as the parameter value with no check,
				// so a null or empty array reaches the helper as it is.
				TorveNor.SL.WCFCallParameterInfo p_3 = new TorveNor.SL.WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ContextData.DataPair[]), data);
				param.Add(p_3);
				callInfo.ParameterInfos = param.ToArray();
				// The helper's return value is ignored. Finishing without an exception is the only
				// sign of success.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [CommitAdditionalFolderData] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [CommitAdditionalFolderData] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Requests EntityHeaderData records from the remote GetTaggedEntities operation for one
		/// tag name. The result follows the same cast rule as the other array-returning methods:
		/// null passes through and a wrong type throws.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetTaggedEntities");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "GetTaggedEntities";
				callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				// tagName is forwarded unchanged, with no trimming or null check on this side.
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("tagName", typeof(string), tagName);
				param.Add(p_2);
				callInfo.ParameterInfos = param.ToArray();
				object wcfResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return ((TorveNor.Data.ORMapper.EntityHeaderData[])(wcfResult));
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [GetTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [GetTaggedEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Has the same shape as GetTaggedEntities but calls the remote SearchTaggedEntities
		/// operation. On this side the two methods differ only in the operation name and the name
		/// of the string parameter.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","SearchTaggedEntities");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [SearchTaggedEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "SearchTaggedEntities";
				callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				// The name sent here is "tagToSearch", which differs from the "tagName" that
				// GetTaggedEntities sends.
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("tagToSearch", typeof(string), tagToSearch);
				param.Add(p_2);
				callInfo.ParameterInfos = param.ToArray();
				object wcfResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return ((TorveNor.Data.ORMapper.EntityHeaderData[])(wcfResult));
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [SearchTaggedEntities] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [SearchTaggedEntities] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Calls the remote DeleteFolder operation with the folder id and the preserveSubFolders
		/// flag. This method only forwards the flag and does not act on it.
		/// </summary>
		public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","DeleteFolder");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "DeleteFolder";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
				param.Add(p_2);
				// The bool is declared as typeof(bool) and boxed into the parameter info. It is
				// sent whether it is true or false.
				TorveNor.SL.WCFCallParameterInfo p_3 = new TorveNor.SL.WCFCallParameterInfo("preserveSubFolders", typeof(bool), preserveSubFolders);
				param.Add(p_3);
				callInfo.ParameterInfos = param.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				// The error log names the operation, so failures from the different delete methods
				// can be told apart in the log.
				this.log.Error(ex_1, "[CLIENT] [DeleteFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [DeleteFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Calls the remote DeleteFolderWithContent operation with only the user context and the
		/// folder id. Unlike DeleteFolder, it sends no flag.
		/// </summary>
		public virtual void DeleteFolderWithContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","DeleteFolderWithContent");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderWithContent] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "DeleteFolderWithContent";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
				param.Add(p_2);
				callInfo.ParameterInfos = param.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [DeleteFolderWithContent] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [DeleteFolderWithContent] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Calls the remote DeleteFolderContent operation with the user context and the folder id.
		/// On this side it matches DeleteFolderWithContent except for the operation name in the
		/// profiler entry, the logs and the call info.
		/// </summary>
		public virtual void DeleteFolderContent(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","DeleteFolderContent");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderContent] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "DeleteFolderContent";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
				param.Add(p_2);
				callInfo.ParameterInfos = param.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [DeleteFolderContent] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [DeleteFolderContent] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Calls the remote DeleteFolderMoveChildFoldersToNewFolder operation, sending the folder
		/// id and then newParentFolderID in that order.
		/// </summary>
		public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","DeleteFolderMoveChildFoldersToNewFolder");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "DeleteFolderMoveChildFoldersToNewFolder";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderID", typeof(string), folderID);
				param.Add(p_2);
				// Both ids are plain strings, and nothing here checks that they differ or are
				// non-null.
				TorveNor.SL.WCFCallParameterInfo p_3 = new TorveNor.SL.WCFCallParameterInfo("newParentFolderID", typeof(string), newParentFolderID);
				param.Add(p_3);
				callInfo.ParameterInfos = param.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				// A failure is logged under this operation's name and rethrown. The caller does
				// not learn which of the two ids caused it.
				this.log.Error(ex_1, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Sends the parent folder id, the name and the isRootFolder flag to the remote
		/// EnsureFolderName operation and returns its bool result.
		/// </summary>
		public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","EnsureFolderName");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [EnsureFolderName] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "EnsureFolderName";
				// typeof(bool) tells the helper to expect a value type. The result still comes
				// back boxed as an object.
				callInfo.ReturnType = typeof(bool);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
				param.Add(p_2);
				TorveNor.SL.WCFCallParameterInfo p_3 = new TorveNor.SL.WCFCallParameterInfo("name", typeof(string), name);
				param.Add(p_3);
				TorveNor.SL.WCFCallParameterInfo p_4 = new TorveNor.SL.WCFCallParameterInfo("isRootFolder", typeof(bool), isRootFolder);
				param.Add(p_4);
				callInfo.ParameterInfos = param.ToArray();
				object wcfResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				// Unboxing with (bool) throws NullReferenceException if the helper returns null
				// and InvalidCastException for any other type. The catch block logs and rethrows
				// either one, so there is no fallback to false.
				return ((bool)(wcfResult));
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [EnsureFolderName] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [EnsureFolderName] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Calls the remote MoveAsRootFolder operation with only the user context and the folder
		/// id. No parent id is sent.
		/// </summary>
		public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","MoveAsRootFolder");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [MoveAsRootFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "MoveAsRootFolder";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
				param.Add(p_2);
				callInfo.ParameterInfos = param.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [MoveAsRootFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				// The profiler entry is closed even if the remote move fails.
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Sends a folder id and a free-form state string to the remote SetFolderState operation.
		/// The state value is not checked on this side.
		/// </summary>
		public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","SetFolderState");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [SetFolderState] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "SetFolderState";
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
				param.Add(p_2);
				TorveNor.SL.WCFCallParameterInfo p_3 = new TorveNor.SL.WCFCallParameterInfo("state", typeof(string), state);
				param.Add(p_3);
				callInfo.ParameterInfos = param.ToArray();
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally
			{
				this.log.Debug(("[CLIENT] [SetFolderState] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				// Done runs after the end log line, so the logged duration and the profiler entry
				// cover the same call.
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}

		/// <summary>
		/// Fetches FolderEntitySummaryData records for one folder from the remote
		/// GetFolderEntitySummaries operation. It uses the same logging, profiling and cast
		/// behavior as the other array-returning methods.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string clientsProfilerEntryHandle = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetFolderEntitySummaries");
			System.ServiceModel.Channels.Binding className;
			if ((Binding == null))
			{
				className = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				className = Binding;
			}
			string u;
			if ((Url == null))
			{
				u = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				u = Url;
			}
			IContractService client = new ContractServiceWCFClient(className, new System.ServiceModel.EndpointAddress(u));
			System.DateTime methodStartTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.Debug("[CLIENT] [GetFolderEntitySummaries] calling");
				TorveNor.ClientsProfiler.CallingApi(clientsProfilerEntryHandle);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = u;
				callInfo.MethodName = "GetFolderEntitySummaries";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]);
				System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> param = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
				TorveNor.SL.WCFCallParameterInfo p_1 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				param.Add(p_1);
				TorveNor.SL.WCFCallParameterInfo p_2 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
				param.Add(p_2);
				callInfo.ParameterInfos = param.ToArray();
				object wcfResult = TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				// A null result from the helper reaches the caller as null, not as an empty array.
				return ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(wcfResult));
			}
			catch (System.Exception ex_1)
			{
				this.log.Error(ex_1, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally
			{
				// The operation name in this log line is a literal. When this block is copied for
				// a new operation, it has to be changed together with the profiler, call-info and
				// error-log names.
				this.log.Debug(("[CLIENT] [GetFolderEntitySummaries] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - methodStartTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(clientsProfilerEntryHandle);
			}
		}
	}
}
