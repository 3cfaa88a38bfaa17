/*
 * Client-side wrappers for eleven operations of the application store service, from filtered
 * sub-folder lookups and single-entity filter checks to folder summaries and folder listings.
 * Every method runs the same sequence: it opens a ClientsProfiler entry, picks a binding and
 * endpoint URL from the instance or from the ServiceClientFactory defaults, and packs its
 * arguments into a WCFCallInfo. It then hands that to WCFCallHelper.MakeWCFCall and casts the
 * returned object to the method's result type. Failures are logged and rethrown unchanged. A
 * finally block logs the elapsed seconds and closes the profiler entry on success and on failure
 * alike. The only instance members these methods read are Binding, Url and the log field.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	using TorveNor;
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using TorveNor.SL;
	using TorveNor.ServiceLayer.Utilities;
	using TorveNor.ServiceLayer.Services.Folder;
	using TorveNor.ServiceLayer.Actions;
	using TorveNor.Design.Report;

	
	public partial class ApplicationStoreServiceClient
	{
		
		/// <summary>
		/// Returns the child folders of folderId as the service reports them, passing types and
		/// filterNames through as given. The method applies no filtering itself and checks no
		/// argument for null, so the service alone decides how null or empty arrays are handled. It
		/// is virtual, so a derived client can replace the remote call.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			// This line and the binding and URL selection below all run before the try block. An
			// exception in any of them ends the method without the finally logging or the Done
			// call. From the try onward, Done runs on every path.
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFoldersWithFilters");
			System.ServiceModel.Channels.Binding useBinding;
			// A Binding set on this instance takes precedence. Only when it is null is the shared
			// ServiceClientFactory.Binding used, so setting Binding on one client leaves other
			// clients on the shared default.
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			// Only a null Url falls back to the default endpoint. Any non-null Url is used exactly
			// as given, with no service name appended.
			if ((this.Url == null))
			{
				// The default address is a plain string join with no separator inserted. BaseUrl
				// must therefore already end with its path separator, or the service name runs
				// straight into the last segment of the base.
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			// The start time is taken just before the try block. The elapsed figure logged in
			// finally therefore covers the profiler notification, building the call description
			// and the remote call itself.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetSubFoldersWithFilters] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				// The call description carries the resolved URL, the operation name and the
				// expected result type. The strings in MethodName and in each WCFCallParameterInfo
				// are what describe the call, so renaming a C# parameter alone does not change the
				// name that is sent.
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetSubFoldersWithFilters";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
				// Parameters are added in the same order as the method signature. Each carries its
				// declared type rather than the runtime type of the argument, so a null types or
				// filterNames array is still described as EntityTypeInfo[] or string[].
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				WCFCallParameterInfo typesInfo = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
				parameterInfos.Add(typesInfo);
				WCFCallParameterInfo folderIdInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
				parameterInfos.Add(folderIdInfo);
				WCFCallParameterInfo filterNamesInfo = new WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
				parameterInfos.Add(filterNamesInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// MakeWCFCall hands back an object, and the explicit cast throws
				// InvalidCastException if it holds any other type. A null result passes through
				// the cast and reaches the caller as a null array.
				return ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the failure from the helper unchanged after it has been logged.
				log.Error(ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw ;
			}
			finally
			{
				// This runs after a normal return and after a rethrow. Elapsed seconds are rounded
				// to two places with Math.Round's default midpoint-to-even rule, so 1.2349 s logs
				// as 1.23 and exactly 0.125 s logs as 0.12. The double is formatted with the
				// current culture, so the decimal mark can vary.
				log.Debug(string.Concat("[CLIENT] [GetSubFoldersWithFilters] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				// Closes the profiler entry opened by CreateApiCall. Because this sits in finally,
				// each call that reached the try block is ended exactly once, even if CallingApi
				// itself threw.
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Returns the service's boolean verdict for entityId checked against filterNames. As in
		/// the other methods, entityId and filterNames are sent without local validation.
		/// </summary>
		public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FilterEntity");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [FilterEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "FilterEntity";
				// ReturnType is typeof(bool), matching the unboxing cast on the return line.
				callInfo.ReturnType = typeof(bool);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				WCFCallParameterInfo entityIdInfo = new WCFCallParameterInfo("entityId", typeof(string), entityId);
				parameterInfos.Add(entityIdInfo);
				WCFCallParameterInfo filterNamesInfo = new WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
				parameterInfos.Add(filterNamesInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// Unboxing a null result to bool throws NullReferenceException, and a boxed value
				// of any other type throws InvalidCastException. Unlike the array-returning
				// methods, this one can never hand null back to its caller.
				return ((bool)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				// The exception is logged with the method's tag before being rethrown, so log
				// output links each failure to the operation that raised it.
				log.Error(ex, "[CLIENT] [FilterEntity] error calling");
				throw ;
			}
			finally
			{
				// For a call lasting 0.4213 s, this logs "[CLIENT] [FilterEntity] [END] : 0.42s"
				// in a culture that uses a dot as the decimal mark.
				log.Debug(string.Concat("[CLIENT] [FilterEntity] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Sends action types, entity type-and-id pairs and a SpecifiedGroupAction in one request,
		/// and returns the single GroupAction the service produces for them.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction GetActionBySpecifiedGroupAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities, TorveNor.Design.Report.SpecifiedGroupAction specifiedGroupAction)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionBySpecifiedGroupAction");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetActionBySpecifiedGroupAction] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetActionBySpecifiedGroupAction";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				// Four parameters are described, in the order userContext, actionTypes, entities,
				// specifiedGroupAction, which mirrors the signature. If the signature changes,
				// these names, types and positions need the same change.
				WCFCallParameterInfo actionTypesInfo = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				parameterInfos.Add(actionTypesInfo);
				WCFCallParameterInfo entitiesInfo = new WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
				parameterInfos.Add(entitiesInfo);
				WCFCallParameterInfo specifiedGroupActionInfo = new WCFCallParameterInfo("specifiedGroupAction", typeof(TorveNor.Design.Report.SpecifiedGroupAction), specifiedGroupAction);
				parameterInfos.Add(specifiedGroupActionInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// ReturnType above and this cast both name GroupAction. Keeping them the same
				// means the description given to the helper and the type handed to the caller
				// agree.
				return ((TorveNor.ServiceLayer.Services.Folder.GroupAction)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetActionBySpecifiedGroupAction] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetActionBySpecifiedGroupAction] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Returns the FolderSummary entries the service reports for folderID. What it sends
		/// differs from GetFolderSummaryByVisibility only by the missing includeHidden value.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummary");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderSummary] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetFolderSummary";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				// The parameter is spelled folderID here, unlike folderId in
				// GetSubFoldersWithFilters. Each string matches its own method's parameter name
				// and is sent as written.
				WCFCallParameterInfo folderIDInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// As with the other array results, a null reply comes back as null rather than an
				// empty array, so callers iterating the result must allow for it.
				return ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetFolderSummary] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetFolderSummary] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Sends the same request shape as GetFolderSummary, user context plus folderID, but names
		/// a different operation and expects FolderStateSummary[] back. Only the operation name,
		/// profiler label, log tags and result type differ between the two methods.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummary");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderStateSummary] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetFolderStateSummary";
				// The result type here is FolderStateSummary[], not FolderSummary[]. The cast
				// below must name the same type, or every successful call fails with
				// InvalidCastException.
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				WCFCallParameterInfo folderIDInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				// Rethrown after logging, with the finally block still recording the duration, so
				// a failed call also shows how long it ran before failing.
				log.Error(ex, "[CLIENT] [GetFolderStateSummary] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetFolderStateSummary] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Adds the includeHidden flag to the GetFolderSummary request. Being a bool, it is boxed
		/// into its WCFCallParameterInfo and is always sent as true or false, never null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderSummaryByVisibility");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetFolderSummaryByVisibility";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderSummary[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				WCFCallParameterInfo folderIDInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDInfo);
				// includeHidden is appended last, after folderID, keeping the signature's order. A
				// caller passing false still sends an explicit false value rather than omitting
				// the parameter.
				WCFCallParameterInfo includeHiddenInfo = new WCFCallParameterInfo("includeHidden", typeof(bool), includeHidden);
				parameterInfos.Add(includeHiddenInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetFolderSummaryByVisibility] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Combines the GetFolderStateSummary request with the includeHidden flag, returning
		/// FolderStateSummary[] for folderID.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderStateSummaryByVisibility");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetFolderStateSummaryByVisibility";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				WCFCallParameterInfo folderIDInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDInfo);
				// Only this third parameter distinguishes the request from GetFolderStateSummary.
				// The user context and folderID are described identically.
				WCFCallParameterInfo includeHiddenInfo = new WCFCallParameterInfo("includeHidden", typeof(bool), includeHidden);
				parameterInfos.Add(includeHiddenInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				// The log tag names this visibility variant, which keeps its errors separate in
				// the log from those of GetFolderStateSummary.
				log.Error(ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetFolderStateSummaryByVisibility] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Takes only the user context, so the service decides which folders come back from that
		/// context alone. The parameter array sent has a single entry.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllMyFolders");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetAllMyFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetAllMyFolders";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// Returns Folder[] directly from the helper. No sorting, deduplication or null
				// replacement is done on the client side.
				return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllMyFolders] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetAllMyFolders] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Adds accountId to the user context and returns the Folder[] the service reports for that
		/// account. A null accountId is described as string and sent unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllFoldersByAccountId");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetAllFoldersByAccountId] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetAllFoldersByAccountId";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				// accountId is the second and last parameter, following userContext as in the
				// signature.
				WCFCallParameterInfo accountIdInfo = new WCFCallParameterInfo("accountId", typeof(string), accountId);
				parameterInfos.Add(accountIdInfo);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetAllFoldersByAccountId] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Sends only the user context and returns the folders the service reports as root folders.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolders");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetRootFolders";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// A null reply is passed to the caller as null, so callers must check before
				// iterating.
				return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetRootFolders] error calling");
				throw ;
			}
			finally
			{
				log.Debug(string.Concat("[CLIENT] [GetRootFolders] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
		
		/// <summary>
		/// Has the same request shape as GetRootFolders, with only the operation name, profiler
		/// label and log tags changed. Any difference between the two results therefore comes from
		/// the service, not from this client.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string message = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRootFolders");
			System.ServiceModel.Channels.Binding useBinding;
			if ((this.Binding != null))
			{
				useBinding = Binding;
			}
			else
			{
				useBinding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			string useUrl;
			if ((this.Url == null))
			{
				useUrl = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
			}
			else
			{
				useUrl = Url;
			}
			IApplicationStoreService wcfClient = new ApplicationStoreServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyRootFolders] calling");
				TorveNor.ClientsProfiler.CallingApi(message);
				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = useUrl;
				callInfo.MethodName = "GetMyRootFolders";
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
				System.Collections.Generic.List<WCFCallParameterInfo> parameterInfos = new System.Collections.Generic.List<WCFCallParameterInfo>();
				WCFCallParameterInfo useContext = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(useContext);
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The cast to Folder[] matches ReturnType above. A reply of any other type throws
				// InvalidCastException, which the catch block logs and rethrows.
				return ((TorveNor.ServiceLayer.Services.Folder.Folder[])(TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo)));
			}
			catch (System.Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyRootFolders] error calling");
				throw ;
			}
			finally
			{
				// As in every method here, this logs the duration and then closes the profiler
				// entry after both success and failure.
				log.Debug(string.Concat("[CLIENT] [GetMyRootFolders] [END] : ", Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
				TorveNor.ClientsProfiler.Done(message);
			}
		}
	}
}
