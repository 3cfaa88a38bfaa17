/*
 * Wraps each remote IFixtureService operation in a blocking client method with the same parameters
 * and return type. Every method follows one sequence: register a profiler call, pick the instance
 * Binding and Url or fall back to the shared ServiceClientFactory settings, open a new
 * FixtureServiceWCFClient, start the operation with its Begin method and wait on its End method.
 * Failures are logged and rethrown unchanged. Once the try block is entered, the finally block
 * logs the elapsed seconds, marks the profiler call done and closes the client. No client object
 * is kept between calls, so the methods stand alone and can be called in any order.
 */
using System;
using System.Windows;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.Tasks.Service.CMDB;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
public partial class FixtureServiceClient
	{
		/// <summary>
		/// Returns the Boolean produced by the remote EnsureFolderName operation for the given
		/// parent folder id, name and isRootFolder flag. The method is virtual, so a subclass can
		/// replace the remote round trip. The steps below are repeated in every other method of
		/// this class, so a change to one usually needs the same change in all of them.
		/// </summary>
		public virtual System.Boolean EnsureFolderName(AbstractUserContext userContext, System.String parentFolderId, System.String name, System.Boolean isRootFolder)
		{
            // The profiler id is created before the try block so that CallingApi inside the try
            // and Done in the finally both report against the same call.
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "EnsureFolderName");
			// An instance Binding, when set, takes precedence; only a null Binding falls back to
			// the shared factory binding.
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			// The fallback address is a plain concatenation with no separator added, so BaseUrl
			// must already end with whatever separator the endpoint needs before the service name
			// is appended.
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			// A new WCF client is built for every call and closed in the finally block, so no
			// channel state carries over from one call to the next.
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            // Captured before the try block so the duration logged in the finally block also
            // covers the remote call itself.
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [EnsureFolderName] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				// The callback and state arguments are null because nothing listens for
				// completion; the result is collected directly by the End call on the next line.
				IAsyncResult asyncResult = service.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
				// End blocks until the reply arrives, which makes the asynchronous pair behave
				// synchronously. The return value is fully read before the finally block closes
				// the client.
				return service.EndEnsureFolderName(asyncResult);
			}
			catch (Exception ex)
			{
				// The exception object is passed to the logger so its details are recorded before
				// it leaves this method.
				log.LogError(null,ex, "[CLIENT] [EnsureFolderName] error calling");
				// A bare throw keeps the original exception and stack trace, so callers see the
				// service fault itself rather than a wrapper.
				throw;
			}
			finally
			{
                // Duration example: with a start at 10:00:00.000 and a finish at 10:00:01.236,
                // TotalSeconds is 1.236, Math.Round to two places gives 1.24, and the logged line
                // ends with "[END] : 1.24s". This runs on success and on failure alike.
                log.LogDebug(null,"[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                // Closing comes last, after logging and profiling, and happens whether the call
                // returned or threw.
                CloseClient(service);
            }
		}

		/// <summary>
		/// Sends folderId to the remote MoveAsRootFolder operation and returns nothing. Even though
		/// there is no result, the End call must still run so the method waits for completion and
		/// any service fault is raised here.
		/// </summary>
		public virtual void MoveAsRootFolder(AbstractUserContext userContext, System.String folderId)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "MoveAsRootFolder");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [MoveAsRootFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginMoveAsRootFolder(userContext, folderId, null, null);
				// For a void operation End is the only place where a remote failure surfaces;
				// skipping it would let the method return before the operation finished.
				service.EndMoveAsRootFolder(asyncResult);
				return;
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [MoveAsRootFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Passes folderId and the state string unchanged to the remote SetFolderState operation;
		/// no checking of either value happens on this side, so empty or null strings reach the
		/// service as given.
		/// </summary>
		public virtual void SetFolderState(AbstractUserContext userContext, System.String folderId, System.String state)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SetFolderState");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [SetFolderState] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginSetFolderState(userContext, folderId, state, null, null);
				// Waits here until the service has applied the operation; the explicit return that
				// follows still runs the finally block before control leaves.
				service.EndSetFolderState(asyncResult);
				return;
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [SetFolderState] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the FolderEntitySummaryData array produced by the remote
		/// GetFolderEntitySummaries operation for folderId. The array comes straight from the End
		/// call, so whether an empty folder yields an empty array or null is decided by the
		/// service, not here.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, System.String folderId)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderEntitySummaries");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetFolderEntitySummaries] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
				// The array is read out of the reply before the finally block closes the client.
				return service.EndGetFolderEntitySummaries(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Forwards folderID and the isEnabled flag to the remote AddRootNodeFolder operation.
		/// Nothing is returned; success is signalled only by the absence of an exception from the
		/// End call.
		/// </summary>
		public virtual void AddRootNodeFolder(AbstractUserContext userContext, System.String folderID, System.Boolean isEnabled)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "AddRootNodeFolder");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [AddRootNodeFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
				service.EndAddRootNodeFolder(asyncResult);
				return;
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [AddRootNodeFolder] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Sends a whole RootNodeFolder object to the remote AddRootNodeFolderObject operation
		/// instead of separate id and flag values. The object is passed as given, so it must be
		/// serializable by the binding in use for the call to succeed.
		/// </summary>
		public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "AddRootNodeFolderObject");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [AddRootNodeFolderObject] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
				service.EndAddRootNodeFolderObject(asyncResult);
				return;
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the RootNodeFolder that the remote GetRootNodeByFolderId operation produces for
		/// folderID. A missing folder is handled by the service; this method returns whatever the
		/// End call gives back without checking it.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, System.String folderID)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetRootNodeByFolderId");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetRootNodeByFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
				return service.EndGetRootNodeByFolderId(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Takes only the user context and returns the RootNodeFolder array from the remote
		/// GetAllEnabledRootNodeFolders operation, so its Begin call carries no arguments besides
		/// the context, the null callback and the null state.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetAllEnabledRootNodeFolders");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
				return service.EndGetAllEnabledRootNodeFolders(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the SubFolderInfo array from the remote GetSubFolderInfo operation for folderId,
		/// following the same profile, log, call and close sequence as the other methods.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, System.String folderId)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetSubFolderInfo");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetSubFolderInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetSubFolderInfo(userContext, folderId, null, null);
				return service.EndGetSubFolderInfo(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetSubFolderInfo] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the string produced by the remote GetFolderPath operation for folderId; the
		/// string is passed back untouched, with no trimming or formatting on this side.
		/// </summary>
		public virtual System.String GetFolderPath(AbstractUserContext userContext, System.String folderId)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderPath");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetFolderPath] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetFolderPath(userContext, folderId, null, null);
				return service.EndGetFolderPath(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetFolderPath] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Forwards the entity type list, folder id, search text and filter name list to the remote
		/// SearchEntitiesWithFilters operation and returns its EntityHeaderData array. The
		/// arguments keep their order in the Begin call, so changing the parameter order here means
		/// changing the Begin call to match.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String textToSearch, System.String[] filterNames)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "SearchEntitiesWithFilters");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [SearchEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				// Both array arguments are sent as given; null or empty arrays are not replaced,
				// so their meaning is left to the service.
				IAsyncResult asyncResult = service.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
				return service.EndSearchEntitiesWithFilters(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Same as the search method above but without the search text: only the types, the folder
		/// id and the filter names reach the remote GetEntitiesWithFilters operation.
		/// </summary>
		public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetEntitiesWithFilters");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetEntitiesWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
				return service.EndGetEntitiesWithFilters(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the Folder array from the remote GetRootFoldersWithFilters operation. It takes
		/// no folder id, only the entity type list and filter names, because the operation works
		/// from the root level.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String[] filterNames)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetRootFoldersWithFilters");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetRootFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
				return service.EndGetRootFoldersWithFilters(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the Folder array from the remote GetSubFoldersWithFilters operation for
		/// folderId, applying the same entity type list and filter name arguments as the root-level
		/// variant.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, System.String folderId, System.String[] filterNames)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetSubFoldersWithFilters");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetSubFoldersWithFilters] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
				return service.EndGetSubFoldersWithFilters(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the Boolean produced by the remote FilterEntity operation for one entityId and
		/// the given filter names. A false result and a failed call are distinct: failure always
		/// arrives as a rethrown exception, never as false.
		/// </summary>
		public virtual System.Boolean FilterEntity(AbstractUserContext userContext, System.String entityId, System.String[] filterNames)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "FilterEntity");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [FilterEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginFilterEntity(userContext, entityId, filterNames, null, null);
				return service.EndFilterEntity(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [FilterEntity] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [FilterEntity] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the FolderSummary array from the remote GetFolderSummary operation for folderID,
		/// with the same timing log and profiler bookkeeping as every other call.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummary(AbstractUserContext userContext, System.String folderID)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderSummary");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetFolderSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetFolderSummary(userContext, folderID, null, null);
				return service.EndGetFolderSummary(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetFolderSummary] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetFolderSummary] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

		/// <summary>
		/// Returns the FolderStateSummary array from the remote GetFolderStateSummary operation for
		/// folderID. The client opened for this call is closed in the finally block after the array
		/// has been read, so the caller keeps only the returned data, not a live connection.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummary(AbstractUserContext userContext, System.String folderID)
		{
            String clientProfilerGUID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IFixtureService", "GetFolderStateSummary");
			System.ServiceModel.Channels.Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			String uri = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "FixtureService";
			IFixtureService service = new FixtureServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(uri));
            DateTime startDateTime = DateUtilities.Now();

			try
			{
				log.LogDebug(null,"[CLIENT] [GetFolderStateSummary] calling");
                TorveNor.ClientsProfiler.CallingApi(clientProfilerGUID);
				IAsyncResult asyncResult = service.BeginGetFolderStateSummary(userContext, folderID, null, null);
				return service.EndGetFolderStateSummary(asyncResult);
			}
			catch (Exception ex)
			{
				log.LogError(null,ex, "[CLIENT] [GetFolderStateSummary] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null,"[CLIENT] [GetFolderStateSummary] [END] : " + Math.Round((DateUtilities.Now() - startDateTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(clientProfilerGUID);
                CloseClient(service);
            }
		}

	}
}
