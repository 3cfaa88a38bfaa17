/*
 * Forwards calls from this client to a remote service reached at the URL "AppStoreService". Each
 * public method packs the service URL, the method name, the return type and its named arguments
 * into a WCFCallInfo, then hands that to WCFCallHelper.MakeWCFCall and casts the returned object
 * to its own declared type. The only instance state is Url, Binding and the log, and every method
 * reads them afresh on each call. Every call is wrapped the same way: ClientsProfiler bookkeeping,
 * debug logs with the elapsed time, and failures that are logged and then rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Net;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel.Channels;
using Decisions.DesignerRepository.Client.Service;

namespace Decisions.DesignerRepository.Client.Service
{
    /// <summary>
    /// Holds no per-call state, so one instance can issue any number of calls in any order. Url and
    /// Binding are read at the start of every method rather than captured once, so setting them
    /// between calls changes only the calls made afterwards. Every member is virtual, so a subclass
    /// can replace a single call or a single accessor.
    /// </summary>
    public class AppStoreServiceClient
    {

		/// <summary>
		/// Backing field for Url. It stays null until the setter is used, and null is the value
		/// that sends every method to the default service address.
		/// </summary>
		private string url;

		/// <summary>
		/// Backing field for Binding. It stays null until it is set, and every method checks it for
		/// null before choosing ServiceClientFactory.Binding instead.
		/// </summary>
		private Binding binding;
		        
		/// <summary>
		/// Only null counts as "not set" here. Any other value replaces the default address as
		/// given, with nothing appended, so a value stored here must be the full service URL.
		/// </summary>
		public virtual string Url
        {
            get
            {
                return url;
            }
            set
            {
				url = value;
            }
        }
        
		/// <summary>
		/// When this is null, each method takes ServiceClientFactory.Binding at the moment of the
		/// call. It does not take it when the client is built, so later changes to the factory
		/// value are picked up.
		/// </summary>
		public virtual Binding Binding
        {
            get
            {
                return binding;
            }
            set
            {
				binding = value;
            }
        }
        
		/// <summary>
		/// Sends only the user context and returns the service's string reply. The reply is cast
		/// with (System.String), so a null reply comes back as null, while a reply of any other
		/// runtime type throws InvalidCastException inside the try, is logged, and is rethrown.
		/// </summary>
		public virtual System.String StartInstallApplicationSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
			// The profiler id is created before the try block so that the finally block can always
			// close it with Done. The interface name and method name given here label the call for
			// the profiler only; the request itself uses the MethodName set further down.
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "StartInstallApplicationSession");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			// The default address is plain string concatenation with no separator added. For
			// example, a BaseUrl of "/services/" gives "/services/AppStoreService", but
			// "/services" gives "/servicesAppStoreService", so BaseUrl is expected to end with its
			// own separator.
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			// The start time is taken before the try block so that the finally block can measure
			// the whole call, including the time spent building the request, on success and on
			// failure alike.
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [StartInstallApplicationSession] calling");
				// CallingApi sits inside the try block, after the debug log. If anything from here
				// on throws, the exception still reaches the catch block and Done still runs.
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "StartInstallApplicationSession";
				// ReturnType is set to exactly the type that the result is cast to on the return
				// line. If one of the two is changed, the other has to change with it.
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				// Each WCFCallParameterInfo carries the parameter name as a string, the declared
				// static type, and the value. The static type is passed, not value.GetType(), so
				// the type entry stays the same even when the value is null or is a subclass of
				// AbstractUserContext.
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				// ToArray copies the list at this point, so the order of the Add calls above
				// becomes the parameter order handed to the helper.
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				// The exception is logged with the method tag and then rethrown with a bare throw.
				// A bare throw keeps the original exception object and stack trace, so callers see
				// exactly what MakeWCFCall or the cast raised.
				log.Error(ex, "[CLIENT] [StartInstallApplicationSession] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is shown in seconds rounded to two places. Math.Round rounds
				// midpoints to even by default, so 1.2345 seconds logs as "1.23s" and 0.125
				// seconds logs as "0.12s". This line runs after a successful return as well as
				// after a rethrow.
				log.Debug("[CLIENT] [StartInstallApplicationSession] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Done is placed in the finally block so that every id created by CreateApiCall is
				// closed exactly once, whether the call returned or threw.
				TorveNor.ClientsProfiler.Done(callId);
			}
        }


/// <summary>
/// Declared between two methods, but C# runs field initializers during construction no matter where
/// the field appears in the class. The logger therefore exists before any method here can run, and
/// each instance gets its own.
/// </summary>
private TorveNor.Log log = new TorveNor.Log("AppStoreServiceClient");

        
		/// <summary>
		/// Takes only the session id and sends no user context, unlike every other call that has a
		/// sessionId parameter. Nothing is returned, so the only sign of failure a caller gets is
		/// an exception.
		/// </summary>
		public virtual void FinishSession(System.String sessionId)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "FinishSession");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [FinishSession] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				// No ReturnType is set on this path because the method is void. The helper's
				// result is not used.
				wcfCallInfo.MethodName = "FinishSession";
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				// The value returned by the helper is ignored. The call is made only for its
				// effect on the service, and any failure arrives here as an exception.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [FinishSession] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [FinishSession] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Returns the service's reply cast to string[]. The cast passes a null reply through as
		/// null, so callers must handle null as well as an empty array.
		/// </summary>
		public virtual System.String[] GetModulesNameForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModulesNameForTree");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModulesNameForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetModulesNameForTree";
				wcfCallInfo.ReturnType = typeof(System.String[]);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				// sessionId is added after userContext, matching the order of the C# signature.
				// Every method in this client lists its parameters in signature order, and the Add
				// calls have to follow if a signature is reordered.
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModulesNameForTree] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModulesNameForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Identifies the module by the pair storageName and moduleName rather than by a selected
		/// node. GetRequiredProjects and GetModuleWithDescription take the same four arguments in
		/// the same order.
		/// </summary>
		public virtual System.String GetDescriptionUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String storageName, System.String moduleName)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetDescriptionUrl");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDescriptionUrl] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetDescriptionUrl";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				// storageName and moduleName are forwarded unchanged and unchecked. Null or
				// malformed values reach the service as they are, and the client only learns of a
				// problem through an exception or the reply.
				var paramInfoForstorageName = new TorveNor.Net.WCFCallParameterInfo("storageName", typeof(System.String), storageName);
				listOfInfo.Add(paramInfoForstorageName);
				var paramInfoFormoduleName = new TorveNor.Net.WCFCallParameterInfo("moduleName", typeof(System.String), moduleName);
				listOfInfo.Add(paramInfoFormoduleName);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetDescriptionUrl] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDescriptionUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Has the same four arguments as GetDescriptionUrl but expects a string[] reply. A null
		/// reply is returned as null rather than as an empty array.
		/// </summary>
		public virtual System.String[] GetRequiredProjects(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String storageName, System.String moduleName)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetRequiredProjects");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetRequiredProjects] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetRequiredProjects";
				wcfCallInfo.ReturnType = typeof(System.String[]);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForstorageName = new TorveNor.Net.WCFCallParameterInfo("storageName", typeof(System.String), storageName);
				listOfInfo.Add(paramInfoForstorageName);
				var paramInfoFormoduleName = new TorveNor.Net.WCFCallParameterInfo("moduleName", typeof(System.String), moduleName);
				listOfInfo.Add(paramInfoFormoduleName);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetRequiredProjects] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetRequiredProjects] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Looks a module up by one selectedNode string instead of a storage and module pair. The
		/// following BySelectedNode methods, GetModuleCreatedBy, GetModuleCreatedOn, ForceCopy and
		/// CanInstall use the same three-argument layout and differ only in MethodName and return
		/// type.
		/// </summary>
		public virtual System.String[] GetRequiredProjectsBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetRequiredProjectsBySelectedNode");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetRequiredProjectsBySelectedNode] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetRequiredProjectsBySelectedNode";
				wcfCallInfo.ReturnType = typeof(System.String[]);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				// selectedNode is sent as a string in whatever form the caller holds it. The
				// client does not parse or validate it.
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetRequiredProjectsBySelectedNode] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetRequiredProjectsBySelectedNode] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Returns a single string for the node where GetRequiredProjectsBySelectedNode returns an
		/// array. Any reply of another runtime type fails at the cast and is logged as an error.
		/// </summary>
		public virtual System.String GetModuleNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleNameBySelectedNode");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModuleNameBySelectedNode] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetModuleNameBySelectedNode";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModuleNameBySelectedNode] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModuleNameBySelectedNode] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Same request shape as GetModuleNameBySelectedNode; only the MethodName string and the
		/// profiler label differ.
		/// </summary>
		public virtual System.String GetStorageNameBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetStorageNameBySelectedNode");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetStorageNameBySelectedNode] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetStorageNameBySelectedNode";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetStorageNameBySelectedNode] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetStorageNameBySelectedNode] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// MethodName here is spelled with an upper-case "URL", unlike GetDescriptionUrl. The
		/// string literal, not the C# method name, is what goes into WCFCallInfo, so renaming the
		/// C# method alone leaves the request unchanged.
		/// </summary>
		public virtual System.String GetDescriptionURLBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetDescriptionURLBySelectedNode");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDescriptionURLBySelectedNode] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetDescriptionURLBySelectedNode";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetDescriptionURLBySelectedNode] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDescriptionURLBySelectedNode] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Same request shape as GetDescriptionURLBySelectedNode, under a different method name.
		/// </summary>
		public virtual System.String GetDescriptionBySelectedNode(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetDescriptionBySelectedNode");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDescriptionBySelectedNode] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetDescriptionBySelectedNode";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetDescriptionBySelectedNode] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDescriptionBySelectedNode] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Returns the reply as a string. A null reply is passed through as null.
		/// </summary>
		public virtual System.String GetModuleCreatedBy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleCreatedBy");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModuleCreatedBy] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetModuleCreatedBy";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModuleCreatedBy] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModuleCreatedBy] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Casting the object reply to Nullable&lt;DateTime&gt; turns null into a null result and a
		/// boxed DateTime into a value. Any other boxed type throws InvalidCastException, which is
		/// logged and rethrown.
		/// </summary>
		public virtual System.Nullable<DateTime> GetModuleCreatedOn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleCreatedOn");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModuleCreatedOn] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetModuleCreatedOn";
				// ReturnType is the nullable type itself, matching the cast on the return line.
				wcfCallInfo.ReturnType = typeof(System.Nullable<DateTime>);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.Nullable<DateTime>)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModuleCreatedOn] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModuleCreatedOn] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Unboxing to System.Boolean needs a boxed bool. A null reply makes the cast throw
		/// NullReferenceException and any other type throws InvalidCastException; both are caught,
		/// logged and rethrown, so this method never returns a default false in place of a missing
		/// reply.
		/// </summary>
		public virtual System.Boolean ForceCopy(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "ForceCopy");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ForceCopy] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "ForceCopy";
				wcfCallInfo.ReturnType = typeof(System.Boolean);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [ForceCopy] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [ForceCopy] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Same request shape and the same Boolean unboxing as ForceCopy. A true or false result
		/// therefore always comes from an actual boxed bool in the reply.
		/// </summary>
		public virtual System.Boolean CanInstall(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "CanInstall");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CanInstall] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "CanInstall";
				wcfCallInfo.ReturnType = typeof(System.Boolean);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [CanInstall] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CanInstall] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Takes the storage and module pair and returns the reply cast to ModuleDetails. A null
		/// reply gives null, and an instance of a type derived from ModuleDetails also passes the
		/// cast.
		/// </summary>
		public virtual ModuleDetails GetModuleWithDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String storageName, System.String moduleName)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleWithDescription");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModuleWithDescription] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetModuleWithDescription";
				wcfCallInfo.ReturnType = typeof(ModuleDetails);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForstorageName = new TorveNor.Net.WCFCallParameterInfo("storageName", typeof(System.String), storageName);
				listOfInfo.Add(paramInfoForstorageName);
				var paramInfoFormoduleName = new TorveNor.Net.WCFCallParameterInfo("moduleName", typeof(System.String), moduleName);
				listOfInfo.Add(paramInfoFormoduleName);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (ModuleDetails)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModuleWithDescription] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModuleWithDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// The only method here with a targetFolderId argument; it is added last, after
		/// selectedNode. The reply is returned as a string, and CopyAppFolderByContextId is the one
		/// method in this client that takes a contextId string.
		/// </summary>
		public virtual System.String GetProjectCopyContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String sessionId, System.String selectedNode, System.String targetFolderId)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetProjectCopyContextId");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetProjectCopyContextId] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetProjectCopyContextId";
				wcfCallInfo.ReturnType = typeof(System.String);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForsessionId = new TorveNor.Net.WCFCallParameterInfo("sessionId", typeof(System.String), sessionId);
				listOfInfo.Add(paramInfoForsessionId);
				var paramInfoForselectedNode = new TorveNor.Net.WCFCallParameterInfo("selectedNode", typeof(System.String), selectedNode);
				listOfInfo.Add(paramInfoForselectedNode);
				// targetFolderId is sent as a plain string and is not checked against anything on
				// the client side.
				var paramInfoFortargetFolderId = new TorveNor.Net.WCFCallParameterInfo("targetFolderId", typeof(System.String), targetFolderId);
				listOfInfo.Add(paramInfoFortargetFolderId);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (System.String)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetProjectCopyContextId] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetProjectCopyContextId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Void, and sends only the user context and contextId, with no session id. As with
		/// FinishSession, the helper's result is discarded and failures surface only as rethrown
		/// exceptions.
		/// </summary>
		public virtual void CopyAppFolderByContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String contextId)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "CopyAppFolderByContextId");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CopyAppFolderByContextId] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "CopyAppFolderByContextId";
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForuserContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				listOfInfo.Add(paramInfoForuserContext);
				var paramInfoForcontextId = new TorveNor.Net.WCFCallParameterInfo("contextId", typeof(System.String), contextId);
				listOfInfo.Add(paramInfoForcontextId);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [CopyAppFolderByContextId] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CopyAppFolderByContextId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// The user-context parameter is named "context" here, and the module is given as
		/// storageName plus appName. The names sent in the parameter list follow this signature
		/// rather than the userContext and moduleName names used by the other methods.
		/// </summary>
		public virtual CheckoutResources GetModuleResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String storageName, System.String appName)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetModuleResources");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetModuleResources] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetModuleResources";
				wcfCallInfo.ReturnType = typeof(CheckoutResources);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				// The string "context" passed here is the parameter name for this call. Copying
				// userContext from other methods would change the name that is sent.
				var paramInfoForcontext = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				listOfInfo.Add(paramInfoForcontext);
				var paramInfoForstorageName = new TorveNor.Net.WCFCallParameterInfo("storageName", typeof(System.String), storageName);
				listOfInfo.Add(paramInfoForstorageName);
				var paramInfoForappName = new TorveNor.Net.WCFCallParameterInfo("appName", typeof(System.String), appName);
				listOfInfo.Add(paramInfoForappName);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				return (CheckoutResources)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetModuleResources] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetModuleResources] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

        
		/// <summary>
		/// Takes only the context and a storage name. The reply is cast to the abstract
		/// AbstractRepositoryProxyAccessInfo, so any instance of a derived type passes and is
		/// returned as is, while null passes through as null.
		/// </summary>
		public virtual AbstractRepositoryProxyAccessInfo GetAccessInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String storageName)
        {
			string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IAppStoreService", "GetAccessInfo");
			Binding serviceBinding;
			if (Binding == null)
			{
				serviceBinding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				serviceBinding = Binding;
			}
			string serviceUrl;
			if (Url == null)
			{
				serviceUrl = TorveNor.ServiceClientFactory.BaseUrl + "AppStoreService";
			}
			else
			{
				serviceUrl = Url;
			}
			var startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetAccessInfo] calling");
				TorveNor.ClientsProfiler.CallingApi(callId);
				var wcfCallInfo = new TorveNor.Net.WCFCallInfo();
				wcfCallInfo.ServiceUrl = serviceUrl;
				wcfCallInfo.MethodName = "GetAccessInfo";
				wcfCallInfo.ReturnType = typeof(AbstractRepositoryProxyAccessInfo);
				var listOfInfo = new List<TorveNor.Net.WCFCallParameterInfo>();
				var paramInfoForcontext = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
				listOfInfo.Add(paramInfoForcontext);
				var paramInfoForstorageName = new TorveNor.Net.WCFCallParameterInfo("storageName", typeof(System.String), storageName);
				listOfInfo.Add(paramInfoForstorageName);
				wcfCallInfo.ParameterInfos = listOfInfo.ToArray();
				// The caller gets back the abstract type and must test or cast for a specific
				// subclass; this method performs no such check.
				return (AbstractRepositoryProxyAccessInfo)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAccessInfo] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAccessInfo] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(callId);
			}
        }

    }
}
