/*
 * Wraps asset-service operations on root nodes, folders, filtered entity searches and folder
 * summaries in one-shot WCF calls. Every public method follows the same path: it registers a
 * profiler key, takes the binding and endpoint from this instance or falls back to
 * ServiceClientFactory, builds a fresh AssetServiceWCFClient, passes its arguments through
 * unchanged and returns the service's result. A shared finally block logs the elapsed seconds,
 * closes or aborts the proxy through CloseAssetServiceClient, and then ends the profiler entry,
 * whether the call returned or threw. Binding and Url are read again on every call, so a change
 * takes effect on the next call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.TaskTracking.Service.Asset 
{

	public partial class AssetServiceClient 
	{
		/// <summary>
		/// Sends a root node folder to the service and returns nothing. It is the pattern every
		/// method in this class repeats, so changes to that pattern belong in each method alike.
		/// The method is virtual, so a subclass can replace the remote call.
		/// </summary>
		public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
			// The profiler key pairs the interface name with the operation name. CallingApi and
			// Done later receive this same key, so these three calls must keep using one variable.
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","AddRootNodeFolderObject") ;
			Binding binding = Binding ;
			// The instance binding wins when set; otherwise the factory-wide binding is used.
			// Whatever the earlier declaration assigned is overwritten here in both branches.
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			// The fallback address is plain string concatenation with no separator added. For
			// example, a BaseUrl of "base/" gives "base/AssetService", while "base" gives
			// "baseAssetService". The base must end in a separator.
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			// A new proxy is built for every call and never reused, so a failure on one call
			// cannot leave a broken channel for the next. Everything up to this point runs outside
			// the try, so an exception here reaches the caller without the END log, the close or
			// the profiler Done.
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			// The start time is taken after the proxy is built, so the logged duration covers the
			// remote call and the cleanup log but not the proxy construction.
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				// The arguments go to the service as given. This method neither checks for null
				// nor copies anything.
				service.AddRootNodeFolderObject(userContext, rootNodeFolder); 
			} 
			catch (System.Exception ex) 
			{ 
				// The error is logged here with its exception before it is rethrown, so callers
				// that log too will record the failure twice.
				log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling"  ) ; 
				// A bare throw rethrows the original exception with its stack trace intact. No
				// wrapping or translation happens in this client.
				throw ; 
			} 
			finally
			{
				// The elapsed time is rounded to two decimals. A call lasting 1.2371 seconds logs
				// "[END] : 1.24s", and one under 0.005 seconds logs "0s". This runs on both the
				// success and the failure path.
				log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				// Closing happens after the result has been received, because finally runs only
				// once the service call has returned or thrown. The proxy is not used again after
				// this point.
				CloseAssetServiceClient(service);
				// Done comes last, so the profiler span also covers the channel close. Any
				// profiler key created above reaches this line once control enters the try.
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Looks up the root node folder for a folder id and returns the service's object as
		/// received. Any null or missing result is passed on unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, string folderID)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetRootNodeByFolderId") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				// Returning from inside the try still runs the finally block first. The caller
				// gets the value only after the proxy has been closed and the profiler entry
				// completed.
				return service.GetRootNodeByFolderId(userContext, folderID); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns the enabled root node folders for the user context. It takes no other argument,
		/// so any filtering happens on the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetAllEnabledRootNodeFolders") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				// The array comes back as the service sent it. This client does not replace a null
				// array with an empty one.
				return service.GetAllEnabledRootNodeFolders(userContext); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns sub-folder descriptors for one folder id. The id goes through unvalidated, so an
		/// empty or unknown id is handled only by the service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, string folderId)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetSubFolderInfo") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetSubFolderInfo(userContext, folderId); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns a folder's path as a single string from the service. This client does no
		/// formatting or splitting of that path.
		/// </summary>
		public virtual string GetFolderPath(AbstractUserContext userContext, string folderId)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetFolderPath") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetFolderPath(userContext, folderId); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}

		/// <summary>
		/// Searches entities of the given types under a folder, using a search text and the named
		/// filters. The result is an array of entity headers.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","SearchEntitiesWithFilters") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				// All five arguments go over the wire in the same order, so the order of this
				// method's parameters must match the service contract's order.
				return service.SearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Same as the search above but without the text term. The types, folder id and filter
		/// names decide which entity headers come back.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetEntitiesWithFilters") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetEntitiesWithFilters(userContext, types, folderId, filterNames); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns root folders that match the given entity types and filter names. It is the
		/// root-level counterpart of GetSubFoldersWithFilters.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetRootFoldersWithFilters") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetRootFoldersWithFilters(userContext, types, filterNames); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns the children of one folder, narrowed by entity types and filter names. Callers
		/// walking a tree can start from GetRootFoldersWithFilters and repeat this per folder id,
		/// with each step a separate remote call on a new proxy.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetSubFoldersWithFilters") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetSubFoldersWithFilters(userContext, types, folderId, filterNames); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Asks the service whether one entity passes the named filters and returns its boolean
		/// answer. A failed call throws rather than returning false.
		/// </summary>
		public virtual bool FilterEntity(AbstractUserContext userContext, string entityId, string[] filterNames)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","FilterEntity") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				// A bool result cannot be null, so the only failure signal is the exception
				// rethrown below.
				return service.FilterEntity(userContext, entityId, filterNames); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [FilterEntity] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [FilterEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns summary rows for a folder id. It is the variant without the visibility flag.
		/// Compare with GetFolderSummaryByVisibility, which adds includeHidden.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(AbstractUserContext userContext, string folderID)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetFolderSummary") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetFolderSummary(userContext, folderID); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetFolderSummary] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns state summary rows for a folder id. It pairs with GetFolderSummary in the same
		/// way that the ByVisibility methods pair with each other.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext, string folderID)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetFolderStateSummary") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetFolderStateSummary(userContext, folderID); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetFolderStateSummary] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Like GetFolderSummary, but it passes includeHidden through to the service. This client
		/// gives the flag no default or meaning of its own.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetFolderSummaryByVisibility") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				// The flag is forwarded as the third argument, so reordering the parameters would
				// silently swap meaning only if the types matched. Here they differ, so a mismatch
				// would fail to compile.
				return service.GetFolderSummaryByVisibility(userContext, folderID, includeHidden); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// The state-summary counterpart that takes a visibility flag. Its flow, logging and
		/// cleanup are the same as the other methods.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, string folderID, bool includeHidden)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetFolderStateSummaryByVisibility") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetFolderStateSummaryByVisibility(userContext, folderID, includeHidden); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns folders for the user context alone. The remote side decides which folders belong
		/// to that context.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(AbstractUserContext userContext)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetAllMyFolders") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetAllMyFolders(userContext); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns folders for an account id, with the account id and user context forwarded as
		/// given.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, string accountId)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetAllFoldersByAccountId") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetAllFoldersByAccountId(userContext, accountId); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns the top-level folders visible through the user context, with no type or filter
		/// arguments. GetRootFoldersWithFilters is the filtered form.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(AbstractUserContext userContext)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetRootFolders") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolders] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetRootFolders(userContext); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Returns root folders for the user context through a separate service operation from
		/// GetRootFolders. The difference between the two lies on the service, not here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(AbstractUserContext userContext)
		{
			String profileKey = ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Asset.IAssetService","GetMyRootFolders") ;
			Binding binding = Binding ;
			if (this.Binding == null) binding = ServiceClientFactory.Binding ; else binding = this.Binding ;
			string url;
			if (this.Url == null) url = ServiceClientFactory.BaseUrl + "AssetService" ; else url = this.Url ;
			IAssetService service = new AssetServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = TorveNor.Utilities.DateUtilities.Now() ;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling"  ) ;
				ClientsProfiler.CallingApi(profileKey);
				return service.GetMyRootFolders(userContext); 
			} 
			catch (System.Exception ex) 
			{ 
				log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling"  ) ; 
				throw ; 
			} 
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds,2) + "s") ;
				CloseAssetServiceClient(service);
				ClientsProfiler.Done(profileKey);
			}
		}
		/// <summary>
		/// Shuts down one proxy after use. If the object is not an ICommunicationObject, it returns
		/// without doing anything. A faulted channel is aborted, because closing a faulted channel
		/// throws in WCF. Any other channel is closed gracefully.
		/// </summary>
		private static void CloseAssetServiceClient(IAssetService service)
		{
			ICommunicationObject channel = service as ICommunicationObject;
			// When the cast fails, nothing is released here and no error is raised.
			if (channel == null) return;
			try
			{
				// Close can itself throw, for example on a timeout or a communication error. That
				// case falls through to the catch below.
				if (channel.State == CommunicationState.Faulted) channel.Abort(); else channel.Close();
			}
			catch (Exception)
			{
				// Abort releases the channel without a graceful handshake and throws no exception
				// of its own. The exception from Close is therefore dropped, and the caller's
				// result or original exception goes through unaffected.
				channel.Abort();
			}
		}
	}
}
