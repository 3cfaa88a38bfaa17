/*
 * Client-side proxy methods that forward folder, history-folder and entity-action requests to a
 * remote service endpoint named ContractService. Each method follows the same path: it registers a
 * profiler call and resolves the target URL from the instance's Url or the factory's base URL. It
 * then packs every argument into a WCFCallInfo as a name, type and value triple in signature order
 * and hands that to WCFCallHelper.MakeWCFCall, casting the returned object when the method has a
 * result. Failures are logged and rethrown unchanged, and a finally block always logs the elapsed
 * time and closes the profiler entry. The methods share only the instance's Url and log members,
 * and no method depends on another having been called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;

namespace Decisions.ApplicationStore.Service.AppStore
{
	#region Client
	public partial class ContractServiceClient
	{
		#region ClientCode
		#region ClearMyDefaultFolder
		/// <summary>
		/// Sends only the caller's user context, so the server side must work out whose default
		/// folder to clear from that context alone. Because the method is void, no ReturnType is
		/// set on the call info and whatever MakeWCFCall returns is discarded.
		/// </summary>
		public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			// The key returned here pairs the later CallingApi and Done calls for this one
			// invocation. Because it is created before the try block, a failure between here and
			// the try would leave the profiler entry without a Done call.
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearMyDefaultFolder");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			// A non-null instance Url wins; otherwise the base URL is concatenated with
			// "ContractService" with no separator inserted. For example, a BaseUrl of "svc/" gives
			// "svc/ContractService", while "svc" would give "svcContractService", so the base URL
			// must already end with its separator.
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			// Captured before the try block so the finally block can always compute the elapsed
			// time, whether the call returns or throws.
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ClearMyDefaultFolder] calling");
				// Marks the start of the remote call in the profiler. This is inside the try
				// block, so the matching Done in finally runs even if this or any later step
				// throws.
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "ClearMyDefaultFolder";
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				// The parameter name is a string literal that the compiler does not tie to the C#
				// parameter, so renaming the parameter leaves this name unchanged. The declared
				// type is passed explicitly, so a null userContext still carries its type
				// information.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				// The array keeps insertion order, which here is the method's parameter order. A
				// method with one parameter yields a one-element array.
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// Performs the actual remote call synchronously; this method returns only after it
				// completes or throws.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
				return;
			}
			catch (Exception ___tt_ex)
			{
// Logs the failure with the method name before rethrowing, so every failed call leaves one error
// entry even if the caller swallows the exception.
log.Error(___tt_ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the helper's exception type rather than a wrapper.
				throw;
			}
			finally
			{
				// Math.Round with two digits uses the default to-even rule at midpoints. For
				// example, 1.23456 seconds logs as "1.23s" and 0.125 logs as "0.12s". This line
				// runs on both the success and failure paths.
				log.Debug("[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CreateApiCall. It runs after the catch block
				// has logged and rethrown, so failed calls are still counted as done.
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region ClearGroupDefaultFolder
		/// <summary>
		/// Sends the user context and then groupId, in that order. Nothing here checks groupId for
		/// null or empty; such a value is packed and sent exactly as given.
		/// </summary>
		public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearGroupDefaultFolder");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			// The URL is resolved again on every call rather than cached, so a change to Url
			// between calls takes effect on the next call.
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ClearGroupDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "ClearGroupDefaultFolder";
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				// Each method builds a fresh list and a fresh call info, so concurrent calls on
				// the same client share no per-call state here.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				// The string type is stated explicitly, so a null groupId is still described as a
				// string parameter.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
				___tt_list.Add(___tt_parameterInfo2);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// As a void method, it ignores the helper's result; only an exception signals
				// failure to the caller.
				TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
				return;
			}
			catch (Exception ___tt_ex)
			{
// The exception is logged before the finally block runs, so the error entry appears ahead of the
// END timing entry for the same call.
log.Error(___tt_ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region ClearAccountDefaultFolder
		/// <summary>
		/// Mirrors ClearGroupDefaultFolder with accountId in place of groupId. Since both ids are
		/// plain strings, passing a group id here would compile and be sent unchanged.
		/// </summary>
		public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "ClearAccountDefaultFolder");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [ClearAccountDefaultFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				// The method name sent to the helper is a literal that must match the remote
				// operation. It is kept separate from the profiler key's operation name on the
				// CreateApiCall line, so both literals need updating together.
				___tt_callInfo.MethodName = "ClearAccountDefaultFolder";
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				// accountId goes second, right after the user context, matching the signature
				// order.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
				___tt_list.Add(___tt_parameterInfo2);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
				return;
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region SetNameAndDescription
		/// <summary>
		/// Sends four values: the user context, folderId, name and description. All three strings
		/// have the same declared type, so swapped arguments would not be caught at compile time
		/// and would be sent in the wrong slots.
		/// </summary>
		public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetNameAndDescription");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetNameAndDescription] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "SetNameAndDescription";
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				___tt_list.Add(___tt_parameterInfo2);
				// Each argument gets its own numbered parameter info and is appended right away.
				// The list order, not the numbering in the variable names, sets the order in the
				// packed array.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("name", typeof(string), name);
				___tt_list.Add(___tt_parameterInfo3);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo4 = new TorveNor.Net.WCFCallParameterInfo("description", typeof(string), description);
				___tt_list.Add(___tt_parameterInfo4);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
				// Returns with no value because no ReturnType was set; the remote operation's
				// outcome shows only through an exception.
				return;
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [SetNameAndDescription] error calling");
				throw;
			}
			finally
			{
				// The elapsed time covers parameter packing and the remote call, not the profiler
				// key creation or URL resolution that happen before the start time is taken.
				log.Debug("[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region SearchForActionsForAnyEntity
		/// <summary>
		/// The widest call in this class: it packs six parameters, two of them arrays, and sets a
		/// ReturnType so the helper knows how to produce the result. The arrays are placed into the
		/// parameter infos as references, not copied here, so changing them during the call would
		/// change what the helper sees.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchForActionsForAnyEntity");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SearchForActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "SearchForActionsForAnyEntity";
		// Present only in methods with a result. MakeWCFCall returns object, and this type tells
		// it what to build; the cast on the return line must name the same type.
		___tt_callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				___tt_list.Add(___tt_parameterInfo2);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
				___tt_list.Add(___tt_parameterInfo3);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo4 = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
				___tt_list.Add(___tt_parameterInfo4);
				// A null or empty searchActionText array is sent as is, with its declared type of
				// string array. Nothing here joins or checks the search terms.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo5 = new TorveNor.Net.WCFCallParameterInfo("searchActionText", typeof(string[]), searchActionText);
				___tt_list.Add(___tt_parameterInfo5);
				// searchType is an enum value boxed into the parameter info together with its enum
				// type.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo6 = new TorveNor.Net.WCFCallParameterInfo("searchType", typeof(TorveNor.ServiceLayer.Actions.ActionSearchType), searchType);
				___tt_list.Add(___tt_parameterInfo6);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// The cast runs inside the try block, so a result of the wrong type raises
				// InvalidCastException, which is logged and rethrown like any call failure. A null
				// result casts to a null array instead of throwing.
				return (TorveNor.ServiceLayer.Actions.BaseActionType[]) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region GetDescriptionAndActionsForAnyEntity
		/// <summary>
		/// Takes the first four arguments of SearchForActionsForAnyEntity, without the search text
		/// and search type, and returns a single EntityDescriptionAndActions object instead of an
		/// array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDescriptionAndActionsForAnyEntity");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "GetDescriptionAndActionsForAnyEntity";
		// The ReturnType names a single object type here, matching the cast on the return line;
		// changing one without the other causes an InvalidCastException at run time.
		___tt_callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				___tt_list.Add(___tt_parameterInfo2);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("typeName", typeof(string), typeName);
				___tt_list.Add(___tt_parameterInfo3);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo4 = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
				___tt_list.Add(___tt_parameterInfo4);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// A null result from the helper passes through as null, because casting null to a
				// reference type does not throw.
				return (TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region GetFolderUrl
		/// <summary>
		/// Returns the folder URL string produced by the remote side. No local URL building happens
		/// here; the folder id is only forwarded.
		/// </summary>
		public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderUrl");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetFolderUrl] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "GetFolderUrl";
		// With a string ReturnType, a null from the helper comes back to the caller as null rather
		// than as an exception.
		___tt_callInfo.ReturnType = typeof(string);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
				___tt_list.Add(___tt_parameterInfo2);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// Callers should be ready for a null URL, since the string cast lets null through
				// unchanged.
				return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [GetFolderUrl] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetFolderUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region GetHistoryFolderId
		/// <summary>
		/// Forwards the entity id and its type name and returns the id string the remote side
		/// reports. The two strings are positional, so entityId must come before entityTypeName.
		/// </summary>
		public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetHistoryFolderId");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetHistoryFolderId] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "GetHistoryFolderId";
		// Declares a string result, so the remote side is expected to return an id in text form.
		___tt_callInfo.ReturnType = typeof(string);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
				___tt_list.Add(___tt_parameterInfo2);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
				___tt_list.Add(___tt_parameterInfo3);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// An empty string and null both pass through unchanged; this method gives neither
				// a special meaning.
				return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [GetHistoryFolderId] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region HasHistoryFolder
		/// <summary>
		/// Takes the same two identifying strings as GetHistoryFolderId but returns a flag, letting
		/// callers test for the folder before fetching or creating it.
		/// </summary>
		public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "HasHistoryFolder");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [HasHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "HasHistoryFolder";
		// The bool ReturnType asks the helper for a boxed Boolean result.
		___tt_callInfo.ReturnType = typeof(bool);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
				___tt_list.Add(___tt_parameterInfo2);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
				___tt_list.Add(___tt_parameterInfo3);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// Unboxing to bool has no null case: if the helper returns null, this cast throws
				// NullReferenceException inside the try block, which the catch then logs and
				// rethrows.
				return (bool) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [HasHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region CreateHistoryFolder
		/// <summary>
		/// Adds folderBehaviorType after the two identifying strings and returns a string id. The
		/// behavior type is sent as free text, not as an enum, so spelling mistakes are not caught
		/// at compile time.
		/// </summary>
		public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateHistoryFolder");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CreateHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "CreateHistoryFolder";
		___tt_callInfo.ReturnType = typeof(string);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
				___tt_list.Add(___tt_parameterInfo2);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
				___tt_list.Add(___tt_parameterInfo3);
				// folderBehaviorType goes last, after entityTypeName, matching the signature
				// order.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo4 = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
				___tt_list.Add(___tt_parameterInfo4);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [CreateHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region CreateDefaultHistoryFolder
		/// <summary>
		/// Same as CreateHistoryFolder but without folderBehaviorType, so only three parameters go
		/// over the wire.
		/// </summary>
		public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateDefaultHistoryFolder");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CreateDefaultHistoryFolder] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "CreateDefaultHistoryFolder";
		___tt_callInfo.ReturnType = typeof(string);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
				___tt_list.Add(___tt_parameterInfo2);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
				___tt_list.Add(___tt_parameterInfo3);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// Returns whatever string the remote side produces. This method does not compare
				// it with any earlier GetHistoryFolderId result.
				return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#region CreateHistoryFolderWithId
		/// <summary>
		/// Lets the caller choose the history folder id. Note the parameter order: historyFolderId
		/// sits between entityId and entityTypeName, unlike CreateHistoryFolder where
		/// entityTypeName follows entityId directly. All are strings, so positional mix-ups between
		/// the two methods compile silently.
		/// </summary>
		public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
		{
			string ___profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateHistoryFolderWithId");
			Binding binding;
			if (Binding != null) binding = Binding; else binding = TorveNor.ServiceClientFactory.Binding;
			string url;
			if (Url != null) url = Url; else url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			DateTime ___tt_startTime = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [CreateHistoryFolderWithId] calling");
				TorveNor.ClientsProfiler.CallingApi(___profilerKey);
				TorveNor.Net.WCFCallInfo ___tt_callInfo = new TorveNor.Net.WCFCallInfo();
				___tt_callInfo.ServiceUrl = url;
				___tt_callInfo.MethodName = "CreateHistoryFolderWithId";
		___tt_callInfo.ReturnType = typeof(string);
				List<TorveNor.Net.WCFCallParameterInfo> ___tt_list = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo1 = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				___tt_list.Add(___tt_parameterInfo1);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo2 = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(string), entityId);
				___tt_list.Add(___tt_parameterInfo2);
				// Packed in third position to match the signature; the name literal
				// "historyFolderId" travels with it regardless of the value.
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo3 = new TorveNor.Net.WCFCallParameterInfo("historyFolderId", typeof(string), historyFolderId);
				___tt_list.Add(___tt_parameterInfo3);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo4 = new TorveNor.Net.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
				___tt_list.Add(___tt_parameterInfo4);
				TorveNor.Net.WCFCallParameterInfo ___tt_parameterInfo5 = new TorveNor.Net.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
				___tt_list.Add(___tt_parameterInfo5);
				___tt_callInfo.ParameterInfos = ___tt_list.ToArray();
				// Returns a string id from the remote side. Nothing here checks whether it equals
				// the historyFolderId that was passed in.
				return (string) TorveNor.Net.WCFCallHelper.MakeWCFCall(___tt_callInfo);
			}
			catch (Exception ___tt_ex)
			{
log.Error(___tt_ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - ___tt_startTime).TotalSeconds, 2) + "s");
				// Closes the profiler entry for this call on both success and failure, like every
				// other method in this client.
				TorveNor.ClientsProfiler.Done(___profilerKey);
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
