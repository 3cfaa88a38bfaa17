/*
 * Wraps each remote folder-permission operation of the IFurnitureService contract in a blocking
 * method that builds a new WCF client for that single call. Every wrapper registers a profiler
 * call id, takes the binding and endpoint from this instance or falls back to
 * ServiceClientFactory, starts a timer, logs and marks the call as in progress, then calls the
 * Begin operation and waits on the matching End. Failures are logged and rethrown unchanged. Once
 * the try is entered, the finally block logs the elapsed seconds, closes the profiler entry and
 * hands the client to CloseWcfClient. No client outlives its call; the only state read across
 * calls is Binding, Url, log, ClientsProfiler and ServiceClientFactory.
 */
using System;
using System.ServiceModel;
using TorveNor;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{

	public partial class FurnitureServiceClient
	{
		 
		/// <summary>
		/// Sends folderId and groupId to the RevokeGroupPermission operation and returns once the
		/// service has answered; a fault surfaces as the exception End throws. The later methods
		/// repeat this sequence and differ only in operation name, arguments and return type, so a
		/// change to the sequence here usually has to be made in each of them.
		/// </summary>
		public virtual void RevokeGroupPermission(AbstractUserContext userContext, String folderId, String groupId)
		{
			// The id is created first so that CallingApi and Done further down refer to the same
			// profiler entry. The contract and operation names are plain strings and must be kept
			// in step by hand if the operation is renamed.
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "RevokeGroupPermission");

			
			// Binding and Url are read on every call, so setting them on the instance affects the
			// next call only, and leaving either null falls back to the static
			// ServiceClientFactory value.
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			// ?? binds more loosely than +, so a non-null Url is used exactly as given, while the
			// fallback appends the service name with no separator: a BaseUrl of "base/" yields
			// "base/FurnitureService", but "base" would yield "baseFurnitureService".
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			// A new client per call means no channel is reused or shared between threads. It is
			// built before the try block, so if construction throws, neither the error log nor
			// ClientsProfiler.Done nor CloseWcfClient runs for this call.
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			// The timed span covers the debug log, the profiler mark and the remote round trip,
			// but not client construction or the closing in the finally block, since the END log
			// is written before CloseWcfClient.
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				// A null callback and state mean nothing runs on completion; calling End right
				// away blocks this thread until the reply or fault arrives, which turns the
				// asynchronous pair into a synchronous call.
				System.IAsyncResult result =
				client.BeginRevokeGroupPermission(userContext, folderId, groupId, null, null);
				// End rethrows any fault or communication error from the operation, and that
				// exception then reaches the catch below.
				client.EndRevokeGroupPermission(result);
				
			}
			catch(Exception e)
			{
				// The exception object is passed to the logger, so its details are recorded here
				// even though the caller also receives it.
				log.LogError(null, e, "[CLIENT] [RevokeGroupPermission] error calling");
				// A bare throw keeps the original stack trace; the exception is logged, not
				// wrapped or replaced.
				throw;
			}
			finally
			{
				 // Elapsed seconds are rounded to two decimals with Math.Round's default to-even
				 // rule, so 1.234 s logs as 1.23 and 0.125 s as 0.12.
				 log.LogDebug(null, @"[CLIENT] [RevokeGroupPermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				// Done runs after the timing log and before the client is closed, whether the call
				// succeeded or threw.
				ClientsProfiler.Done(apiCallId);
				// Closing comes last, after the result or exception has already been taken from
				// End.
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Same sequence as RevokeGroupPermission, passing folderId, accountId and the
		/// FolderPermission value to SetAccountPermission; nothing is returned, and a service fault
		/// is logged and rethrown.
		/// </summary>
		public virtual void SetAccountPermission(AbstractUserContext userContext, String folderId, String accountId, FolderPermission permissionType)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "SetAccountPermission");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginSetAccountPermission(userContext, folderId, accountId, permissionType, null, null);
				client.EndSetAccountPermission(result);
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetAccountPermission] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [SetAccountPermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Group counterpart of SetAccountPermission. It forwards folderId, groupId and
		/// permissionType unchanged and checks none of them locally, so null or empty ids go to the
		/// service as they are.
		/// </summary>
		public virtual void SetGroupPermission(AbstractUserContext userContext, String folderId, String groupId, FolderPermission permissionType)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "SetGroupPermission");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginSetGroupPermission(userContext, folderId, groupId, permissionType, null, null);
				client.EndSetGroupPermission(result);
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SetGroupPermission] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [SetGroupPermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// First of the methods that return a value: the FolderPermission produced by
		/// EndGetAccountPermission is passed back to the caller as received.
		/// </summary>
		public virtual FolderPermission GetAccountPermission(AbstractUserContext userContext, String folderId, String accountId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAccountPermission");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAccountPermission(userContext, folderId, accountId, null, null);
				FolderPermission retVal = client.EndGetAccountPermission(result);
				// retVal is fixed before the finally block runs, so logging, Done and
				// CloseWcfClient still execute but cannot change the returned value; if End
				// throws, nothing is returned.
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAccountPermission] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAccountPermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Same shape as GetAccountPermission but calls GetAccountEffectivePermission. Both send
		/// the same three arguments and return whatever FolderPermission the service reports.
		/// </summary>
		public virtual FolderPermission GetAccountEffectivePermission(AbstractUserContext userContext, String folderId, String accountId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAccountEffectivePermission");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAccountEffectivePermission(userContext, folderId, accountId, null, null);
				FolderPermission retVal = client.EndGetAccountEffectivePermission(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAccountEffectivePermission] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAccountEffectivePermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Returns the FolderPermission reported by GetGroupPermission for folderId and groupId,
		/// with the same create, call, log and close sequence.
		/// </summary>
		public virtual FolderPermission GetGroupPermission(AbstractUserContext userContext, String folderId, String groupId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetGroupPermission");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetGroupPermission(userContext, folderId, groupId, null, null);
				FolderPermission retVal = client.EndGetGroupPermission(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGroupPermission] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetGroupPermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Group form of GetAccountEffectivePermission; its arguments and error handling match
		/// GetGroupPermission.
		/// </summary>
		public virtual FolderPermission GetGroupEffectivePermission(AbstractUserContext userContext, String folderId, String groupId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetGroupEffectivePermission");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetGroupEffectivePermission(userContext, folderId, groupId, null, null);
				FolderPermission retVal = client.EndGetGroupEffectivePermission(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetGroupEffectivePermission] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetGroupEffectivePermission] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Returns the Account array from GetAllUsersWithAccess for the given folder and permission
		/// value. The array is returned as received from End; this method does not replace a null
		/// result with an empty array.
		/// </summary>
		public virtual Account[] GetAllUsersWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllUsersWithAccess");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllUsersWithAccess(userContext, folderId, permission, null, null);
				Account[] retVal = client.EndGetAllUsersWithAccess(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllUsersWithAccess] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// ID-only variant of GetAllUsersWithAccess: same arguments, but the reply is a String
		/// array instead of Account objects.
		/// </summary>
		public virtual String[] GetAllUsersIDsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllUsersIDsWithAccess");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission, null, null);
				String[] retVal = client.EndGetAllUsersIDsWithAccess(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Calls GetAllEffectiveUsersWithAccess with folderId and permission and returns its
		/// Account array unchanged.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsersWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllEffectiveUsersWithAccess");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission, null, null);
				Account[] retVal = client.EndGetAllEffectiveUsersWithAccess(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// ID-only variant of GetAllEffectiveUsersWithAccess, returning the String array from its
		/// End call.
		/// </summary>
		public virtual String[] GetAllEffectiveUsersIDsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllEffectiveUsersIDsWithAccess");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission, null, null);
				String[] retVal = client.EndGetAllEffectiveUsersIDsWithAccess(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Takes no permission argument: only the user context and folderId are sent to
		/// GetAllEffectiveUsers, and its Account array is returned.
		/// </summary>
		public virtual Account[] GetAllEffectiveUsers(AbstractUserContext userContext, String folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllEffectiveUsers");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
				Account[] retVal = client.EndGetAllEffectiveUsers(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsers] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllEffectiveUsers] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// ID-only variant of GetAllEffectiveUsers with the same two arguments.
		/// </summary>
		public virtual String[] GetAllEffectiveUsersIDs(AbstractUserContext userContext, String folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllEffectiveUsersIDs");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
				String[] retVal = client.EndGetAllEffectiveUsersIDs(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Group counterpart of GetAllUsersWithAccess, returning the Group array for folderId and
		/// permission.
		/// </summary>
		public virtual Group[] GetAllGroupsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllGroupsWithAccess");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllGroupsWithAccess(userContext, folderId, permission, null, null);
				Group[] retVal = client.EndGetAllGroupsWithAccess(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllGroupsWithAccess] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// ID-only variant of GetAllGroupsWithAccess, returning group ids as strings.
		/// </summary>
		public virtual String[] GetAllGroupsIDsWithAccess(AbstractUserContext userContext, String folderId, FolderPermission permission)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllGroupsIDsWithAccess");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission, null, null);
				String[] retVal = client.EndGetAllGroupsIDsWithAccess(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// Like GetAllEffectiveUsers, sends only the context and folderId, here to GetAllGroups,
		/// and returns its Group array.
		/// </summary>
		public virtual Group[] GetAllGroups(AbstractUserContext userContext, String folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllGroups");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllGroups(userContext, folderId, null, null);
				Group[] retVal = client.EndGetAllGroups(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroups] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllGroups] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}
		 
		/// <summary>
		/// ID-only variant of GetAllGroups and the last wrapper. A further wrapper would need its
		/// own profiler operation name, log tags and CloseWcfClient call in finally to behave like
		/// the others.
		/// </summary>
		public virtual String[] GetAllGroupsIDs(AbstractUserContext userContext, String folderId)
		{
			string apiCallId = ClientsProfiler.CreateApiCall(@"Decisions.Tasks.Service.CMDB.IFurnitureService", "GetAllGroupsIDs");

			
			System.ServiceModel.Channels.Binding binding =  this.Binding ?? ServiceClientFactory.Binding;
			string url = this.Url ?? ServiceClientFactory.BaseUrl + "FurnitureService";
		
			IFurnitureService client = new FurnitureServiceWCFClient(binding, new EndpointAddress(url));
			
			DateTime start = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
				ClientsProfiler.CallingApi(apiCallId);
				

				System.IAsyncResult result =
				client.BeginGetAllGroupsIDs(userContext, folderId, null, null);
				String[] retVal = client.EndGetAllGroupsIDs(result);
				return retVal;
				
			}
			catch(Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
				throw;
			}
			finally
			{
				 log.LogDebug(null, @"[CLIENT] [GetAllGroupsIDs] [END] : " + (Math.Round((DateUtilities.Now() - start).TotalSeconds, 2)) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseWcfClient(client);
			}
		}

		/// <summary>
		/// Closes a per-call channel client, aborting it when it is faulted or cannot close cleanly.
		/// </summary>
		private static void CloseWcfClient(object client)
		{
			// The parameter is typed as object, so any proxy can be passed. One that does not
			// implement ICommunicationObject is returned from untouched, and nothing is closed.
			ICommunicationObject channel = client as ICommunicationObject;
			if (channel == null)
			{
				return;
			}
			try
			{
				// Close on a faulted channel throws, so a faulted channel goes straight to Abort,
				// which releases it without further exchange with the service.
				if (channel.State == CommunicationState.Faulted)
				{
					channel.Abort();
				}
				else
				{
					// Close performs an orderly shutdown and can itself throw, for example on a
					// timeout or a communication error.
					channel.Close();
				}
			}
			catch (Exception)
			{
				// Any exception from Close is swallowed after aborting. A failure while closing
				// therefore never replaces the result or the original exception of the wrapped
				// call, and the finally blocks above rely on that.
				channel.Abort();
			}
		}
		
	}
	
}
