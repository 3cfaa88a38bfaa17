/*
 * Forwards folder-access queries about users, groups and per-account or per-group permissions to
 * the remote test case service over WCF, with one remote call per method. Each method picks a
 * binding and endpoint URL from the instance's Binding and Url members, falling back to the
 * ServiceClientFactory defaults when they are null. It then builds a fresh
 * TestCaseServiceWCFClient and calls the operation of the same name with its arguments unchanged.
 * Around that call it opens and closes a ClientsProfiler trace, logs start, elapsed time and any
 * error, and rethrows failures. The client is closed in a finally block, so no channel outlives
 * the call that created it.
 */
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Organization;
using System;
using System.ServiceModel;

namespace Decisions.TestManager.Service
{
    #region Client

    public partial class TestCaseServiceClient
    {
		#region Methods
		
		/// <summary>
		/// Returns the string IDs the remote service reports for users holding the given permission
		/// on the folder identified by folderId; nothing is checked, filtered or defaulted on the
		/// client side.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// The trace id is created before any other work and is the handle later passed to
			// CallingApi and Done; the interface name and method name label this call in the
			// profiler.
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDsWithAccess");

			System.ServiceModel.Channels.Binding useBinding;

			// A non-null instance Binding always wins, and only a null one falls back to the
			// shared ServiceClientFactory.Binding; the check runs on every call, so changing
			// either value takes effect on the next call.
			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			// A null Url picks the default endpoint by plain string concatenation, so
			// ServiceClientFactory.BaseUrl must already end with a path separator: a base ending
			// in "/services/" gives ".../services/TestCaseService", while a base without the
			// trailing slash runs the segment onto its last path part.
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			// A new client is built for this single call and closed in the finally block below;
			// because these steps sit before the try, an exception while building the endpoint or
			// client leaves the method with no END log entry and no Done call.
			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			// The start time is taken just before the try, so the elapsed time logged in finally
			// covers the remote call and its logging, but not the client construction above.
			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
				// CallingApi marks the point where the request is about to go out, which separates
				// setup from call time within the trace created above.
				ClientsProfiler.CallingApi(_traceId);
				
				// Returning from inside the try still runs the finally block after the remote
				// result arrives, so timing and cleanup happen on both success and failure.
				return channelFactory.GetAllUsersIDsWithAccess(userContext, folderId, permission);
			}
            catch (Exception e)
			{
				// Any exception, whether a communication failure or a fault raised by the service,
				// is logged with its details before it leaves the method.
				log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				// A bare throw keeps the original exception and stack trace, so callers see the
				// service's error rather than a wrapped one.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals: a call lasting 1.2345 seconds logs
				// "1.23s", and anything under 0.005 seconds logs "0s".
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				// Done closes the profiler trace whether the call succeeded or threw, pairing with
				// the CreateApiCall at the top.
				ClientsProfiler.Done(_traceId);
				// CloseClient runs last, so the client is released only after logging and
				// profiling are finished; each call owns its client and none is reused.
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Forwards to the service's GetAllEffectiveUsersWithAccess and returns full Account
		/// objects instead of IDs; the setup, logging and cleanup steps match the method above.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersWithAccess");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				// The Account array is whatever the service sends back; an empty or null result is
				// handed to the caller unchanged.
				return channelFactory.GetAllEffectiveUsersWithAccess(userContext, folderId, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns only the string IDs from GetAllEffectiveUsersWithAccess's counterpart operation,
		/// which is cheaper to carry when the caller needs no account details.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersIDsWithAccess");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			// Because the client is created per call, concurrent calls on one instance do not
			// share a channel; they share only the Binding and Url values read above.
			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Takes no permission argument and forwards only folderId, returning the Account objects
		/// the service's GetAllEffectiveUsers operation yields for that folder.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsers");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				// folderId is passed as received; a null or unknown id is left for the service to
				// reject, and any fault it raises surfaces through the catch below.
				return channelFactory.GetAllEffectiveUsers(userContext, folderId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsers] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns string IDs from the service's GetAllEffectiveUsersIDs for the folder, the
		/// ID-only pairing of the method above.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersIDs");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			// The endpoint address wraps whichever URL was chosen above; a malformed custom Url
			// fails here, before the try, without an error log entry.
			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllEffectiveUsersIDs(userContext, folderId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns Group objects for groups holding the given permission on the folder, forwarded
		/// to GetAllGroupsWithAccess with the same wrapper steps as the user queries.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsWithAccess");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				// The permission value travels as received; which permissions qualify a group is
				// decided entirely by the service.
				return channelFactory.GetAllGroupsWithAccess(userContext, folderId, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns string IDs of the groups the service reports for the given permission on the
		/// folder.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsIDsWithAccess");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllGroupsIDsWithAccess(userContext, folderId, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				// The END entry is written even when the call threw, so the log shows how long a
				// failing call ran before the error.
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns every Group the service's GetAllGroups reports for the folder, with no
		/// permission filter passed.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroups");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllGroups(userContext, folderId);
			}
            catch (Exception e)
			{
				// The error entry carries the bracketed method name, which ties it to the
				// "calling" and END entries of this same call.
				log.LogError(null, e, "[CLIENT] [GetAllGroups] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns the string IDs from the service's GetAllGroupsIDs for the folder, with no
		/// permission filter passed.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsIDs");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllGroupsIDs(userContext, folderId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns every Account the service's GetAllUsers reports for the folder, with no
		/// permission filter passed.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsers");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllUsers(userContext, folderId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsers] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				// Cleanup order here is log, then profiler, then client close; any later step
				// added to this finally block would run after the client is gone.
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns string IDs from the service's GetAllUsersIDs for the folder, the ID-only pairing
		/// of the method above.
		/// </summary>
		public virtual System.String[] GetAllUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDs");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllUsersIDs(userContext, folderId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersIDs] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Takes a folder path rather than a folder id and returns the single FolderPermission
		/// value the service reports for accountId at that path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAccountPermissionByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				// The path string is forwarded as given, so any normalization or lookup of the
				// path happens on the service side.
				return channelFactory.GetAccountPermissionByPath(userContext, path, accountId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAccountPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Same inputs as GetAccountPermissionByPath but forwarded to
		/// GetAccountEffectivePermissionByPath, returning that operation's FolderPermission for the
		/// account.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String accountId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAccountEffectivePermissionByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAccountEffectivePermissionByPath(userContext, path, accountId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns the FolderPermission the service reports for groupId at the given folder path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupPermissionByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				// The returned value comes straight from the remote call; if the call throws, no
				// value is returned and the catch below logs and rethrows.
				return channelFactory.GetGroupPermissionByPath(userContext, path, groupId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGroupPermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Returns the FolderPermission from the service's GetGroupEffectivePermissionByPath for
		/// groupId at the given path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, System.String groupId)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupEffectivePermissionByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetGroupEffectivePermissionByPath(userContext, path, groupId);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Path-based form of the user access query: returns Account objects for users the service
		/// reports as holding the permission at the given folder path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersWithAccessByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				// Both path and permission go to the service untouched; only the binding and URL
				// choice above is decided locally.
				return channelFactory.GetAllUsersWithAccessByPath(userContext, path, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Path-based ID query returning the string user IDs the service's
		/// GetAllUsersIDsWithAccessByPath reports for the permission at the path.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDsWithAccessByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllUsersIDsWithAccessByPath(userContext, path, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		
		/// <summary>
		/// Path-based form of GetAllEffectiveUsersWithAccess, returning the Account objects that
		/// operation reports for the permission at the given path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string _traceId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersWithAccessByPath");

			System.ServiceModel.Channels.Binding useBinding;

			if (Binding == null)
				 useBinding = ServiceClientFactory.Binding;
			else useBinding = Binding;

			string useUrl;
			if (this.Url == null)
				useUrl = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				useUrl = this.Url;

			ITestCaseService channelFactory = new TestCaseServiceWCFClient(useBinding, new System.ServiceModel.EndpointAddress(useUrl));

			DateTime __methodStartTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");
				ClientsProfiler.CallingApi(_traceId);
				
				return channelFactory.GetAllEffectiveUsersWithAccessByPath(userContext, path, permission);
			}
            catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				// As in every method here, the END entry, the Done call and CloseClient run in
				// this order whether the remote call returned or threw.
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - __methodStartTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(_traceId);
				CloseClient(channelFactory);
			}
		}
		#endregion
		
    }
    #endregion
}
