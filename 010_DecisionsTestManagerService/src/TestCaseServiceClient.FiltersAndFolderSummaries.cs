/*
 * Forwards folder, root-node and filter requests to the remote test-case service, with one wrapper
 * per operation and the same sequence in each. A wrapper registers the call with ClientsProfiler
 * and uses the instance Binding and Url, falling back to the ServiceClientFactory defaults when
 * either is null. It then builds a new WCF client for that single call and invokes the matching
 * contract operation with its arguments unchanged. Failures are logged and rethrown as they are,
 * while the finally block logs the elapsed seconds, marks the profiler call done and closes the
 * client. The client lives only inside the wrapper, so nothing but the instance Binding and Url
 * carries over from one call to the next.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.RootNodes;

namespace Decisions.TestManager.Service
{
	public partial class TestCaseServiceClient
	{
		/// <summary>
		/// Sends a root-node folder to the service and returns nothing, so success shows only as
		/// the absence of an exception. A failure reaches the caller rethrown after the error log.
		/// </summary>
		public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
			// The profiler id is created first so that the finally block can hand the same id to
			// Done. The contract name and operation name are string literals repeated in every
			// wrapper and again in the log tags, so renaming an operation means editing all of
			// them.
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddRootNodeFolderObject");
			
			Binding binding;
			// Only a null instance Binding falls back to the factory default, and any assigned
			// binding wins for this call. The choice is made afresh on each call, so changing
			// Binding between calls affects the next call only.
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			// The default address is plain concatenation with no separator added, so the factory
			// BaseUrl has to end with a slash for TestCaseService to become its own path segment.
			// An empty Url string is not null and is used as it is.
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			// A new client is built for each call and closed in the finally block, so no channel
			// is reused across calls. The construction sits outside the try, so an exception
			// thrown here skips the error log, the timing log, Done and CloseClient.
			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			// The start time is taken just before the try. The logged duration therefore covers
			// the debug log, the profiler notice and the remote call, but not the binding choice
			// or the client construction.
			DateTime startTime = DateUtilities.Now();
			try
			{
				// The debug log passes null as its first argument, as every log call in these
				// wrappers does.
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
				

				// CallingApi runs right before the remote operation. For each id the profiler
				// therefore sees CreateApiCall, CallingApi and Done in that order, with Done
				// coming even when the call fails.
				ClientsProfiler.CallingApi(id);
				// Both arguments are forwarded without a null check on this side.
				client.AddRootNodeFolderObject(userContext, rootNodeFolder);
			}
			catch (Exception e)
			{
				// Logs the failure with the exception attached before it leaves the method.
				log.LogError(null, e, "[CLIENT] [AddRootNodeFolderObject] error calling");
				// The bare throw rethrows the same exception with its original stack trace.
				// Callers still get the communication or service fault type instead of a wrapper.
				throw;
			}
			finally
			{
				// Runs on success and on failure alike. Elapsed seconds are rounded to two places,
				// so a call lasting 1.4567 seconds is logged as 1.46s.
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				// Closing comes last, so if CloseClient throws, the timing log and Done have
				// already run.
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Looks up a root-node folder by folder id. The return sits inside the try, so the remote
		/// result is computed first; the finally block then logs and closes before the value
		/// reaches the caller.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootNodeByFolderId");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
				

				ClientsProfiler.CallingApi(id);
				// The result is returned as received, and a null result is not checked here.
				return client.GetRootNodeByFolderId(userContext, folderID);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally
			{
				// This runs after the return value has been computed, so the logged duration
				// includes the whole remote round trip.
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Takes only the user context. Whatever array the service returns, including an empty one
		/// or null, passes straight through.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEnabledRootNodeFolders");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
				

				ClientsProfiler.CallingApi(id);
				// The context is the only input to this call, so the same context on two calls
				// sends identical requests.
				return client.GetAllEnabledRootNodeFolders(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Returns sub-folder info for one folder id. The id is sent without validation, so an
		/// empty or unknown id is handled by the service alone.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFolderInfo");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
				

				ClientsProfiler.CallingApi(id);
				// The argument order matches the contract method, userContext first and folderId
				// second.
				return client.GetSubFolderInfo(userContext, folderId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Returns the service's folder path string, which this client neither formats nor splits.
		/// </summary>
		public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderPath");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetFolderPath(userContext, folderId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// This is the only wrapper in this group that takes free search text in addition to the
		/// types, folder id and filter names. All of them are forwarded with the context in the
		/// contract's parameter order.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchEntitiesWithFilters");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
				

				ClientsProfiler.CallingApi(id);
				// Null arrays for types or filterNames are sent as null, because nothing on this
				// side inspects or replaces them.
				return client.SearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Same argument set as SearchEntitiesWithFilters minus textToSearch, returning the same
		/// EntityHeaderData array type.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetEntitiesWithFilters");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
				

				ClientsProfiler.CallingApi(id);
				// The filter names reach the service exactly as given; their meaning is not
				// interpreted here.
				return client.GetEntitiesWithFilters(userContext, types, folderId, filterNames);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Takes no folder id, unlike GetSubFoldersWithFilters below. The types and filterNames are
		/// forwarded as given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootFoldersWithFilters");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetRootFoldersWithFilters(userContext, types, filterNames);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Same argument shape as GetRootFoldersWithFilters, with folderId inserted between types
		/// and filterNames.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFoldersWithFilters");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetSubFoldersWithFilters(userContext, types, folderId, filterNames);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Returns the service's bool for one entity id and a set of filter names. Because errors
		/// are rethrown, a failed call never shows up as false.
		/// </summary>
		public virtual bool FilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "FilterEntity");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] calling");
				

				ClientsProfiler.CallingApi(id);
				// The boolean result is returned directly, and the finally block still logs and
				// closes before the caller sees it.
				return client.FilterEntity(userContext, entityId, filterNames);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [FilterEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Returns FolderSummary entries for a folder. The parameter is spelled folderID here and
		/// folderId elsewhere, and both spellings are simply forwarded.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderSummary");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetFolderSummary(userContext, folderID);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Same shape as GetFolderSummary, but it calls a different operation and returns
		/// FolderStateSummary entries.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderStateSummary");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetFolderStateSummary(userContext, folderID);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderStateSummary] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Adds the includeHidden flag, sent exactly as passed with no default applied on this
		/// side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderSummaryByVisibility");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				

				ClientsProfiler.CallingApi(id);
				// The flag is the third argument, after the context and the folder id.
				return client.GetFolderSummaryByVisibility(userContext, folderID, includeHidden);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// State-summary counterpart of GetFolderSummaryByVisibility, with includeHidden forwarded
		/// unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderStateSummaryByVisibility");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetFolderStateSummaryByVisibility(userContext, folderID, includeHidden);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// No account or folder id is passed, so the request carries nothing but userContext;
		/// compare GetAllFoldersByAccountId below.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllMyFolders");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetAllMyFolders(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllMyFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Forwards accountId unchanged alongside the context, and no check ties it to the user in
		/// that context on this side.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllFoldersByAccountId");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetAllFoldersByAccountId(userContext, accountId);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetAllFoldersByAccountId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Takes only the context and returns the service's Folder array unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootFolders");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetRootFolders(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetRootFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				CloseClient(client);
			}
		}

		
		
		/// <summary>
		/// Same signature as GetRootFolders but a separate contract operation. Any difference
		/// between their results comes from the service, not from this wrapper.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			String id = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyRootFolders");
			
			Binding binding;
			if (this.Binding == null)
				binding = ServiceClientFactory.Binding;
			else
				binding = this.Binding;
			
			string url;
			if (this.Url == null)
				url = ServiceClientFactory.BaseUrl + "TestCaseService";
			else
				url = this.Url;

			ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
				

				ClientsProfiler.CallingApi(id);
				return client.GetMyRootFolders(userContext);
			}
			catch (Exception e)
			{
				log.LogError(null, e, "[CLIENT] [GetMyRootFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(id);
				// Like every other wrapper here, it closes its own client after the profiler is
				// marked done.
				CloseClient(client);
			}
		}

	}
}
