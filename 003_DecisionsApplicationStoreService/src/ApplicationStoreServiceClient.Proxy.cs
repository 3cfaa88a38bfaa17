/*
 * Wraps each remote operation of the application store service in a client-side method that opens
 * a fresh WCF channel, forwards its arguments unchanged and hands back the service's result. Every
 * method follows the same sequence: it registers a profiler entry and resolves the binding and
 * endpoint, from this instance's Binding and Url or else from ServiceClientFactory. It then builds
 * the channel, logs, marks the call as started and invokes the operation. In a finally block it
 * logs the elapsed time, marks the profiler entry done and closes the channel. Errors from the
 * remote call are logged and rethrown unchanged. No channel is reused between calls; the methods
 * share the Binding and Url members, the logger and the profiler.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.DataTypes;
using TorveNor;
namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient
	{
		/// <summary>
		/// Forwards the user context and folder id and returns the service's boolean as is. Every
		/// other method in the class repeats this method's layout, so the step comments here apply
		/// to all of them.
		/// </summary>
		public virtual bool HasSubFoldersInTree(AbstractUserContext userContext, System.String folderId)
		{
			// The profiler entry is keyed by the service contract's full name plus the operation
			// name and is created before any channel exists. The reference returned here must
			// reach Done in the finally block, which is why it is captured first.
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "HasSubFoldersInTree");
			// Inside this expression Binding names the instance member, while the declared local
			// type is the WCF Binding class. A null member falls back to the factory-wide binding,
			// so setting the member overrides the default for this instance only.
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			// The service name is appended directly to BaseUrl with no separator, so BaseUrl must
			// end with a slash. A base ending in /services/ yields
			// /services/ApplicationStoreService, while one ending in /services would give
			// /servicesApplicationStoreService. A non-null Url is used verbatim and gets no
			// suffix.
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			// A new client is built for every call and closed in the finally block. These setup
			// steps sit outside the try, so an exception raised by them reaches the caller without
			// the error log, the profiler Done or CloseClient.
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			// Wall-clock start time, read only by the duration log in the finally block.
			var start = DateTime.Now;
			try
			{
				// Debug and error lines share the [CLIENT] [operation] prefix, so one call's
				// start, error and end entries can be matched by that label.
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
				// Marks the call as in flight only after the channel is built, so time spent
				// creating the client comes before this mark.
				ClientsProfiler.CallingApi(profilerReference);
				// The return value is computed before the finally block runs. The channel is
				// therefore closed only after the response has arrived, and the caller receives
				// the value once logging and cleanup have finished.
				return proxy.HasSubFoldersInTree(userContext, folderId);
			}
			catch (Exception ex)
			{
				// Any exception type, including WCF faults and communication errors, is logged
				// with the exception attached before being rethrown.
				log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the proxy's failure rather than one raised here.
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two places, so a call that took 1.2345 seconds
				// logs as 1.23s. This line runs on success and failure alike.
				log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened at the start, pairing each CreateApiCall with
				// one Done whether the call returned or threw.
				ClientsProfiler.Done(profilerReference);
				// Runs last so the channel stays open through the logging and profiling above.
				// Because it sits in finally, it runs even when the call threw.
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Looks up an action by its unique name and returns the BaseActionType the service sends
		/// back. The name is passed through here without trimming or any null check.
		/// </summary>
		public virtual BaseActionType GetActionByUniqueName(AbstractUserContext userContext, System.String actionUniqueName)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetActionByUniqueName");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.GetActionByUniqueName(userContext, actionUniqueName);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Takes only the user context. The Folder array comes straight from the service, so
		/// whether it can be null or empty is decided there, not in this wrapper.
		/// </summary>
		public virtual Folder[] GetMyRecentFolders(AbstractUserContext userContext)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFolders");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.GetMyRecentFolders(userContext);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Has the same call shape as GetMyRecentFolders but invokes a separate remote operation
		/// that returns FolderForTree items. The two operations get separate profiler entries and
		/// log labels.
		/// </summary>
		public virtual FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFoldersForTree");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.GetMyRecentFoldersForTree(userContext);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// A void operation: nothing is returned, so success is known only by the absence of an
		/// exception. The finally steps still log the duration and close the channel.
		/// </summary>
		public virtual void AddFolderToFavorites(AbstractUserContext userContext, System.String folderId)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddFolderToFavorites");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.AddFolderToFavorites(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddFolderToFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Counterpart to AddFolderToFavorites, taking the same folderId argument. This wrapper
		/// does not check whether the folder is currently a favorite before calling.
		/// </summary>
		public virtual void RemoveFolderFromFavorites(AbstractUserContext userContext, System.String folderId)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "RemoveFolderFromFavorites");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.RemoveFolderFromFavorites(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [RemoveFolderFromFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns System.Boolean, the same type as the bool in HasSubFoldersInTree, passing the
		/// service's value back without change.
		/// </summary>
		public virtual System.Boolean FolderInFavorites(AbstractUserContext userContext, System.String folderId)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FolderInFavorites");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.FolderInFavorites(userContext, folderId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FolderInFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns the favorites as one Folder array over a single channel. Calling
		/// FolderInFavorites for each folder instead would open and close one channel per folder.
		/// </summary>
		public virtual Folder[] GetMyFavorites(AbstractUserContext userContext)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyFavorites");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.GetMyFavorites(userContext);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetMyFavorites] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// The parameter is named context rather than userContext but is forwarded the same way.
		/// All five arguments go to the service in their declared order, and the returned string is
		/// handed back.
		/// </summary>
		public virtual System.String Create(AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, ApplicationStoreData data)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Create");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [Create] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.Create(context, name, description, parentFolderID, data);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Fetches the ApplicationStoreData for a folder entity id. The object returned is whatever
		/// the WCF client deserialized from the response.
		/// </summary>
		public virtual ApplicationStoreData FetchData(AbstractUserContext context, System.String folderEntityID)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FetchData");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [FetchData] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.FetchData(context, folderEntityID);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Sends only the context and the folder entity id. As a void call, a failure surfaces
		/// solely as the rethrown exception after the error log.
		/// </summary>
		public virtual void DeleteFolderWithData(AbstractUserContext context, System.String folderEntityID)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderWithData");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.DeleteFolderWithData(context, folderEntityID);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Pairs with FetchData, taking the same folder entity id plus an ApplicationStoreData
		/// object to send with the request.
		/// </summary>
		public virtual void SaveFolderWithData(AbstractUserContext context, System.String folderEntityID, ApplicationStoreData data)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SaveFolderWithData");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.SaveFolderWithData(context, folderEntityID, data);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Unlike Create, it takes no name, description or parent folder id. Only the context and
		/// the data object are sent, and the returned string is passed back.
		/// </summary>
		public virtual System.String CreateAppStoreItem(AbstractUserContext userContext, ApplicationStoreData appStoreData)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateAppStoreItem");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateAppStoreItem] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.CreateAppStoreItem(userContext, appStoreData);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [CreateAppStoreItem] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [CreateAppStoreItem] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Sends a TitleDescriptionAndFile for the given entity id. The whole object travels in a
		/// single request, so its size is bounded by whatever message limits the resolved binding
		/// sets.
		/// </summary>
		public virtual void AddModuleFile(AbstractUserContext userContext, System.String entityId, TitleDescriptionAndFile file)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddModuleFile");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [AddModuleFile] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.AddModuleFile(userContext, entityId, file);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddModuleFile] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddModuleFile] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns FileData for an application store id. The file content arrives over the same
		/// per-call channel, which is closed only after the proxy has returned the result.
		/// </summary>
		public virtual FileData GetModuleFile(AbstractUserContext userContext, System.String applicationStoreId)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetModuleFile");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetModuleFile] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.GetModuleFile(userContext, applicationStoreId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetModuleFile] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetModuleFile] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Sends FileData for the given id through the UpdateModuleFile operation. It takes the
		/// same arguments in the same order as UpdateBetaModuleFile, so the two differ only in the
		/// remote operation and their profiler and log labels.
		/// </summary>
		public virtual void UpdateModuleFile(AbstractUserContext userContext, System.String betaModuleFileId, FileData data)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "UpdateModuleFile");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [UpdateModuleFile] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.UpdateModuleFile(userContext, betaModuleFileId, data);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [UpdateModuleFile] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [UpdateModuleFile] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Has the same argument shape as AddModuleFile but calls AddBetaModuleFile, so its log
		/// lines and profiler entries are labelled separately.
		/// </summary>
		public virtual void AddBetaModuleFile(AbstractUserContext userContext, System.String entityId, TitleDescriptionAndFile file)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddBetaModuleFile");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [AddBetaModuleFile] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.AddBetaModuleFile(userContext, entityId, file);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [AddBetaModuleFile] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [AddBetaModuleFile] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Returns FileData from the GetBetaModuleFile operation, taking the same application store
		/// id argument as GetModuleFile.
		/// </summary>
		public virtual FileData GetBetaModuleFile(AbstractUserContext userContext, System.String applicationStoreId)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetBetaModuleFile");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetBetaModuleFile] calling");
				ClientsProfiler.CallingApi(profilerReference);
				return proxy.GetBetaModuleFile(userContext, applicationStoreId);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetBetaModuleFile] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetBetaModuleFile] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}

		/// <summary>
		/// Last wrapper in the class. Like every void method here, it returns only after the
		/// finally block has logged, marked the profiler entry done and closed the channel.
		/// </summary>
		public virtual void UpdateBetaModuleFile(AbstractUserContext userContext, System.String betaModuleFileId, FileData data)
		{
			string profilerReference = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "UpdateBetaModuleFile");
			Binding binding = (Binding == null) ? ServiceClientFactory.Binding : Binding;
			string url = (Url == null) ? ServiceClientFactory.BaseUrl + "ApplicationStoreService" : Url;
			IApplicationStoreService proxy = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			var start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [UpdateBetaModuleFile] calling");
				ClientsProfiler.CallingApi(profilerReference);
				proxy.UpdateBetaModuleFile(userContext, betaModuleFileId, data);
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [UpdateBetaModuleFile] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [UpdateBetaModuleFile] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(profilerReference);
				CloseClient(proxy);
			}
		}
	}
}
