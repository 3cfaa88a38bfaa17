/*
 * Wraps sixteen folder-permission operations of the remote IIPPhoneService contract as blocking
 * calls, all built the same way. Each method picks a binding and endpoint from its own Binding and
 * Url, or from the shared ServiceClientFactory defaults when either is null. It then builds a
 * fresh IPPhoneServiceWCFClient and runs the contract's Begin/End pair back to back, so the caller
 * waits for the result. Around the call, each method opens a ClientsProfiler entry, logs start,
 * failure and elapsed time through log, and in finally hands the proxy to CloseClient. Calls share
 * nothing but those instance properties, the static factory settings, the log and the profiler.
 */
namespace Decisions.Tasks.Service.CMDB 
{
	public partial class IPPhoneServiceClient 
	{
		/// <summary>
		/// Asks the service to remove an account's permission entry on a folder and returns
		/// nothing, so success is only the absence of an exception. The three arguments go to the
		/// service unchanged, with no null or empty checks on this side, so any validation happens
		/// remotely. Being virtual, the whole round trip can be overridden by a subclass.
		/// </summary>
		public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
			// The profiler entry is opened first, and the same profilerId is later passed to
			// CallingApi and Done, so those three calls must stay paired. The contract and method
			// names are literals, so a renamed or copied method needs its own name here to keep
			// profiler records apart.
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"RevokeAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			// A Binding set on this instance wins, and ServiceClientFactory.Binding applies only
			// when it is null. Clearing the property therefore returns the client to the factory
			// default on the next call.
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			// Only null selects the default address; an empty or otherwise set Url is passed to
			// EndpointAddress as given.
			if ((this.Url == null))
			{
				// The service name is appended with no separator, so BaseUrl must already end in
				// one: a base ending in .../Services/ yields .../Services/IPPhoneService.
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			// A new proxy is created on every call and closed once the call ends, so binding or
			// URL changes take effect on the next call with no reset step.
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// The timer starts after the proxy is built, so the logged duration covers the remote
			// round trip plus any catch-block logging up to the end log, and not proxy
			// construction.
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RevokeAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					// Begin is called with no callback and no state, and End is called at once on
					// the returned IAsyncResult, which blocks this thread until the reply arrives.
					// The asynchronous contract is thus used synchronously, and a fault raised by
					// the service is rethrown from the End call into the catch below.
					var result = _client.BeginRevokeAccountPermission(userContext, folderId, accountId, null, null);
					_client.EndRevokeAccountPermission(result);
				// Returning from inside try still runs the finally block, so the end log, Done and
				// CloseClient happen on success as well as on failure.
				return;
			}
			catch (System.Exception ex)
			{
				// The error is logged with the exception object and then rethrown with a bare
				// throw, which keeps the original stack trace. Callers therefore see the exception
				// itself, not a wrapper.
				log.LogError(null, ex, "[CLIENT] [RevokeAccountPermission] error calling");
				throw;
			}
			finally
			{
				// Elapsed time is rounded to two decimals: a call of 1.23456 seconds logs as [END]
				// : 1.23s, and one under 5 milliseconds logs as 0s.
				log.LogDebug(null, ("[CLIENT] [RevokeAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				// Done closes the profiler entry opened by CreateApiCall, whether the call
				// succeeded or threw.
				TorveNor.ClientsProfiler.Done(profilerId);
				// CloseClient receives the proxy last, after logging and profiling, so each method
				// passes on its own per-call proxy even when Begin or End threw.
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Same flow as RevokeAccountPermission, but the second id is a group id and the Begin/End
		/// pair targets the group operation; folderId and groupId are forwarded unchecked.
		/// </summary>
		public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"RevokeGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					// Group revocation sends the same request shape as the account one, so passing
					// an account id as groupId would still compile and only the service could
					// reject it.
					var result = _client.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
					_client.EndRevokeGroupPermission(result);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
				throw;
			}
			finally
			{
				// The [END] line is written even after a failure, so a failed call leaves both an
				// error line and an end line with its duration.
				log.LogDebug(null, ("[CLIENT] [RevokeGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Sets an account's permission on a folder. permissionType is forwarded without any range
		/// or default check here, so whatever FolderPermission value the caller supplies is what
		/// the service receives.
		/// </summary>
		public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"SetAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					// permissionType sits between accountId and the null callback and state, in
					// the order the Begin method takes them. Swapping folderId and accountId would
					// not be caught by the compiler, since both are strings.
					var result = _client.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
					_client.EndSetAccountPermission(result);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [SetAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Group counterpart of SetAccountPermission, with the same unchecked forwarding of the
		/// permission value.
		/// </summary>
		public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"SetGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
					_client.EndSetGroupPermission(result);
				return;
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [SetGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Returns the FolderPermission the service reports for an account on a folder, taken
		/// straight from the End call with no caching, so two calls may differ if permissions
		/// change between them.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAccountPermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
					// The End result is computed inside try before finally runs; if End throws, no
					// value is returned and the catch rethrows.
					return _client.EndGetAccountPermission(result);
			}
			catch (System.Exception ex)
			{
				// In the getters the rethrow also means the caller never receives a default
				// FolderPermission in place of a failed result.
				log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Same arguments and return type as GetAccountPermission; only the remote operation
		/// differs, so mixing the two up would cause no compile error.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAccountEffectivePermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
					return _client.EndGetAccountEffectivePermission(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAccountEffectivePermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Reads a group's FolderPermission on a folder through the same per-call proxy, logging
		/// and profiling sequence.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetGroupPermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
					return _client.EndGetGroupPermission(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Group form of GetAccountEffectivePermission; like the other getters here, it returns the
		/// End result unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetGroupEffectivePermission");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
					return _client.EndGetGroupEffectivePermission(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetGroupEffectivePermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Returns the accounts the service lists for a folder and permission value as an Account
		/// array. The array from End is handed back untouched, with no copying, sorting or null
		/// check on this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					// Unlike the single-entity getters, this request carries no account or group
					// id, only the folder and the permission value.
					var result = _client.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
					return _client.EndGetAllUsersWithAccess(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllUsersWithAccess] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Takes the same inputs as GetAllUsersWithAccess but returns string ids from the service
		/// instead of Account objects.
		/// </summary>
		public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
					return _client.EndGetAllUsersIDsWithAccess(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Returns Account objects from the effective-access operation for the folder and
		/// permission value. The two effective listing methods mirror the GetAllUsersWithAccess and
		/// GetAllUsersIDsWithAccess pair one for one.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllEffectiveUsersWithAccess");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
					return _client.EndGetAllEffectiveUsersWithAccess(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Id-only form of GetAllEffectiveUsersWithAccess; it returns the string array from End
		/// unchanged.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllEffectiveUsersIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
					return _client.EndGetAllEffectiveUsersIDsWithAccess(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Takes only the folder and no permission value, so the request carries two service
		/// arguments plus the null callback and state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllEffectiveUsers");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					// Only userContext and folderId are sent; the two nulls are the AsyncCallback
					// and state, as in every Begin call in this file.
					var result = _client.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
					return _client.EndGetAllEffectiveUsers(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsers] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Id-only form of GetAllEffectiveUsers, returning string ids instead of Account objects.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllEffectiveUsersIDs");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
					return _client.EndGetAllEffectiveUsersIDs(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Returns Group objects for the folder and permission value. The account and group
		/// listings share the same three-argument request and differ only in the remote operation
		/// and element type.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllGroupsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
					return _client.EndGetAllGroupsWithAccess(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllGroupsWithAccess] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				CloseClient(_client);
			}
		}
		/// <summary>
		/// Id-only form of GetAllGroupsWithAccess and the last wrapper. A new operation added
		/// alongside needs its own profiler name, log tags and Begin/End pair on top of the shared
		/// binding, URL and proxy setup.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			var profilerId = TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IIPPhoneService", @"GetAllGroupsIDsWithAccess");
			System.ServiceModel.Channels.Binding binding;
			string url;
			Decisions.Tasks.Service.CMDB.IIPPhoneService _client;
			if ((this.Binding == null))
			{
				binding = TorveNor.SL.ServiceClientFactory.Binding;
			}
			else
			{
				binding = this.Binding;
			}
			if ((this.Url == null))
			{
				url = (TorveNor.SL.ServiceClientFactory.BaseUrl + @"IPPhoneService");
			}
			else
			{
				url = this.Url;
			}
			_client = new IPPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			System.DateTime startTime=TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerId);
					var result = _client.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
					return _client.EndGetAllGroupsIDsWithAccess(result);
			}
			catch (System.Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerId);
				// As in every method here, the proxy goes to CloseClient after Done, whatever the
				// outcome of the call.
				CloseClient(_client);
			}
		}
	}
}
