/*
 * Client-side proxy for the application store service: each public method packs its arguments into
 * a WCFCallInfo that names the remote method, its expected return type and its ordered, typed
 * parameters, hands it to WCFCallHelper.MakeWCFCall, and casts the result back. Every method runs
 * the same frame: open a ClientsProfiler entry, choose the target address, mark the entry as
 * calling, make the call, and in a finally block log elapsed seconds and close the entry. Failures
 * are logged under the method name and rethrown unchanged. No method depends on another having
 * been called first; they only read the instance Url, Binding and log.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Categories;
using TorveNor.ServiceLayer.Actions.Persistence;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.DataTransport;
using TorveNor.ServiceLayer.DataTransport.DataTypes;
using TorveNor.Utilities;
using TorveNor.Net;
using TorveNor.ServiceLayer.Services.Document.FileImports;
using TorveNor.ServiceLayer.Services.Calendar;
using TorveNor.ServiceLayer.Services.Data.Providers;
using TorveNor.ServiceLayer.Services.Data;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Expression;
using TorveNor.ServiceLayer.Services.SecurityDecisions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ThemeKit;
using TorveNor.ServiceLayer.Services.Folder.PropertyHistory;
using TorveNor.ServiceLayer.Services.TriggerRules;
using TorveNor.ServiceLayer.Services.Validation.Rules;
using TorveNor.ServiceLayer.Services.Content;
using TorveNor.ServiceLayer.Services.FlowAdmin;
using TorveNor.Security;
using TorveNor.ServiceLayer.Services.Localization;
using System.ServiceModel.Channels;
namespace Decisions.ApplicationStore.Service.AppStore
{
 	public partial class ApplicationStoreServiceClient 
 	{
	
		#region Service Methods

		/// <summary>
		/// Asks the service whether the folder named by folderId has sub-folders in its tree. Both
		/// arguments are forwarded exactly as given, so a null or empty folderId is not rejected on
		/// this side; whatever happens with it is decided by the call.
		/// </summary>
		public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			// The profiler entry is created before the try block, so if CreateApiCall itself
			// throws, neither CallingApi nor Done runs for it. The interface name and method name
			// passed here identify the call in the profiler.
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasSubFoldersInTree");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			// An explicitly set Url wins. Otherwise the address is ServiceClientFactory.BaseUrl
			// with the service name appended by plain string concatenation, so BaseUrl must
			// already end with whatever separator the address needs. The choice is made on every
			// call, so changing Url takes effect on the next call.
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			// The start time is taken outside the try so that the finally block can always compute
			// elapsed time, including when the call throws.
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [HasSubFoldersInTree] calling");
				// Marks the profiler entry as in flight. It is paired with Done in the finally
				// block, so every entry that reaches this point is closed whether the call returns
				// or throws.
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				// The descriptor carries everything the helper is given: the target address, the
				// remote method name, the expected return type and the parameter list.
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "HasSubFoldersInTree";
				// The declared return type matches the cast on the return line below; if one were
				// changed without the other, a mismatched result would make the cast fail at run
				// time.
				info.ReturnType = typeof(bool);
				
				// Parameters are added in signature order, each with its wire name, declared type
				// and value. The type is given explicitly rather than read from the value, so a
				// null argument still carries a type.
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// The wire name is the string literal here, not the C# parameter name, so renaming
				// the parameter does not change what is sent unless this string changes too.
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				
				// The list becomes an array only after every parameter has been added; anything
				// added to the list afterwards would not reach the call.
				info.ParameterInfos = parameterInfos.ToArray();
								
				// The result is unboxed to bool. A null result makes this cast throw, and that
				// exception is handled by the catch below like any other failure.
				return (bool) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				// Logs the failure with the exception attached, then rethrows with a bare throw,
				// which keeps the original stack trace, so callers see the same exception that
				// reached this point.
				log.Error(ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals, so a call that took 1.23456 seconds
				// logs as 1.23s. This runs on success and failure alike.
				log.Debug("[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				// Closes the profiler entry with the same id that CreateApiCall returned, matching
				// the CallingApi step above.
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Fetches an action by its unique name and returns it typed as the base action class.
		/// Whatever concrete subtype comes back is kept, since a reference cast does not convert
		/// the object.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String actionUniqueName)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionByUniqueName");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			// Same address rule as every method here: Url if set, else BaseUrl plus the service
			// name. All methods target the one endpoint and differ only in MethodName, ReturnType
			// and parameters.
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetActionByUniqueName] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetActionByUniqueName";
				// The base class is declared as the return type, matching the cast below. A reply
				// of an unrelated type makes the cast throw an InvalidCastException inside the
				// try, so it is logged and rethrown.
				info.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// As with every parameter, the string given here is the name used on the wire.
				TorveNor.Net.WCFCallParameterInfo actionUniqueNameParameterInfo = new TorveNor.Net.WCFCallParameterInfo("actionUniqueName", typeof(System.String), actionUniqueName);
				parameterInfos.Add(actionUniqueNameParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// A null result passes through this reference cast as null, so callers must handle
				// a missing action themselves.
				return (TorveNor.ServiceLayer.Actions.BaseActionType) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				// Runs even when the cast above throws, so the profiler entry is always closed for
				// calls that got past CreateApiCall.
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Returns the recent folders for the caller. Only the user context is sent, so the result
		/// can vary only with that context and the state behind the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFolders");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyRecentFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetMyRecentFolders";
				// The array type here must match the cast on the return line.
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				// With a single parameter the array holds one element; the list is still built the
				// same way, so every method keeps one shape.
				info.ParameterInfos = parameterInfos.ToArray();
								
				// The array cast does not copy the result. A null result comes back as null and an
				// empty array stays empty, so callers need to handle both.
				return (TorveNor.ServiceLayer.Services.Folder.Folder[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Sends the same single-parameter request as GetMyRecentFolders; only MethodName and the
		/// FolderForTree[] return type differ.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFoldersForTree");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyRecentFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetMyRecentFoldersForTree";
				// FolderForTree[] here and in the cast below are what separate this call from the
				// plain Folder[] variant.
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// Null and empty results pass through unchanged, as in the other array-returning
				// methods.
				return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Adds the folder to the favorites of the user in userContext. Nothing is returned, so
		/// success shows only as the absence of an exception.
		/// </summary>
		public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddFolderToFavorites");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [AddFolderToFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				// No ReturnType is set for this call, and the helper's result is discarded below.
				info.MethodName = "AddFolderToFavorites";
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// The value from MakeWCFCall is not used; the finally block still logs the timing
				// and closes the profiler entry.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [AddFolderToFavorites] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Counterpart of AddFolderToFavorites: the same two parameters under a different
		/// MethodName, so the same folderId can be passed to add a folder and later remove it.
		/// </summary>
		public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RemoveFolderFromFavorites");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [RemoveFolderFromFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "RemoveFolderFromFavorites";
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// As with the add call, the result is discarded and only an exception signals
				// failure.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Reports whether the folder is in the caller's favorites, the state that
		/// AddFolderToFavorites and RemoveFolderFromFavorites change.
		/// </summary>
		public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FolderInFavorites");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [FolderInFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "FolderInFavorites";
				info.ReturnType = typeof(bool);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				TorveNor.Net.WCFCallParameterInfo folderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(System.String), folderId);
				parameterInfos.Add(folderIdParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// Unboxed to bool as in HasSubFoldersInTree; a null result makes the cast throw
				// and is logged and rethrown.
				return (bool) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [FolderInFavorites] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [FolderInFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Returns the caller's favorite folders, keyed only by the user context.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavorites");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetMyFavorites";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// The array comes back as the call produced it, with null and empty both possible.
				return (TorveNor.ServiceLayer.Services.Folder.Folder[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyFavorites] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Tree-shaped variant of GetMyFavorites; only MethodName and the FolderForTree[] return
		/// type differ.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavoritesForTree");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyFavoritesForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetMyFavoritesForTree";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// Same cast rule as the other FolderForTree[] results.
				return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyFavoritesForTree] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Returns a folder tree for mobile use. Unlike HasSubFoldersInTree, no folder id is
		/// passed, so no starting folder is chosen here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetFoldersForTreeForMobile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFoldersForTreeForMobile");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFoldersForTreeForMobile] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetFoldersForTreeForMobile";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// The result is cast as returned, with no filtering or copying on this side.
				return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetFoldersForTreeForMobile] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetFoldersForTreeForMobile] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Sends three parameters in order: the user context, entity type descriptors and filter
		/// names. Both arrays go into the call info as given, so a null array is sent as null while
		/// its declared array type still travels with it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavoriteEntities");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyFavoriteEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "GetMyFavoriteEntities";
				info.ReturnType = typeof(TorveNor.ServiceLayer.Services.FavoriteReturn[]);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				// types and filterNames are independent arrays; nothing here checks that they are
				// non-empty or of equal length.
				TorveNor.Net.WCFCallParameterInfo typesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				parameterInfos.Add(typesParameterInfo);
				TorveNor.Net.WCFCallParameterInfo filterNamesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("filterNames", typeof(System.String[]), filterNames);
				parameterInfos.Add(filterNamesParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// Each element of the result is a FavoriteReturn; the array itself may be null or
				// empty.
				return (TorveNor.ServiceLayer.Services.FavoriteReturn[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyFavoriteEntities] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Asks whether the caller's recent list is empty, with the user context as the only input.
		/// </summary>
		public virtual System.Boolean RecentIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RecentIsEmpty");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [RecentIsEmpty] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "RecentIsEmpty";
				// System.Boolean and bool are the same type, so this return type and cast behave
				// exactly like those in FolderInFavorites.
				info.ReturnType = typeof(System.Boolean);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// A null result makes this unboxing cast throw, and the catch below logs and
				// rethrows it.
				return (System.Boolean) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [RecentIsEmpty] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		
		/// <summary>
		/// Same shape as RecentIsEmpty, asking instead about the caller's favorites.
		/// </summary>
		public virtual System.Boolean FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string calledApiId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FavoritesIsEmpty");// 1 - caller
			System.ServiceModel.Channels.Binding binding;
			if (Binding == null) 
				binding = TorveNor.ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			string url;
			if (Url == null)
				url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				url = Url;
			DateTime calledDate = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [FavoritesIsEmpty] calling");
				TorveNor.ClientsProfiler.CallingApi(calledApiId); // 2 - caller;
				TorveNor.Net.WCFCallInfo info = new WCFCallInfo();
				info.ServiceUrl = url;
				info.MethodName = "FavoritesIsEmpty";
				info.ReturnType = typeof(System.Boolean);
				
				System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				
				info.ParameterInfos = parameterInfos.ToArray();
								
				// As in RecentIsEmpty, a null result makes the cast throw.
				return (System.Boolean) TorveNor.Net.WCFCallHelper.MakeWCFCall(info);
				
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [FavoritesIsEmpty] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - calledDate).TotalSeconds, 2) + "s");
				// The profiler entry for this call is closed here on both success and failure.
				TorveNor.ClientsProfiler.Done(calledApiId); // 3 - caller
			}
			
		}
		
		#endregion
	}
}
