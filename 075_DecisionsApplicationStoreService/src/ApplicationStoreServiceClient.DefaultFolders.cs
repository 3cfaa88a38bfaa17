/*
 * Passes default-folder and home-folder requests to a remote application store service, with one
 * method for each operation. Every method runs the same steps. It opens a ClientsProfiler entry
 * and picks the service URL from the instance's Url or the factory base. It then builds a
 * WCFCallInfo holding the method name, an optional return type and named, typed parameters, and
 * passes it to WCFCallHelper.MakeWCFCall. Getters cast the returned object to their result type,
 * while setters and clearers discard it. A failure inside the try is logged and rethrown, and a
 * finally block logs the elapsed seconds and closes the profiler entry whether the call succeeds
 * or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// Fetches the view data of the caller's default folder and sends two parameters, the user
		/// context and an array of entity action types. The reply comes back as object and is cast
		/// to FolderViewData, so a null reply is returned as null. A reply of any other type throws
		/// InvalidCastException inside the try, where it is logged and rethrown like any remote
		/// failure.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			// The profiler entry is opened before the try so its id is still in scope in the
			// finally block, and every path that enters the try ends with Done on this id.
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderViewData");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			// When Url is null, the address is the factory base URL with the service name appended
			// directly and no separator added, so a base ending in "X/" gives
			// "X/ApplicationStoreService". A non-null Url is used exactly as set.
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			// The start time is taken before the try, so the logged duration covers profiler
			// bookkeeping, building the call description and the remote round trip.
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderViewData] calling");
				// Marks the point where the call actually begins, which is separate from the entry
				// created before the try.
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "GetMyDefaultFolderViewData";
				// ReturnType tells the helper what the reply should be, and the cast on the return
				// line uses this same type, so the two must change together.
				callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderViewData);

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				// Each parameter entry carries its name, its declared type taken from typeof
				// rather than the value's runtime type, and the value itself. A null userContext
				// is therefore still described as AbstractUserContext.
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// The whole action types array goes as one parameter, and a null or empty array is
				// passed on unchanged because nothing here checks it.
				TorveNor.SL.WCFCallParameterInfo actionTypesInfo = new TorveNor.SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				parameterInfos.Add(actionTypesInfo);

				// The array keeps the order in which entries were added, which matches the order
				// of the method's own parameters.
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// MakeWCFCall runs synchronously and returns object, so a null reply is still null
				// after this explicit reference cast.
				return (TorveNor.ServiceLayer.Services.Folder.FolderViewData)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception ex)
			{
				// The exception is logged with its details, and the bare throw rethrows the
				// original exception with its stack trace intact. The finally block still runs, so
				// the error line appears before the END line.
				log.Error(ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				// The elapsed time is rounded to two decimals with Math.Round's default
				// midpoint-to-even rule, so a call lasting 1.2345 seconds is logged as "[END] :
				// 1.23s".
				log.Debug("[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				// Runs after success and after a rethrown failure alike, closing the entry opened
				// with CreateApiCall.
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Looks up the default folder id of the account given by accountId, sending the user
		/// context first and then the account id. The reply is cast to String, so a null reply is
		/// returned as null.
		/// </summary>
		public virtual String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String accountId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderIDForAccount");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			// Same URL choice as in every method here: the instance Url if set, otherwise the
			// factory base plus the service name.
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "GetDefaultFolderIDForAccount";
				// The return type is declared as String to match the cast on the return line.
				callInfo.ReturnType = typeof(String);

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// The account id is sent with declared type String, so a null id still travels as
				// a typed, named parameter.
				TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(String), accountId);
				parameterInfos.Add(accountIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				return (String)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception ex)
			{
				// Every failure, including a failed cast of the reply, is logged with the method
				// name and then rethrown unchanged.
				log.Error(ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Returns the caller's default folder id and sends only the user context as a single
		/// parameter. It differs from the account variant above by having no accountId entry.
		/// </summary>
		public virtual String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderID");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "GetMyDefaultFolderID";
				callInfo.ReturnType = typeof(String);

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);

				// The array has a single entry here, because only the context is sent.
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The reply is cast to String, and a null reply passes through as null.
				return (String)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Looks up the home folder id for the given account, with the same parameter layout as the
		/// default-folder lookup for an account: userContext, then accountId.
		/// </summary>
		public virtual String GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String accountId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHomeFolderIDForAccount");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetHomeFolderIDForAccount] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				// The method name string is what tells the helper which remote operation to run,
				// so it has to match the remote operation exactly. It also appears in the log tags
				// and the profiler entry.
				callInfo.MethodName = "GetHomeFolderIDForAccount";
				callInfo.ReturnType = typeof(String);

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(String), accountId);
				parameterInfos.Add(accountIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The String cast means a non-string reply fails here, inside the try, and is
				// logged as an error.
				return (String)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Returns the caller's home folder id and sends nothing but the user context.
		/// </summary>
		public virtual String GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyHomeFolderID");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyHomeFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "GetMyHomeFolderID";
				callInfo.ReturnType = typeof(String);

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// As with the other getters, the object reply is cast to String after the helper
				// returns.
				return (String)TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				// This timing line is written even when the call threw, so every call leaves an
				// END entry in the log.
				log.Debug("[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Sets the caller's default folder to folderId and returns nothing. The remote reply, if
		/// any, is ignored.
		/// </summary>
		public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String folderId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetMyDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				// No ReturnType is set for this void operation, unlike in the getters.
				callInfo.MethodName = "SetMyDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// The folder id is sent as given, and a null or unknown id goes to the service
				// without any check here.
				TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(String), folderId);
				parameterInfos.Add(folderIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The result of MakeWCFCall is discarded, so the only sign of failure is an
				// exception thrown from this call.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				// This explicit return still passes through the finally block, which logs the
				// timing and closes the profiler entry.
				return;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Sets the default folder for an account. It sends three parameters in this order:
		/// userContext, accountId, folderId. Both ids are plain strings, so a call with the two
		/// arguments swapped still compiles and would send them under the wrong names.
		/// </summary>
		public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String accountId , String folderId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				// As in the other setters, no ReturnType is set because the reply is not used.
				callInfo.MethodName = "SetAccountDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(String), accountId);
				parameterInfos.Add(accountIdInfo);
				// folderId is added last, after accountId, keeping the array in the same order as
				// the method signature.
				TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(String), folderId);
				parameterInfos.Add(folderIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// Any reply is discarded, and a failure surfaces only as an exception that the
				// catch logs and rethrows.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Sets the default folder for a group. It sends userContext, groupId and folderId in that
		/// order, and both ids are untyped strings as in the account variant.
		/// </summary>
		public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String groupId , String folderId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "SetGroupDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// The group id is sent under the name "groupId" with declared type String, in the
				// second position.
				TorveNor.SL.WCFCallParameterInfo groupIdInfo = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(String), groupId);
				parameterInfos.Add(groupIdInfo);
				TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(String), folderId);
				parameterInfos.Add(folderIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// As with every setter, the helper's return value is ignored.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Sets the portal's default folder. It sends only the user context and folderId, with no
		/// account or group id.
		/// </summary>
		public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String folderId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetPortalDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetPortalDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "SetPortalDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// The folder id is the only value besides the context, so this array holds two
				// entries.
				TorveNor.SL.WCFCallParameterInfo folderIdInfo = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(String), folderId);
				parameterInfos.Add(folderIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The reply is discarded, and success means only that MakeWCFCall returned without
				// throwing.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Clears the caller's default folder and sends only the user context. It needs no folder
		/// id because it sets nothing.
		/// </summary>
		public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearMyDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ClearMyDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				// No ReturnType is set, since a clear returns nothing to the caller.
				callInfo.MethodName = "ClearMyDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// Any reply is ignored, and failures reach the caller only as the rethrown
				// exception.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Clears the default folder of the group given by groupId, sending userContext then
		/// groupId.
		/// </summary>
		public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String groupId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearGroupDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ClearGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				callInfo.MethodName = "ClearGroupDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// A null groupId is still sent as a named String parameter, because its type comes
				// from typeof and not from the value.
				TorveNor.SL.WCFCallParameterInfo groupIdInfo = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(String), groupId);
				parameterInfos.Add(groupIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The helper's return value is dropped, as in the other void operations.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception ex)
			{
				// The failure is logged with this method's tag before it is rethrown to the
				// caller.
				log.Error(ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
		/// <summary>
		/// Clears the default folder of the account given by accountId, sending userContext then
		/// accountId. It is the counterpart to SetAccountDefaultFolder.
		/// </summary>
		public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , String accountId)
		{
			string currentApiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ClearAccountDefaultFolder");
			System.ServiceModel.Channels.Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
			string uRLString = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService applicationStoreService = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(uRLString));
			DateTime beforeCallDateTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ClearAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(currentApiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = uRLString;
				// The remote operation is chosen by this name string alone, so it has to match the
				// remote operation exactly.
				callInfo.MethodName = "ClearAccountDefaultFolder";

				List<TorveNor.SL.WCFCallParameterInfo> parameterInfos = new List<TorveNor.SL.WCFCallParameterInfo> ();
				TorveNor.SL.WCFCallParameterInfo userContextInfo = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameterInfos.Add(userContextInfo);
				// The account id is sent as a String-typed parameter named "accountId", in the
				// second position.
				TorveNor.SL.WCFCallParameterInfo accountIdInfo = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(String), accountId);
				parameterInfos.Add(accountIdInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The reply is discarded, so the call counts as successful if the helper returns
				// without throwing.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				// The bare throw keeps the original exception and stack trace, and the finally
				// block below runs before the exception leaves the method.
				throw;
			}
			finally
			{
				DateTime afterCallDateTime = TorveNor.Utilities.DateUtilities.Now();
				// Logs the duration rounded to two decimals, for example 0.4567 seconds appears as
				// "0.46s".
				log.Debug("[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((afterCallDateTime - beforeCallDateTime).TotalSeconds, 2) + "s");
				// Closes the profiler entry on both the success path and the failure path, as in
				// every method here.
				TorveNor.ClientsProfiler.Done(currentApiCallId);
			}
		}
	}
}
