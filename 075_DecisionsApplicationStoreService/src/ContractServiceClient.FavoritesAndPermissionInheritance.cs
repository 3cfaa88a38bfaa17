/*
 * Forwards folder favorites, recent-list, move and permission-inheritance requests to the remote
 * contract service, using one call pattern that every method repeats. Each method opens a profiler
 * entry and takes the binding and endpoint URL from the instance's Binding and Url. When either is
 * null it uses ServiceClientFactory instead. It then packs its arguments into a WCFCallInfo of
 * named, typed parameter entries and passes that to WCFCallHelper.MakeWCFCall. Methods with a
 * result set ReturnType and cast the helper's object result back to the declared type. Failures
 * are logged and rethrown unchanged, and once the try block is entered, the elapsed time is logged
 * and the profiler entry closed on every path.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Asks the service to drop the given folder from the user's favorites. Nothing comes back,
		/// so success shows only as the absence of an exception. The method is virtual, so a
		/// subclass can replace the remote call.
		/// </summary>
		public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId)
		{
			// The profiler entry is keyed by the contract interface name plus the operation name.
			// The returned id is what CallingApi and Done take later, so all three calls must use
			// this same apiCallId.
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RemoveFolderFromFavorites");
			System.ServiceModel.Channels.Binding binding;
			// A Binding set on the instance wins, and the shared factory binding applies only when
			// it is null. Setting Binding on one client therefore changes only that client's
			// calls.
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			// The default endpoint is BaseUrl with ContractService appended by plain string
			// concatenation, with no separator added. For example, a BaseUrl ending in a slash
			// yields that address followed directly by ContractService. A non-null Url is used
			// exactly as given, without the suffix.
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			// Taken before the try block so that the finally block can always compute the elapsed
			// time, even when the call fails right away.
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    // Tagged with the operation name so that it pairs with the END line written in the
			    // finally block.
			    log.Debug("[CLIENT] [RemoveFolderFromFavorites] calling");
			    // Marks the start of the remote call for this profiler entry, after the binding,
			    // URL and client setup above have run.
			    ClientsProfiler.CallingApi(apiCallId);
			    // Describes the call as data: the resolved URL, the operation name and the
			    // parameter list. MakeWCFCall receives this object as its only argument.
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "RemoveFolderFromFavorites";
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    // Each entry records the parameter's name, declared type and value, in the same
			    // order as the method signature. The type is passed explicitly, so a null
			    // userContext still carries AbstractUserContext as its type.
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("folderId", typeof(string), folderId);
			    parameters.Add(paramInfo2);
			    // The list is copied into an array here, so any entry added to the list after this
			    // line would not reach the call.
			    callInfo.ParameterInfos = parameters.ToArray();
			    // This void operation sets no ReturnType and ignores whatever MakeWCFCall returns.
			    WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    // Logs the exception with the operation name. The bare throw then rethrows the
			    // same exception object, so the caller sees its original type and stack trace, and
			    // the finally block still runs afterward.
			    log.Error(ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
			    throw;
			}
			finally
			{
			  // Runs on success and on failure. The elapsed time is rounded to two decimals, so a
			  // call taking 1.2345 seconds is logged as 1.23s.
			  log.Debug("[CLIENT] [RemoveFolderFromFavorites] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  // Closes the profiler entry opened at the top. Placing it in finally means a thrown
			  // exception does not leave the entry open.
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Returns whether the given folder is among the user's favorites, as the service reports
		/// it. Only the user context and the folder id are sent.
		/// </summary>
		public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FolderInFavorites");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [FolderInFavorites] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "FolderInFavorites";
			    // ReturnType names the type the helper's result should have. Here it is bool,
			    // matching the unboxing cast on the return line.
			    callInfo.ReturnType = typeof(bool);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("folderId", typeof(string), folderId);
			    parameters.Add(paramInfo2);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // The helper returns object, so the result is unboxed to bool. A null result
			    // throws NullReferenceException and a value of another type throws
			    // InvalidCastException. Either one is caught, logged and rethrown by the catch
			    // below.
			    return (bool)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [FolderInFavorites] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [FolderInFavorites] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Fetches the current user's favorite folders as an array. Only the user context is sent,
		/// so no filter is passed from this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavorites");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [GetMyFavorites] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "GetMyFavorites";
			    // Keep this array type in step with the cast on the return line; the two must name
			    // the same type.
			    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // Casting to a reference array type lets a null result pass through as null, so
			    // callers may get null rather than an empty array. A result of any other type
			    // throws InvalidCastException, which the catch logs and rethrows.
			    return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [GetMyFavorites] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [GetMyFavorites] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Sends the same request as GetMyFavorites but names a different operation and expects
		/// FolderForTree elements. The two methods differ only in MethodName, ReturnType, the cast
		/// and the log and profiler labels.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavoritesForTree");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [GetMyFavoritesForTree] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "GetMyFavoritesForTree";
			    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    callInfo.ParameterInfos = parameters.ToArray();
			    return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [GetMyFavoritesForTree] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Fetches favorite entities narrowed by the given entity types and filter names. Both
		/// arrays are forwarded unchanged, even when null or empty, so the service alone decides
		/// how those cases are handled.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types , string[] filterNames)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyFavoriteEntities");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [GetMyFavoriteEntities] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "GetMyFavoriteEntities";
			    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    // The declared type is recorded as EntityTypeInfo[], so the entry keeps its array
			    // type even when types is null.
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
			    parameters.Add(paramInfo2);
			    // As with types, filterNames keeps its string[] type in the entry whatever its
			    // value.
			    WCFCallParameterInfo paramInfo3 = new WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
			    parameters.Add(paramInfo3);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // A null result comes back as null, and a result of another type fails the cast
			    // inside the try block, where it is logged and rethrown.
			    return (TorveNor.ServiceLayer.Services.FavoriteReturn[])WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [GetMyFavoriteEntities] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Returns the service's answer to whether the user's recent list is empty. The bool result
		/// is unboxed the same way as in FolderInFavorites, with the same exceptions on a null
		/// result.
		/// </summary>
		public virtual bool RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RecentIsEmpty");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [RecentIsEmpty] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "RecentIsEmpty";
			    callInfo.ReturnType = typeof(bool);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    callInfo.ParameterInfos = parameters.ToArray();
			    return (bool)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [RecentIsEmpty] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [RecentIsEmpty] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Returns the service's bool answer for whether the user's favorites are empty, without
		/// fetching the folder array that GetMyFavorites returns.
		/// </summary>
		public virtual bool FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "FavoritesIsEmpty");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [FavoritesIsEmpty] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "FavoritesIsEmpty";
			    callInfo.ReturnType = typeof(bool);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // A null result fails the unboxing with NullReferenceException, which goes through
			    // the catch like any other failure.
			    return (bool)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [FavoritesIsEmpty] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [FavoritesIsEmpty] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Sends the entity's type name, its id and the target folder id, in that order, after the
		/// user context. All three are strings, so swapping two arguments at a call site still
		/// compiles and sends the wrong values under the right names.
		/// </summary>
		public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string entityTypeName , string entityId , string folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "MoveToFolder");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [MoveToFolder] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "MoveToFolder";
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
			    parameters.Add(paramInfo2);
			    WCFCallParameterInfo paramInfo3 = new WCFCallParameterInfo("entityId", typeof(string), entityId);
			    parameters.Add(paramInfo3);
			    // The names given here are the only record of which string is which, since the
			    // three share one declared type.
			    WCFCallParameterInfo paramInfo4 = new WCFCallParameterInfo("folderId", typeof(string), folderId);
			    parameters.Add(paramInfo4);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // This void operation sets no ReturnType and discards the result. A failure on the
			    // service side reaches the caller only as an exception.
			    WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [MoveToFolder] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [MoveToFolder] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Turns permission inheritance on for the folder identified by folderId. The request
		/// carries only the user context and that id.
		/// </summary>
		public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "EnablePermissionInheritance");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [EnablePermissionInheritance] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "EnablePermissionInheritance";
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("folderId", typeof(string), folderId);
			    parameters.Add(paramInfo2);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // No result is expected, so the call either completes quietly or throws through
			    // the catch below.
			    WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [EnablePermissionInheritance] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [EnablePermissionInheritance] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Counterpart of EnablePermissionInheritance with an identical parameter list. Only
		/// MethodName and the profiler and log labels differ, so those strings must all change
		/// together if the operation is renamed.
		/// </summary>
		public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DisablePermissionInheritance");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [DisablePermissionInheritance] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "DisablePermissionInheritance";
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("folderId", typeof(string), folderId);
			    parameters.Add(paramInfo2);
			    callInfo.ParameterInfos = parameters.ToArray();
			    WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [DisablePermissionInheritance] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [DisablePermissionInheritance] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Asks for the default folder view data of the account named by accountId, limited to the
		/// given action types. The result is a single FolderViewData object rather than an array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , string accountId , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDefaultFolderViewDataForAccount");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "GetDefaultFolderViewDataForAccount";
			    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    // accountId is forwarded as a plain string, so an empty or null value is sent as
			    // is, without any check on this side.
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("accountId", typeof(string), accountId);
			    parameters.Add(paramInfo2);
			    // actionTypes goes out with EntityActionType[] recorded as its declared type, so a
			    // null array is still sent as a typed null.
			    WCFCallParameterInfo paramInfo3 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
			    parameters.Add(paramInfo3);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // A null FolderViewData passes through the reference cast as null, so callers
			    // should be ready for it.
			    return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
			    throw;
			}
			finally
			{
			  log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
		/// <summary>
		/// Works like GetDefaultFolderViewDataForAccount but takes no accountId, so only the user
		/// context and the action types are sent.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyDefaultFolderViewData");
			System.ServiceModel.Channels.Binding binding;
			if(Binding == null) binding = ServiceClientFactory.Binding;
			else binding = Binding;
			string url;
			if(Url == null) url = ServiceClientFactory.BaseUrl + "ContractService";
			else url = Url;
			Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(binding,new EndpointAddress(url));
			System.DateTime startTime = DateUtilities.Now();
			try
			{
			    log.Debug("[CLIENT] [GetMyDefaultFolderViewData] calling");
			    ClientsProfiler.CallingApi(apiCallId);
			    WCFCallInfo callInfo = new WCFCallInfo();
			    callInfo.ServiceUrl = url;
			    callInfo.MethodName = "GetMyDefaultFolderViewData";
			    callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);
			    List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
			    WCFCallParameterInfo paramInfo1 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			    parameters.Add(paramInfo1);
			    // With no account id, this is the second and last parameter in the list, matching
			    // the method signature's order.
			    WCFCallParameterInfo paramInfo2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
			    parameters.Add(paramInfo2);
			    callInfo.ParameterInfos = parameters.ToArray();
			    // Like the account variant, the object result is cast to FolderViewData, and a
			    // null result reaches the caller unchanged.
			    return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch(System.Exception ex) 
			{
			    log.Error(ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
			    throw;
			}
			finally
			{
			  // As in every method here, the END line and Done also run after the catch has
			  // rethrown, so the log and profiler record failed calls too.
			  log.Debug("[CLIENT] [GetMyDefaultFolderViewData] [END] : " + System.Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
			  ClientsProfiler.Done(apiCallId);
			}
		}
	}
}
