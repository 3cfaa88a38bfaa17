/*
 * Client wrappers that turn each folder-related operation of the application store service into a
 * remote call. Each method packs its arguments as named, typed parameter records into a
 * WCFCallInfo and passes them to WCFCallHelper.MakeWCFCall, then casts the untyped result back to
 * its own return type. Every method runs the same steps: create a profiler key, choose the
 * instance's Binding and Url or the ServiceClientFactory defaults, take a start time, log and mark
 * the call in progress, make the call, and in a finally log elapsed seconds and mark it done.
 * Errors are logged and rethrown, and no method calls another, so call order does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using TorveNor.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore {
	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// Fetches action headers for the given action types. MakeWCFCall returns an untyped object
		/// that is cast to ActionHeader[]. A null result passes through as null, and a result of
		/// any other type throws InvalidCastException, which the catch below logs and rethrows.
		/// </summary>
		public virtual ActionHeader[] GetGlobalActionHeaders(AbstractUserContext userContext, EntityActionType[] actionTypes)
		{
			// The profiler key combines the service interface's full name with the operation name.
			// The same key is handed to both CallingApi and Done below, which pairs the start and
			// the end of this call.
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGlobalActionHeaders");
			// A Binding set on this instance wins. Only when it is null does the factory-wide
			// binding apply, so setting Binding once redirects every method in this class.
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			// The fallback URL is a plain concatenation with no separator added. A base of "base/"
			// yields "base/ApplicationStoreService", while "base" would yield
			// "baseApplicationStoreService". An explicit Url is used as is.
			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			// The start time is taken before the try, so the elapsed time logged in the finally
			// covers the logging, the parameter packing and the remote call itself.
			var startedAt = DateUtilities.Now();
			try
			{
				// The debug, error and END lines all share the "[CLIENT] [operation]" prefix, so
				// the three can be matched per operation in the log.
				log.Debug("[CLIENT] [GetGlobalActionHeaders] calling");
				// This call sits inside the try, so the finally's Done runs even if anything from
				// here on throws.
				ClientsProfiler.CallingApi(apiName);
				
				// The call is described by data rather than made through a typed proxy: service
				// URL, operation name, expected return type and an ordered parameter list.
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetGlobalActionHeaders";
				// This tells MakeWCFCall what type to produce. The cast on the return line has to
				// agree with it, or every successful call ends in InvalidCastException.
				info.ReturnType = typeof(ActionHeader[]);
				// Parameters are appended in the same order as the method signature. Each record
				// carries its declared type separately from its value, so a null argument still
				// travels with a type.
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_actionTypes = new WCFCallParameterInfo(
				                                                 "actionTypes", 
				                                                 typeof(EntityActionType[]), 
				                                                 actionTypes);

				parameterInfos.Add(parameterInfo_actionTypes);
				// The list is turned into an array only after every parameter has been added. A
				// parameter added after this line would not reach the call.
				info.ParameterInfos = parameterInfos.ToArray();

				// Any InvalidCastException from this cast happens inside the try, so it is logged
				// and timed like a failure of the remote call.
				return (ActionHeader[])WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				// After logging the tag and the exception, the bare throw rethrows with the
				// original stack trace, so callers see the underlying failure unchanged.
				log.Error(ex, "[CLIENT] [GetGlobalActionHeaders] error calling"); 
				throw;

			} 
			finally 
			{
				// This runs on both success and failure. Elapsed seconds are rounded to two
				// decimals: a 1.2371 s call logs "[END] : 1.24s".
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				// This closes the profiler entry opened by CreateApiCall and CallingApi, on both
				// the return path and the rethrow path.
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Void operation: no ReturnType is set and whatever MakeWCFCall returns is discarded.
		/// Success is signalled only by the absence of an exception.
		/// </summary>
		public virtual void AddSubFolder(AbstractUserContext userContext, string parentFolderId, string subFolderId)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddSubFolder");
			// Binding and Url are read on every call and never cached, so changing either between
			// calls takes effect on the next call.
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [AddSubFolder] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "AddSubFolder";
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				// Parent id is added before sub-folder id. Both are strings, so swapping them in
				// this list would still compile but would send the two ids reversed.
				WCFCallParameterInfo parameterInfo_parentFolderId = new WCFCallParameterInfo(
				                                                 "parentFolderId", 
				                                                 typeof(string), 
				                                                 parentFolderId);

				parameterInfos.Add(parameterInfo_parentFolderId);
				WCFCallParameterInfo parameterInfo_subFolderId = new WCFCallParameterInfo(
				                                                 "subFolderId", 
				                                                 typeof(string), 
				                                                 subFolderId);

				parameterInfos.Add(parameterInfo_subFolderId);
				info.ParameterInfos = parameterInfos.ToArray();

				// The result is ignored. The explicit return still passes through the finally, so
				// the END line and Done run before control leaves the method.
				WCFCallHelper.MakeWCFCall(info);
				return;

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [AddSubFolder] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [AddSubFolder] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Looks up a folder by parent id and name. Unlike the bool-returning methods here, a null
		/// result from the call is handed back as null rather than raising an exception.
		/// </summary>
		public virtual Folder GetFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByParentIDAndName");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderByParentIDAndName] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetFolderByParentIDAndName";
				info.ReturnType = typeof(Folder);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				// The parent id and name are forwarded unchanged, with no trimming or null check
				// on this side. A null name is sent as a null value typed string.
				WCFCallParameterInfo parameterInfo_parentFolderId = new WCFCallParameterInfo(
				                                                 "parentFolderId", 
				                                                 typeof(string), 
				                                                 parentFolderId);

				parameterInfos.Add(parameterInfo_parentFolderId);
				WCFCallParameterInfo parameterInfo_folderName = new WCFCallParameterInfo(
				                                                 "folderName", 
				                                                 typeof(string), 
				                                                 folderName);

				parameterInfos.Add(parameterInfo_folderName);
				info.ParameterInfos = parameterInfos.ToArray();

				// A returned Folder subclass passes this cast; only an unrelated type throws.
				return (Folder)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [GetFolderByParentIDAndName] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Takes the same parameters as GetFolderByParentIDAndName, but the result is unboxed to
		/// bool instead of cast to Folder.
		/// </summary>
		public virtual bool ExistsFolderByParentIDAndName(AbstractUserContext userContext, string parentFolderId, string folderName)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "ExistsFolderByParentIDAndName");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "ExistsFolderByParentIDAndName";
				// typeof(bool) here and the System.Boolean unboxing below name the same type, so
				// they agree.
				info.ReturnType = typeof(bool);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_parentFolderId = new WCFCallParameterInfo(
				                                                 "parentFolderId", 
				                                                 typeof(string), 
				                                                 parentFolderId);

				parameterInfos.Add(parameterInfo_parentFolderId);
				WCFCallParameterInfo parameterInfo_folderName = new WCFCallParameterInfo(
				                                                 "folderName", 
				                                                 typeof(string), 
				                                                 folderName);

				parameterInfos.Add(parameterInfo_folderName);
				info.ParameterInfos = parameterInfos.ToArray();

				// This line unboxes the result. A null result throws NullReferenceException and a
				// boxed value of another type throws InvalidCastException. Both are logged by the
				// catch and rethrown, so this method never returns a default false in their place.
				return (System.Boolean)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [ExistsFolderByParentIDAndName] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Takes only a name and no parent id, so the parameter list has two entries: the user
		/// context, then folderName.
		/// </summary>
		public virtual Folder GetRootFolderByName(AbstractUserContext userContext, string folderName)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFolderByName");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetRootFolderByName] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetRootFolderByName";
				info.ReturnType = typeof(Folder);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderName = new WCFCallParameterInfo(
				                                                 "folderName", 
				                                                 typeof(string), 
				                                                 folderName);

				parameterInfos.Add(parameterInfo_folderName);
				info.ParameterInfos = parameterInfos.ToArray();

				// As with the other Folder-returning methods, the cast passes a null result
				// through unchanged.
				return (Folder)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [GetRootFolderByName] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Nothing here parses or validates the path, so the string reaches MakeWCFCall exactly as
		/// passed, empty or null included.
		/// </summary>
		public virtual Folder GetFolderByPath(AbstractUserContext userContext, string folderPath)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPath");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderByPath] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetFolderByPath";
				info.ReturnType = typeof(Folder);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderPath = new WCFCallParameterInfo(
				                                                 "folderPath", 
				                                                 typeof(string), 
				                                                 folderPath);

				parameterInfos.Add(parameterInfo_folderPath);
				info.ParameterInfos = parameterInfos.ToArray();

				return (Folder)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [GetFolderByPath] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetFolderByPath] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Same path parameter as GetFolderByPath. Only the operation name, the ReturnType and the
		/// cast differ, and the last two must change together.
		/// </summary>
		public virtual FolderForTree GetFolderForTreeByPath(AbstractUserContext userContext, string folderPath)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderForTreeByPath");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderForTreeByPath] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetFolderForTreeByPath";
				// If this type and the FolderForTree cast on the return line differ, a successful
				// call ends in InvalidCastException.
				info.ReturnType = typeof(FolderForTree);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderPath = new WCFCallParameterInfo(
				                                                 "folderPath", 
				                                                 typeof(string), 
				                                                 folderPath);

				parameterInfos.Add(parameterInfo_folderPath);
				info.ParameterInfos = parameterInfos.ToArray();

				return (FolderForTree)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [GetFolderForTreeByPath] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Id-based counterpart of GetFolderForTreeByPath. The string is sent under the parameter
		/// name folderId, not folderPath.
		/// </summary>
		public virtual FolderForTree GetFolderForTreeById(AbstractUserContext userContext, string folderId)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderForTreeById");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderForTreeById] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetFolderForTreeById";
				info.ReturnType = typeof(FolderForTree);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderId = new WCFCallParameterInfo(
				                                                 "folderId", 
				                                                 typeof(string), 
				                                                 folderId);

				parameterInfos.Add(parameterInfo_folderId);
				info.ParameterInfos = parameterInfos.ToArray();

				return (FolderForTree)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [GetFolderForTreeById] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Same shape as GetFolderByPath; only the operation name sent differs. Any difference in
		/// how access is handled therefore happens behind MakeWCFCall, not in this method.
		/// </summary>
		public virtual Folder GetFolderByPathIfHaveAccess(AbstractUserContext userContext, string folderPath)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderByPathIfHaveAccess");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "GetFolderByPathIfHaveAccess";
				info.ReturnType = typeof(Folder);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderPath = new WCFCallParameterInfo(
				                                                 "folderPath", 
				                                                 typeof(string), 
				                                                 folderPath);

				parameterInfos.Add(parameterInfo_folderPath);
				info.ParameterInfos = parameterInfos.ToArray();

				// A null result is returned to the caller as null, the same as in GetFolderByPath.
				return (Folder)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Checks a folder path and returns a bool. It carries the same two parameters as
		/// GetFolderByPathIfHaveAccess.
		/// </summary>
		public virtual bool VerifyFolderPathExistsAndHaveAccess(AbstractUserContext userContext, string folderPath)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "VerifyFolderPathExistsAndHaveAccess");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "VerifyFolderPathExistsAndHaveAccess";
				info.ReturnType = typeof(bool);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderPath = new WCFCallParameterInfo(
				                                                 "folderPath", 
				                                                 typeof(string), 
				                                                 folderPath);

				parameterInfos.Add(parameterInfo_folderPath);
				info.ParameterInfos = parameterInfos.ToArray();

				// As in ExistsFolderByParentIDAndName, the bool comes from unboxing the returned
				// object. A missing result surfaces as a logged and rethrown exception, not as
				// false.
				return (System.Boolean)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				log.Debug("[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}
		/// <summary>
		/// Takes three parameters: the user context, the folder id and the requested
		/// FolderPermission. It is the only method in this class with a FolderPermission argument.
		/// </summary>
		public virtual bool VerifyIHavePermissionToFolder(AbstractUserContext userContext, string folderId, FolderPermission permission)
		{
			string apiName = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "VerifyIHavePermissionToFolder");
			Binding binding;			if (Binding == null)			{				binding = ServiceClientFactory.Binding;			}			else			{				binding = Binding;			}

			string url;			if (Url == null)			{				url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";			}			else			{				url = Url;			}

			IApplicationStoreService client = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url) );
			var startedAt = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] calling");
				ClientsProfiler.CallingApi(apiName);
				
				WCFCallInfo info = new WCFCallInfo();

				info.ServiceUrl = url;
				info.MethodName = "VerifyIHavePermissionToFolder";
				info.ReturnType = typeof(bool);
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo(
				                                                 "userContext", 
				                                                 typeof(AbstractUserContext), 
				                                                 userContext);

				parameterInfos.Add(parameterInfo_userContext);
				WCFCallParameterInfo parameterInfo_folderId = new WCFCallParameterInfo(
				                                                 "folderId", 
				                                                 typeof(string), 
				                                                 folderId);

				parameterInfos.Add(parameterInfo_folderId);
				// The permission is recorded under its declared type FolderPermission, so
				// MakeWCFCall receives both the value and its type.
				WCFCallParameterInfo parameterInfo_permission = new WCFCallParameterInfo(
				                                                 "permission", 
				                                                 typeof(FolderPermission), 
				                                                 permission);

				parameterInfos.Add(parameterInfo_permission);
				info.ParameterInfos = parameterInfos.ToArray();

				return (System.Boolean)WCFCallHelper.MakeWCFCall(info);

			} 
			catch(Exception ex)
			{ 
				log.Error(ex, "[CLIENT] [VerifyIHavePermissionToFolder] error calling"); 
				throw;

			} 
			finally 
			{
				var endedAt = TorveNor.Utilities.DateUtilities.Now();
				// The END line reports the difference between the two DateUtilities.Now readings.
				// A call shorter than 0.005 s rounds to 0 and logs "0s".
				log.Debug("[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((endedAt - startedAt).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiName);
			}
		}

	}
}
