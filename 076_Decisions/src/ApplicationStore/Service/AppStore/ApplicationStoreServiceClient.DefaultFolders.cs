/*
 * Client-side wrappers that forward folder operations to a remote application store service over
 * WCF, with one public method per remote operation. Each method runs the same sequence: it
 * registers the call with ClientsProfiler, resolves the endpoint URL from the instance Url or the
 * factory base URL, starts a timer, packs its arguments into a WCFCallInfo and hands that to
 * WCFCallHelper.MakeWCFCall. Failures are logged and rethrown unchanged. A finally block logs the
 * elapsed seconds and closes the profiler entry on both the success and the error path. The
 * methods share only the instance Url, Binding and log members and the static factory settings, so
 * no call order between them is required.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorveNor;
using TorveNor.Net;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient  
	{
		/// <summary>
		/// Sends the entity's type name, its id and the target folder id to the server. Nothing is
		/// returned, so success shows only as the absence of an exception from the helper.
		/// </summary>
		public virtual void MoveToFolder(AbstractUserContext userContext , string entityTypeName, string entityId, string folderId)
		{
			// The profiler key pairs the service contract name with the operation name. The string
			// it returns is passed to CallingApi and Done below, so all three calls must use the
			// same value.
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "MoveToFolder");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			// When Url is null, the service name is appended to the factory base URL by plain
			// concatenation with no separator added, so the base URL must already end with
			// whatever separator the endpoint path needs. A non-null Url is used as is, and the
			// service name is not appended to it.
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			// The start time is captured before the try so that the finally block can measure the
			// duration even when the call throws.
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [MoveToFolder] calling");
				
				// This call sits inside the try, so once it runs, the matching Done in finally is
				// certain to run too. CreateApiCall above sits outside the try, so an exception
				// there skips both the error log and Done.
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				// The remote operation is chosen by this string, not by the C# method name.
				// Renaming the method therefore leaves the invoked operation unchanged, and a typo
				// here is not caught by the compiler.
				_callInfo.MethodName = "MoveToFolder";
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				// Each entry carries a name, a declared type and a value. The type is given
				// explicitly rather than read from the value, so a null argument still travels
				// with a known type.
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName));
				_param.Add(new WCFCallParameterInfo("entityId", typeof(string), entityId));
				// Entries are added in the same order as the method signature: userContext,
				// entityTypeName, entityId, folderId.
				_param.Add(new WCFCallParameterInfo("folderId", typeof(string), folderId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				// The helper's result is discarded because ReturnType is left unset for this
				// operation. All five void methods here follow the same shape.
				WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [MoveToFolder] error calling");
				
				// A bare throw rethrows the original exception with its stack trace intact.
				// Callers see the helper's own error, logged once here, rather than a wrapper.
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimal places before logging, so 1.2345
				// seconds appears as "1.23s". This line runs after a normal return and after a
				// rethrow alike.
				log.Debug("[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				// Closes the profiler entry opened by CallingApi. Because it sits in finally, a
				// failed call is still recorded as finished.
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Sends only the context and the folder id. Its request is identical to
		/// DisablePermissionInheritance except for the operation-name strings, so those strings
		/// alone decide which of the two actions the server receives.
		/// </summary>
		public virtual void EnablePermissionInheritance(AbstractUserContext userContext , string folderId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "EnablePermissionInheritance");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [EnablePermissionInheritance] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "EnablePermissionInheritance";
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("folderId", typeof(string), folderId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [EnablePermissionInheritance] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Mirrors EnablePermissionInheritance with the same two parameters. Only the profiler key,
		/// the MethodName and the log text differ.
		/// </summary>
		public virtual void DisablePermissionInheritance(AbstractUserContext userContext , string folderId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DisablePermissionInheritance");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [DisablePermissionInheritance] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				// If this string were copied from the enable variant, the wrong operation would
				// run with no compile-time error, because the parameter lists match.
				_callInfo.MethodName = "DisablePermissionInheritance";
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("folderId", typeof(string), folderId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [DisablePermissionInheritance] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Returns a FolderViewData for the given account. The actionTypes array is passed through
		/// as one typed parameter, whatever its length, and the client does no filtering of its
		/// own.
		/// </summary>
		public virtual FolderViewData GetDefaultFolderViewDataForAccount(AbstractUserContext userContext , string accountId, EntityActionType[] actionTypes)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderViewDataForAccount");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "GetDefaultFolderViewDataForAccount";
				// ReturnType tells the helper which type to produce. The cast on the return line
				// must agree with it: a mismatch throws InvalidCastException inside the try, where
				// it is logged and rethrown like a transport failure.
				_callInfo.ReturnType = typeof(FolderViewData);
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("accountId", typeof(string), accountId));
				// The array is declared as EntityActionType[], so a null array is still sent with
				// its type.
				_param.Add(new WCFCallParameterInfo("actionTypes", typeof(EntityActionType[]), actionTypes));
				
				_callInfo.ParameterInfos = _param.ToArray();
				// Returning from inside the try still runs finally, so the timing log and Done
				// happen after the result arrives but before the caller receives it.
				return (FolderViewData)WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Differs from GetDefaultFolderViewDataForAccount only by omitting accountId, which leaves
		/// userContext and actionTypes as the only inputs sent.
		/// </summary>
		public virtual FolderViewData GetMyDefaultFolderViewData(AbstractUserContext userContext , EntityActionType[] actionTypes)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderViewData");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderViewData] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "GetMyDefaultFolderViewData";
				// Without this line the helper would have no declared result type, and the cast
				// below could not rely on getting a FolderViewData.
				_callInfo.ReturnType = typeof(FolderViewData);
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("actionTypes", typeof(EntityActionType[]), actionTypes));
				
				_callInfo.ParameterInfos = _param.ToArray();
				return (FolderViewData)WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Returns a folder id string. A null result from the helper passes through the cast as
		/// null, so callers must allow for a missing id.
		/// </summary>
		public virtual string GetDefaultFolderIDForAccount(AbstractUserContext userContext , string accountId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetDefaultFolderIDForAccount");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "GetDefaultFolderIDForAccount";
				// Set to string to match the cast on the return line; the same pairing appears in
				// each of the four id getters.
				_callInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("accountId", typeof(string), accountId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				return (string)WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Sends userContext alone, so the id returned can depend only on what that context
		/// carries.
		/// </summary>
		public virtual string GetMyDefaultFolderID(AbstractUserContext userContext)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyDefaultFolderID");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderID] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "GetMyDefaultFolderID";
				_callInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				
				_callInfo.ParameterInfos = _param.ToArray();
				// The cast to string accepts null. An object of any other type throws inside the
				// try and ends up in the error log.
				return (string)WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [GetMyDefaultFolderID] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Has the same signature and request shape as GetDefaultFolderIDForAccount; only the
		/// operation name differs. The compiler cannot tell the two apart, so the MethodName string
		/// must be right.
		/// </summary>
		public virtual string GetHomeFolderIDForAccount(AbstractUserContext userContext , string accountId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetHomeFolderIDForAccount");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetHomeFolderIDForAccount] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "GetHomeFolderIDForAccount";
				// The declared return type is string, as in the other id getters; a different type
				// here would break the cast two lines below.
				_callInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("accountId", typeof(string), accountId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				return (string)WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Has the same single-parameter shape as GetMyDefaultFolderID and is distinguished only by
		/// its operation name.
		/// </summary>
		public virtual string GetMyHomeFolderID(AbstractUserContext userContext)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyHomeFolderID");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyHomeFolderID] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "GetMyHomeFolderID";
				_callInfo.ReturnType = typeof(string);
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				
				_callInfo.ParameterInfos = _param.ToArray();
				return (string)WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [GetMyHomeFolderID] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// The first of three setters. This one sends the context and folderId, while
		/// SetAccountDefaultFolder and SetGroupDefaultFolder insert an account id or group id
		/// before folderId.
		/// </summary>
		public virtual void SetMyDefaultFolder(AbstractUserContext userContext , string folderId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetMyDefaultFolder");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetMyDefaultFolder] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "SetMyDefaultFolder";
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("folderId", typeof(string), folderId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				// No ReturnType is set, so whatever the helper returns is ignored, as in the other
				// void methods.
				WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [SetMyDefaultFolder] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Adds accountId between userContext and folderId. The two id strings share a type, so
		/// swapping the arguments at a call site compiles but sends each value under the other's
		/// name.
		/// </summary>
		public virtual void SetAccountDefaultFolder(AbstractUserContext userContext , string accountId, string folderId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetAccountDefaultFolder");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetAccountDefaultFolder] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "SetAccountDefaultFolder";
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("accountId", typeof(string), accountId));
				// folderId is last here as in the group setter, so both setters send their ids in
				// the same order.
				_param.Add(new WCFCallParameterInfo("folderId", typeof(string), folderId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [SetAccountDefaultFolder] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				ClientsProfiler.Done(_apiCallName);
			}
		}
		/// <summary>
		/// Has the same shape as SetAccountDefaultFolder with groupId in place of accountId. Like
		/// every method in this class, it can be overridden because it is virtual.
		/// </summary>
		public virtual void SetGroupDefaultFolder(AbstractUserContext userContext , string groupId, string folderId)
		{
			string _apiCallName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetGroupDefaultFolder");
			
			System.ServiceModel.Channels.Binding _binding;
			if(Binding == null)
				_binding = TorveNor.ServiceClientFactory.Binding;
			else _binding = Binding;
			
			string _url;
			if(Url == null)
				_url = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else _url = Url;
			
			DateTime _start = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetGroupDefaultFolder] calling");
				
				ClientsProfiler.CallingApi(_apiCallName);
				
				WCFCallInfo _callInfo = new WCFCallInfo();
				_callInfo.ServiceUrl = _url;
				_callInfo.MethodName = "SetGroupDefaultFolder";
				List<WCFCallParameterInfo> _param = new List<WCFCallParameterInfo>();
				_param.Add(new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext));
				_param.Add(new WCFCallParameterInfo("groupId", typeof(string), groupId));
				_param.Add(new WCFCallParameterInfo("folderId", typeof(string), folderId));
				
				_callInfo.ParameterInfos = _param.ToArray();
				// The call either completes or throws; the catch and finally below handle logging
				// and profiling the same way as in every other method.
				WCFCallHelper.MakeWCFCall(_callInfo);				
			}catch(Exception err){
				log.Error(err, "[CLIENT] [SetGroupDefaultFolder] error calling");
				
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - _start).TotalSeconds, 2) + "s");
				
				// Ends the profiler entry for the last operation in this class; each method opens
				// and closes its own entry and shares none with the others.
				ClientsProfiler.Done(_apiCallName);
			}
		}
	}
}
