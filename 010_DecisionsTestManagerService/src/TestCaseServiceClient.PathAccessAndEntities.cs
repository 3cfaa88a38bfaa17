/*
 * Forwards folder, account and entity-search requests to the remote TestCaseService over WCF, one
 * operation per method. Each method registers a profiler call and resolves the binding and address
 * from this instance's Binding and Url, or the ServiceClientFactory defaults. It then builds a
 * fresh TestCaseServiceWCFClient and passes its arguments through unchanged. Failures are logged
 * and rethrown, and the finally block writes a timing line, closes the profiler entry and hands
 * the client to CloseClient. No channel is kept between calls, so the state the methods share is
 * the Binding and Url settings, the logger and the profiler.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities;

namespace Decisions.TestManager.Service
{
	public partial class TestCaseServiceClient
	{
		/// <summary>
		/// Returns the user IDs the service reports as having effective access at the path for the
		/// given permission. The context, path and permission are forwarded exactly as given, and
		/// this client checks none of them for null before sending.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			// The interface and operation names here label this call in the profiler. They are
			// literals, so renaming the operation means updating this string and the matching log
			// tags by hand.
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersIDsWithAccessByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			// Only null is tested, so a Url set on this instance overrides the factory default for
			// every later call. The default is plain concatenation with no separator inserted, so
			// BaseUrl must already end with whatever separator the service path needs.
			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			// A new client is built on every call and handed to CloseClient in the finally block,
			// so no channel outlives a call and a change to Binding or Url takes effect on the
			// next call.
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			// Timing starts after the client object is constructed. The logged duration therefore
			// covers the remote call, plus error logging on failure, but not client construction
			// or CloseClient, which runs after the END line is written.
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
				// Reached only once the client has been constructed, immediately before the remote
				// call. If the constructor above throws, neither this step nor the try block runs.
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission);
			}
			catch (Exception x)
			{
				// The bare throw rethrows the caught exception with its original stack trace, so
				// callers still see WCF faults and communication errors exactly as raised. The log
				// entry only records the failure and does not translate it.
				log.LogError(null, x, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals using Math.Round's default
				// round-half-to-even rule. For example, 1.23456 s logs as 1.23 and an exact 0.125
				// s logs as 0.12. This line runs on both the success and the failure path.
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				// Done stays inside the finally, so an exception cannot leave the
				// profiler entry open, and the entry closes only after the END line is written.
				ClientsProfiler.Done(apiCallID);
				// Runs last on both the return path and the rethrow path, so the client built
				// above is always handed to CloseClient, and only after the profiler entry has
				// been closed.
				CloseClient(service);
			}

		}

		/// <summary>
		/// Follows the same sequence as the method above but forwards only the context and path,
		/// with no permission argument, and returns whole Account objects rather than IDs. The
		/// array is returned exactly as received, with no null check or filtering, so a null reply
		/// reaches the caller as null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllEffectiveUsersByPath(userContext, path);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Returns user IDs for the path, with no permission argument. Because each method opens
		/// its own client, calling this and GetAllEffectiveUsersByPath back to back makes two
		/// separate round trips over two separate channels.
		/// </summary>
		public virtual string[] GetAllEffectiveUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEffectiveUsersIDsByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllEffectiveUsersIDsByPath(userContext, path);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// The group counterpart of GetAllEffectiveUsersIDsWithAccessByPath. The permission is
		/// forwarded along with the path, and the service's Group array is returned as received.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsWithAccessByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllGroupsWithAccessByPath(userContext, path, permission);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Returns group IDs for the path and permission. The profiler and log labels are the
		/// literal text GetAllGroupsIDsWithAccessByPath. An edit that changes the forwarded call
		/// without updating these strings would mislabel the timing and error lines.
		/// </summary>
		public virtual string[] GetAllGroupsIDsWithAccessByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsIDsWithAccessByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllGroupsIDsWithAccessByPath(userContext, path, permission);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Returns the Group array the service reports for the path, with no permission argument.
		/// Because Binding and Url are only tested for null, a Binding set on this instance
		/// replaces the factory binding here as well.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllGroupsByPath(userContext, path);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllGroupsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// The ID-only variant of GetAllGroupsByPath. It forwards the same two arguments and
		/// returns the string array unchanged, null included.
		/// </summary>
		public virtual string[] GetAllGroupsIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllGroupsIDsByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllGroupsIDsByPath(userContext, path);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Returns Account objects for the path, which is the same shape as
		/// GetAllEffectiveUsersByPath but a different service operation. Keep the two names apart
		/// when editing, because their signatures are identical and a mix-up would still compile.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllUsersByPath(userContext, path);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllUsersByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// The ID-only form of GetAllUsersByPath, forwarding the context and path unchanged.
		/// </summary>
		public virtual string[] GetAllUsersIDsByPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string path)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllUsersIDsByPath");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetAllUsersIDsByPath(userContext, path);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetAllUsersIDsByPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Forwards fourteen search arguments in declared order. The nullable dates, tags,
		/// rootFolderId and folderSearchType go out as the caller supplied them. This client adds
		/// no defaults, no range checks and no test that the created or updated bounds are
		/// consistent with each other.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<DateTime> createdBefore, System.Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<DateTime> updatedAfter, System.Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchEntities");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
				ClientsProfiler.CallingApi(apiCallID);
				// The argument order must match the interface exactly. Four nullable DateTimes and
				// four bools sit among these arguments, so swapping two of the same type would
				// still compile and quietly change the query.
				return service.SearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [SearchEntities] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Takes the same fourteen arguments as SearchEntities plus desiredResultCount and returns
		/// PlatformEntityData instead of EntityHeaderData. The count is forwarded untouched, so a
		/// zero or negative value reaches the service as is.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, System.Nullable<DateTime> createdBefore, System.Nullable<DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, System.Nullable<DateTime> updatedAfter, System.Nullable<DateTime> notUpdatedAfter, string[] tags, string rootFolderId, System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchPlatformEntity");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
				ClientsProfiler.CallingApi(apiCallID);
				// desiredResultCount goes last, after folderSearchType. Keep this order in step
				// with the interface signature whenever either one changes.
				return service.SearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [SearchPlatformEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Resolves a SystemFolder value to a folder ID string. The enum is sent as is, so a value
		/// cast from an integer outside its defined members is not caught here.
		/// </summary>
		public virtual string GetSystemFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSystemFolderID");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetSystemFolderID(userContext, systemFolder);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetSystemFolderID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Fetches view data for one folder and a set of action types. A null or empty actionTypes
		/// array is forwarded unchanged, leaving its meaning to the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderViewData");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetFolderViewData(userContext, folderID, actionTypes);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetFolderViewData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Looks up a single EntityHeaderData by ID. Whatever the service returns for that ID,
		/// including null, is passed straight back to the caller.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityID)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetEntityByID");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetEntityByID(userContext, entityID);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetEntityByID] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Sends the whole ID array in a single request, so the cost is one client setup and one
		/// round trip whatever the array length. Duplicate or null IDs are not removed here.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] entityID)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetEntitiesEnsuringPermission");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetEntitiesEnsuringPermission(userContext, entityID);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Lists entities in a folder, filtered by the given type names. desiredCount is forwarded
		/// as given, and the EntitySearchReturn object is returned without inspection.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetEntitiesForFolder");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				CloseClient(service);
			}

		}

		/// <summary>
		/// Adds an ElementType filter on top of the GetEntitiesForFolder arguments. The order is
		/// folder, types, element types, then count, and it must stay aligned with the interface
		/// because types and elementTypes are both arrays and easy to swap.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
		{
			string apiCallID = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetElementRegistrationEntitiesForFolder");

			// Initializes the binding and url parameters if they are null.
			
			Binding binding = (Binding == null ? ServiceClientFactory.Binding : Binding);

			string url = ((Url == null) ? ServiceClientFactory.BaseUrl + "TestCaseService" : Url);
			ITestCaseService service = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime localStart = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
				ClientsProfiler.CallingApi(apiCallID);
				return service.GetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount);
			}
			catch (Exception x)
			{
				log.LogError(null, x, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - localStart).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallID);
				// CloseClient is the final step here, as in every method above. An exception
				// thrown from it therefore surfaces only after the END line has been logged and
				// the profiler entry closed.
				CloseClient(service);
			}

		}
	}
}
