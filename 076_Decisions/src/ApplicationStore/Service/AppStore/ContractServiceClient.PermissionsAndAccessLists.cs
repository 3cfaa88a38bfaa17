/*
 * Client-side proxy methods that forward folder permission and access-list operations to the
 * remote ContractService through WCFCallHelper. Every method runs the same sequence: build a
 * profiler key, resolve the endpoint URL, log and mark the call as started, pack its arguments
 * into named parameter descriptors in a fixed order, run the call, and cast the returned object to
 * the declared result type. Failures are logged and rethrown unchanged. The finally block logs
 * elapsed time and closes the profiler entry on every exit from the try block. The methods read
 * the instance's Binding, Url and log members but keep no state between calls, so calls are
 * independent of each other.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Asks the service to remove a group's permission on a folder. It sends the caller's
		/// context, the folder id and the group id, and returns nothing. Success means only that
		/// MakeWCFCall came back without throwing. The method is virtual, so a subclass can replace
		/// this or any other call without touching the wire format.
		/// </summary>
		public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
			// The profiler key is built from the contract interface name and the operation name
			// before the try block. The same value is handed to Done in the finally block, so both
			// string arguments must be changed together if the operation is renamed.
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","RevokeGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			// An explicitly set Url always wins. Otherwise the address is the factory's BaseUrl
			// with "ContractService" appended by plain concatenation, so BaseUrl must already end
			// with its path separator. Without one, the two parts run together into a single path
			// segment.
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			// The start time is taken before the try block so the finally block can always compute
			// a duration. Both ends of the measurement use DateUtilities.Now, so the difference
			// comes from one clock source.
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [RevokeGroupPermission] calling");
				// CallingApi opens the profiler entry that Done closes in the finally block.
				// Because it sits inside try, Done runs even when the call fails.
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// This literal is the operation name sent over the wire and must match the
				// service's operation exactly. Renaming the C# method does not change it.
				wcfCall.MethodName = "RevokeGroupPermission";
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            // Each descriptor carries the parameter name, the contract's declared type and the
            // value. The declared type here is AbstractUserContext itself, not
            // userContext.GetType(), so any derived context instance is described by the base
            // type.
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfGroupIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
            wcfParms.Add(wcfGroupIdParmInfo);
            // The array is fixed in insertion order: userContext, folderId, groupId. Reordering
            // the Add calls reorders what the helper receives.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
				// No ReturnType is set for this void operation, so any object MakeWCFCall returns
				// is ignored.
				return;
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [RevokeGroupPermission] error calling");
				// A bare throw rethrows the same exception with its original stack trace. Callers
				// see exactly what the helper raised, after it has been logged once here.
				throw;
			}
			finally
			{
				// The elapsed TotalSeconds is rounded to two decimals with Math.Round's default
				// to-even rule. For example, 1.23456 s is logged as 1.23 and 0.125 s as 0.12.
				log.Debug("[CLIENT] [RevokeGroupPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Sends a permission value to the service for one account on one folder. It passes four
		/// arguments and has no return value, so the only signal of failure is an exception from
		/// MakeWCFCall.
		/// </summary>
		public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","SetAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			// The endpoint is resolved fresh on every call. Changing Url between calls redirects
			// later calls without rebuilding the client.
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [SetAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// The operation name differs from SetGroupPermission only in this literal and in
				// the third parameter's name.
				wcfCall.MethodName = "SetAccountPermission";
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            // The name "accountId" is sent as a string and must match the service's parameter
            // name. The C# parameter name itself is not used for matching.
            TorveNor.Net.WCFCallParameterInfo wcfAccountIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
            wcfParms.Add(wcfAccountIdParmInfo);
            // The enum value is boxed into the descriptor along with its declared FolderPermission
            // type. Its parameter name here is "permissionType", unlike the "permission" used by
            // the access-list queries further down.
            TorveNor.Net.WCFCallParameterInfo wcfPermissionTypeParmInfo = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
            wcfParms.Add(wcfPermissionTypeParmInfo);
            // Four descriptors in order: userContext, folderId, accountId, permissionType.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
				return;
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [SetAccountPermission] error calling");
				// The exception has already been logged once, so an outer handler that logs it
				// again will produce a duplicate entry.
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetAccountPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Same shape as SetAccountPermission, but the target is identified by groupId. It has four
		/// parameters and no return value.
		/// </summary>
		public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","SetGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [SetGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// This literal selects the group variant on the service. The parameter list below
				// differs from the account variant only in the third entry's name.
				wcfCall.MethodName = "SetGroupPermission";
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfGroupIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
            wcfParms.Add(wcfGroupIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfPermissionTypeParmInfo = new TorveNor.Net.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permissionType);
            wcfParms.Add(wcfPermissionTypeParmInfo);
            // Four descriptors in order: userContext, folderId, groupId, permissionType.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
				return;
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [SetGroupPermission] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetGroupPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				// Done runs whether the try block returned or threw, so each CallingApi above is
				// matched by exactly one Done.
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Reads a single FolderPermission value for an account on a folder. The service's answer
		/// comes back as an object and is unboxed to the enum before returning.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				wcfCall.MethodName = "GetAccountPermission";
				// ReturnType tells the helper which type to produce. If the helper returns null,
				// the unboxing cast to the enum throws NullReferenceException. A boxed value of a
				// different type throws InvalidCastException. Either way the catch block logs the
				// exception and rethrows it.
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfAccountIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
            wcfParms.Add(wcfAccountIdParmInfo);
            // Three descriptors in order: userContext, folderId, accountId. No permission value is
            // sent for a read.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetAccountPermission] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAccountPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Takes the same arguments and returns the same type as GetAccountPermission. On the
		/// client side the two differ only in the operation name sent.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetAccountEffectivePermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetAccountEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// This literal is the only thing that distinguishes the request from
				// GetAccountPermission. Mixing the two up would silently return the other
				// operation's result.
				wcfCall.MethodName = "GetAccountEffectivePermission";
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfAccountIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("accountId", typeof(string), accountId);
            wcfParms.Add(wcfAccountIdParmInfo);
            // Three descriptors in order: userContext, folderId, accountId.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAccountEffectivePermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Takes no account id. The request carries only the caller's context and the folder id, so
		/// the service has only the context to tell which account is meant.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetMyAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetMyAccountEffectivePermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetMyAccountEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				wcfCall.MethodName = "GetMyAccountEffectivePermission";
				// The result is unboxed to FolderPermission under the same null and type-mismatch
				// rules as the other single-value reads.
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            // Only two descriptors are sent: userContext and folderId.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetMyAccountEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyAccountEffectivePermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Reads the FolderPermission value for a group on a folder. It mirrors
		/// GetAccountPermission with groupId in place of accountId.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// The operation name is sent as written. The parameter name "groupId" below must
				// also match the service contract.
				wcfCall.MethodName = "GetGroupPermission";
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfGroupIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
            wcfParms.Add(wcfGroupIdParmInfo);
            // Three descriptors in order: userContext, folderId, groupId.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetGroupPermission] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetGroupPermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Same arguments and return type as GetGroupPermission. It differs on the client side only
		/// in the operation name.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetGroupEffectivePermission");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetGroupEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// Changing this literal to "GetGroupPermission" would compile and run but call the
				// other operation.
				wcfCall.MethodName = "GetGroupEffectivePermission";
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfGroupIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("groupId", typeof(string), groupId);
            wcfParms.Add(wcfGroupIdParmInfo);
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Folder.FolderPermission)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetGroupEffectivePermission] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				// The profiler entry is closed with the same key created at the top of the method.
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Sends a folder id and a permission value and returns an array of Account objects. The
		/// array is exactly what the helper produced, with no filtering or copying here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetAllUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetAllUsersWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				wcfCall.MethodName = "GetAllUsersWithAccess";
				// ReturnType is the array type. A null result passes through the reference cast as
				// null, so callers must handle null as well as empty arrays. A result of any other
				// runtime type throws InvalidCastException, which is logged and rethrown.
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            // The permission argument is sent under the name "permission", not "permissionType" as
            // in the setters. Each name must match its own operation's parameter.
            TorveNor.Net.WCFCallParameterInfo wcfPermissionParmInfo = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParms.Add(wcfPermissionParmInfo);
            // Three descriptors in order: userContext, folderId, permission.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Accounts.Account[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllUsersWithAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Same request as GetAllUsersWithAccess, but the result is a string array of ids instead
		/// of Account objects.
		/// </summary>
		public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetAllUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				wcfCall.MethodName = "GetAllUsersIDsWithAccess";
				// With ReturnType set to string[], the result is cast as a reference. A null reply
				// stays null rather than becoming an empty array.
				wcfCall.ReturnType = typeof(string[]);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfPermissionParmInfo = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParms.Add(wcfPermissionParmInfo);
            // Three descriptors in order: userContext, folderId, permission.
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (string[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
		/// <summary>
		/// Same parameters and Account[] return type as GetAllUsersWithAccess. It differs on the
		/// client side only in the operation name.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string client_API_CALL = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService","GetAllEffectiveUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			if( Binding == null )
			{
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else
			{
				binding = Binding;
			}
			string url = null;
			if( Url == null )
			{
				url = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			}
			else
			{
				url = Url;
			}
			System.DateTime client_START = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				// function body
				log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(client_API_CALL);
				TorveNor.Net.WCFCallInfo wcfCall = new TorveNor.Net.WCFCallInfo();
				wcfCall.ServiceUrl = url;
				// This literal alone selects this operation instead of GetAllUsersWithAccess. Both
				// send identical parameter lists.
				wcfCall.MethodName = "GetAllEffectiveUsersWithAccess";
				wcfCall.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
				// Parameters
            System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> wcfParms = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();
            TorveNor.Net.WCFCallParameterInfo wcfUserContextParmInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            wcfParms.Add(wcfUserContextParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfFolderIdParmInfo = new TorveNor.Net.WCFCallParameterInfo("folderId", typeof(string), folderId);
            wcfParms.Add(wcfFolderIdParmInfo);
            TorveNor.Net.WCFCallParameterInfo wcfPermissionParmInfo = new TorveNor.Net.WCFCallParameterInfo("permission", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), permission);
            wcfParms.Add(wcfPermissionParmInfo);
            wcfCall.ParameterInfos = wcfParms.ToArray();
            
				// Execute Call
				return (TorveNor.ServiceLayer.Services.Accounts.Account[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCall);
			}
			catch(System.Exception client_ex)
			{
				log.Error(client_ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - client_START).TotalSeconds,2) + "s");
				// This Done call closes the profiler entry opened by CallingApi on every exit from
				// the try block, whether the call returned or threw.
				TorveNor.ClientsProfiler.Done(client_API_CALL);
			}
		}
	}
}
