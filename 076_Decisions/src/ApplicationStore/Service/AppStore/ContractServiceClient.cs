/*
 * Wraps the folder operations of a remote contract service. These cover moving an entity into a
 * folder, switching permission inheritance on or off, reading default and home folder ids or view
 * data, and setting default folders for the caller, an account, a group or the portal. Every
 * method follows the same path: it registers a profiler call, chooses the endpoint from the
 * instance Url or from the factory base URL plus "ContractService", and packs each argument with
 * its name and declared type into a WCFCallInfo handed to WCFCallHelper.MakeWCFCall. Methods with
 * a result set ReturnType and cast what comes back, while void methods drop it. Failures are
 * logged and rethrown unchanged, and a finally block logs the elapsed time and closes the profiler
 * entry on every exit from the try.
 */
#region [Imports]

using System;
using TorveNor.Utilities;
using TorveNor.Net;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

		
#endregion

namespace Decisions.ApplicationStore.Service.AppStore
{
	#region [Client interface]
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Sends the user context, entityTypeName, entityId and folderId in that order and returns
		/// nothing, so success means only that MakeWCFCall came back without throwing.
		/// </summary>
		public virtual  void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String entityTypeName, String entityId, String folderId)
		{
						// The profiler call is created before the try, so if this line itself
						// throws, no matching Done is issued; the interface name and operation
						// name are the two strings that identify this call to the profiler.
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "MoveToFolder");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			// A non-null instance Url wins; otherwise "ContractService" is appended to BaseUrl
			// with no separator added, so a base of "api/" gives "api/ContractService" while "api"
			// would give "apiContractService".
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			// The start time is taken before the try so the finally block can report a duration
			// even when the remote call fails.
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [MoveToFolder] calling");
				// Marks the start of the remote call itself; it sits inside the try, so Done in
				// finally closes the entry even if this or a later step throws.
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				// The operation name is a literal string rather than being taken from the C#
				// method, so renaming this method leaves the remote operation name unchanged, and
				// the reverse.
				callInfo.MethodName = "MoveToFolder";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				// Each entry carries the parameter name, its declared type and the value; because
				// the type is given by typeof, a null argument still carries its type to the
				// helper.
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("entityTypeName", typeof(String), entityTypeName);
				__callInfoParams.Add(__callInfoParam1);
				var __callInfoParam2 = new WCFCallParameterInfo("entityId", typeof(String), entityId);
				__callInfoParams.Add(__callInfoParam2);
				var __callInfoParam3 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam3);
				// The array keeps the order of the Add calls, which mirrors the signature:
				// userContext, entityTypeName, entityId, folderId. The name strings are literals,
				// so a renamed C# parameter must be edited here by hand to keep the two in step.
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				// No ReturnType is set for this void operation, and whatever MakeWCFCall returns
				// is discarded.
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				// The exception object goes to the error log, then a bare throw rethrows the same
				// exception with its original stack trace, so callers see the helper's or the
				// service's error rather than a wrapped one.
				log.Error(e, "[CLIENT] [MoveToFolder] error calling");
				throw;
			}
			finally
			{
				// Runs on success and on failure. Seconds are rounded to two decimals with
				// Math.Round's default midpoint-to-even rule, so 0.125 s logs as "0.12s" and 1.237
				// s logs as "1.24s".
				log.Debug("[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CreateApiCall on every exit from the try,
				// whether by return or by the rethrow.
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Sends only the user context and folderId, so the parameter array built below has two
		/// entries. The control flow, URL choice, logging and profiling match MoveToFolder.
		/// </summary>
		public virtual  void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "EnablePermissionInheritance");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [EnablePermissionInheritance] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				// This literal must match the operation the service exposes; it is repeated in the
				// profiler call and in both log prefixes, so a rename touches all four places.
				callInfo.MethodName = "EnablePermissionInheritance";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam1);
				// The two-entry array is ordered userContext, then folderId.
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				// Fire-and-return: no ReturnType is set and the helper's result is ignored.
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				// The failure is logged under this method's tag and rethrown as the same
				// exception.
				log.Error(e, "[CLIENT] [EnablePermissionInheritance] error calling");
				throw;
			}
			finally
			{
				// The duration covers everything from just before the try to the finally,
				// including building the call info and the helper call.
				log.Debug("[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Takes the same arguments and follows the same flow as EnablePermissionInheritance. Only
		/// the operation name differs, in the profiler call, the log tags and callInfo.MethodName.
		/// </summary>
		public virtual  void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "DisablePermissionInheritance");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [DisablePermissionInheritance] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				// This string is what distinguishes the disable request from the enable request on
				// the wire; the arguments are identical.
				callInfo.MethodName = "DisablePermissionInheritance";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam1);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				// Nothing is read back, so the caller learns of failure only through an exception
				// from the helper.
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [DisablePermissionInheritance] error calling");
				// Rethrowing keeps the original exception type for callers that catch specific
				// errors.
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Passes accountId and the actionTypes array to the service and returns the FolderViewData
		/// object the helper produces, cast to that type.
		/// </summary>
		public virtual  FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDefaultFolderViewDataForAccount");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "GetDefaultFolderViewDataForAccount";
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("accountId", typeof(String), accountId);
				__callInfoParams.Add(__callInfoParam1);
				// The whole array is one parameter declared as EntityActionType[]; a null or empty
				// array is passed along as is, with no check on this side.
				var __callInfoParam2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				__callInfoParams.Add(__callInfoParam2);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				// ReturnType tells the helper which type to produce from the response. A null
				// result passes through the cast below as null, and an object of another type
				// raises InvalidCastException, which the catch block logs and rethrows.
				callInfo.ReturnType = typeof( FolderViewData);
				return (FolderViewData)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Same request as GetDefaultFolderViewDataForAccount but with no accountId, so only
		/// userContext and actionTypes are sent.
		/// </summary>
		public virtual  FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyDefaultFolderViewData");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderViewData] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "GetMyDefaultFolderViewData";
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				// actionTypes is the second and last entry, after userContext.
				var __callInfoParam1 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
				__callInfoParams.Add(__callInfoParam1);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				// The cast below depends on this type; changing the method's return type means
				// changing both.
				callInfo.ReturnType = typeof( FolderViewData);
				return (FolderViewData)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				// Runs after the return value has been computed, so the logged time includes the
				// helper call and the cast.
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Sends userContext and accountId and returns the folder id string from the service.
		/// </summary>
		public virtual  String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String accountId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDefaultFolderIDForAccount");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "GetDefaultFolderIDForAccount";
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("accountId", typeof(String), accountId);
				__callInfoParams.Add(__callInfoParam1);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				// A String ReturnType lets the cast below turn a null response into a null id
				// without an exception; callers should handle null.
				callInfo.ReturnType = typeof(String);
				return (String)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Sends only userContext, so the parameter array has exactly one entry.
		/// </summary>
		public virtual  String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyDefaultFolderID");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderID] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "GetMyDefaultFolderID";
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				callInfo.ReturnType = typeof(String);
				// The result is cast straight to String with no default, so an empty or null id
				// reaches the caller as is.
				return (String)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetMyDefaultFolderID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// The account-specific form of GetMyHomeFolderID, adding accountId as the second
		/// parameter.
		/// </summary>
		public virtual  String GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String accountId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetHomeFolderIDForAccount");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetHomeFolderIDForAccount] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "GetHomeFolderIDForAccount";
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("accountId", typeof(String), accountId);
				__callInfoParams.Add(__callInfoParam1);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				callInfo.ReturnType = typeof(String);
				// A response object that is not a string fails the cast, and the catch block logs
				// and rethrows that failure.
				return (String)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// The caller-level form of GetHomeFolderIDForAccount, sending only the user context.
		/// </summary>
		public virtual  String GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyHomeFolderID");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyHomeFolderID] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "GetMyHomeFolderID";
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				callInfo.ReturnType = typeof(String);
				// Same String return handling as the other id getters: null passes through
				// unchanged.
				return (String)WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetMyHomeFolderID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Sends the user context and folderId; nothing is returned, so the only signal of failure
		/// is an exception.
		/// </summary>
		public virtual  void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetMyDefaultFolder");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetMyDefaultFolder] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "SetMyDefaultFolder";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				// folderId is sent without local validation; null or empty values reach the
				// service unchanged.
				var __callInfoParam1 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam1);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [SetMyDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Sends accountId before folderId, after userContext; swapping the two Add calls below
		/// would swap their positions in the array.
		/// </summary>
		public virtual  void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String accountId, String folderId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetAccountDefaultFolder");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetAccountDefaultFolder] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "SetAccountDefaultFolder";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("accountId", typeof(String), accountId);
				__callInfoParams.Add(__callInfoParam1);
				// folderId is the third entry, after userContext and accountId.
				var __callInfoParam2 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam2);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [SetAccountDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Mirrors SetAccountDefaultFolder with groupId in the second position instead of
		/// accountId.
		/// </summary>
		public virtual  void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String groupId, String folderId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetGroupDefaultFolder");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetGroupDefaultFolder] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "SetGroupDefaultFolder";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				// The name string "groupId" is the only thing besides the operation name that sets
				// this request apart from the account form.
				var __callInfoParam1 = new WCFCallParameterInfo("groupId", typeof(String), groupId);
				__callInfoParams.Add(__callInfoParam1);
				var __callInfoParam2 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam2);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				// The result is ignored because the operation is void.
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [SetGroupDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerCallId);
			}
		}
		/// <summary>
		/// Sends the user context and folderId. Like the other setters, it returns once MakeWCFCall
		/// returns and reports failure only by rethrowing.
		/// </summary>
		public virtual  void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, String folderId)
		{
						var profilerCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetPortalDefaultFolder");
			var callBinding = (Binding != null) ?  Binding : ServiceClientFactory.Binding;
			var callUrl = (Url != null) ?  Url : ServiceClientFactory.BaseUrl + "ContractService";
			var timeStarted = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [SetPortalDefaultFolder] calling");
				ClientsProfiler.CallingApi(profilerCallId);
				var callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = callUrl;
				callInfo.MethodName = "SetPortalDefaultFolder";
				
				//Create WCFCallParameterInfo for each parameter of the method
				var __callInfoParams = new System.Collections.Generic.List<WCFCallParameterInfo>();
				var __callInfoParam0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				__callInfoParams.Add(__callInfoParam0);
				var __callInfoParam1 = new WCFCallParameterInfo("folderId", typeof(String), folderId);
				__callInfoParams.Add(__callInfoParam1);
				callInfo.ParameterInfos = __callInfoParams.ToArray();			
				
				// No ReturnType is set, so no result is cast or returned.
				WCFCallHelper.MakeWCFCall(callInfo);
				return;
			}
			catch (Exception e)
			{
				// The exception is logged under this method's tag and rethrown, so the finally
				// block below still runs before it reaches the caller.
				log.Error(e, "[CLIENT] [SetPortalDefaultFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - timeStarted).TotalSeconds, 2) + "s");
				// Done runs last, after the END log line, in every method of this class.
				ClientsProfiler.Done(profilerCallId);
			}
		}

	}
	#endregion
}
