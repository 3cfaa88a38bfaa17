/*
 * Wraps remote operations of the application store service that look up users, groups and their
 * folder permissions, by folder id or by path, with one blocking method per operation. Every
 * method follows the same sequence: name the call for ClientsProfiler, choose the binding and
 * endpoint from the instance's Binding and Url or else from ServiceClientFactory, build a fresh
 * ApplicationStoreServiceWCFClient, log and mark the call as started, then run the Begin/End pair
 * and return its result. Failures are logged and rethrown unchanged. A finally block logs the
 * elapsed seconds, marks the profiler call done and passes the proxy to CloseClient. No proxy is
 * kept between calls; what the methods share is the log, Binding and Url.
 */
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer.Serialization;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Utils;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Accounts.Data;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Folder.Query;
using TorveNor.Data.ORMapper;
using TorveNor;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
		/// <summary>
		/// Get all users.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsers ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String folderId  )
		{ 
					
			// The profiler handle is built from the service contract name and the operation name.
			// The same handle is passed to CallingApi and Done, so both refer to the string made
			// here.
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsers");
			// The instance's Binding is used when it is set. When it is null, the shared
			// ServiceClientFactory.Binding is used instead.
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			// Because + binds tighter than ??, a non-null Url is used exactly as given, with no
			// service name appended. Only the fallback joins BaseUrl and the service name, with no
			// separator between them: a BaseUrl of B/ gives B/ApplicationStoreService, while a
			// BaseUrl of B gives BApplicationStoreService.
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			// A new proxy is built for every call and handed to CloseClient in the finally block,
			// so no proxy is shared between calls. This line sits before the try, so an exception
			// from creating the endpoint or proxy leaves without the error log, the Done call or
			// CloseClient.
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			// The start time is taken before the try so that the finally block can report a
			// duration for both successful and failing calls.
			DateTime startTime = System.DateTime.Now;
			try
			{
                        // The bracketed tags carry the operation name, so the calling, error and
                        // END entries of one operation can be matched in the log.
                        log.LogDebug(null, "[CLIENT] [GetAllUsers] calling");

				// Marking the call as started happens inside the try, so the matching Done in
				// finally runs whether the remote call succeeds or throws.
				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// Begin starts the remote operation with no callback and no state object. The
				// method does not return until End below completes, so callers see an ordinary
				// blocking call.
				IAsyncResult result = serviceProxy.BeginGetAllUsers(userContext, folderId, null, null);
				// End waits for the operation started by Begin. It either returns the service's
				// array, or throws the error raised for that operation, which the catch below
				// handles.
				return	serviceProxy.EndGetAllUsers(result);
			}
			catch (Exception ex)
			{
                        // Every exception type is caught here only so that it can be logged with
                        // the exception attached; nothing is swallowed or converted.
                        log.LogError(null, ex, "[CLIENT] [GetAllUsers] error calling");
                        // A bare throw rethrows the same exception object with its original stack
                        // trace, so callers receive exactly what End or the proxy raised.
                        throw;
				}
			finally
			{
				// This runs on both success and failure. The elapsed time is rounded to two
				// decimals, so a call that took 3.456 seconds logs [END] : 3.46s.
				log.LogDebug(null, "[CLIENT] [GetAllUsers] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				// Done pairs with CallingApi through the same handle, so every call that was
				// marked as started is also marked done, failed ones included.
				TorveNor.ClientsProfiler.Done(__apiCall); 
				// The proxy reaches CloseClient last, after End has already produced the return
				// value or the exception that is propagating.
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all users ids.
		/// </summary>
		public virtual System.String[] GetAllUsersIDs ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String folderId  )
		{ 
					
			// This is the same sequence as GetAllUsers under its own operation name, so the
			// profiler and the log report the two separately.
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDs");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// It takes the same userContext and folderId as GetAllUsers but invokes the IDs
				// operation, so the result is a string array rather than Account objects.
				IAsyncResult result = serviceProxy.BeginGetAllUsersIDs(userContext, folderId, null, null);
				return	serviceProxy.EndGetAllUsersIDs(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllUsersIDs] error calling");
                        // This rethrow matters to callers that catch communication errors by type,
                        // because the exception keeps its original type.
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDs] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get account permission by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermissionByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, System.String accountId  )
		{ 
					
			// This is the first operation in this file keyed by a path string instead of a folder
			// id.
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountPermissionByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// The path and accountId are sent in that order. Both are strings, so swapping
				// them at a call site still compiles; the order must match the Begin signature.
				IAsyncResult result = serviceProxy.BeginGetAccountPermissionByPath(userContext, path, accountId, null, null);
				// This returns a single FolderPermission value rather than an array.
				return	serviceProxy.EndGetAccountPermissionByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAccountPermissionByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAccountPermissionByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get account effective permission by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermissionByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, System.String accountId  )
		{ 
					
			// A separate profiler handle keeps the timing for this operation apart from
			// GetAccountPermissionByPath.
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAccountEffectivePermissionByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// The arguments and return type are the same as in GetAccountPermissionByPath;
				// only the remote operation differs, so any difference between the two results
				// comes from the service.
				IAsyncResult result = serviceProxy.BeginGetAccountEffectivePermissionByPath(userContext, path, accountId, null, null);
				return	serviceProxy.EndGetAccountEffectivePermissionByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermissionByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermissionByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				// Even when End throws, Done still runs here, so profiler counts for this
				// operation include failures.
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get group permission by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermissionByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, System.String groupId  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupPermissionByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// The third argument is a group id. The signature matches the account variant, so
				// passing an account id here would compile without complaint.
				IAsyncResult result = serviceProxy.BeginGetGroupPermissionByPath(userContext, path, groupId, null, null);
				return	serviceProxy.EndGetGroupPermissionByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetGroupPermissionByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGroupPermissionByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				// This runs only after the permission value has been read by End, so the value
				// returned below is already in hand when CloseClient is reached.
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get group effective permission by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermissionByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, System.String groupId  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetGroupEffectivePermissionByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// This mirrors GetGroupPermissionByPath argument for argument and calls the
				// effective-permission operation instead.
				IAsyncResult result = serviceProxy.BeginGetGroupEffectivePermissionByPath(userContext, path, groupId, null, null);
				return	serviceProxy.EndGetGroupEffectivePermissionByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermissionByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermissionByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all users with access by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccessByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersWithAccessByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			// A non-null Url on this instance redirects every method in the class at once, since
			// each method reads it the same way.
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// The FolderPermission argument is passed to the service unchanged. Any filtering
				// by it happens remotely, not in this client.
				IAsyncResult result = serviceProxy.BeginGetAllUsersWithAccessByPath(userContext, path, permission, null, null);
				return	serviceProxy.EndGetAllUsersWithAccessByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccessByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				// CloseClient is called in finally rather than after the return, so it also runs
				// when End throws.
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all users ids with access by path.
		/// </summary>
		public virtual System.String[] GetAllUsersIDsWithAccessByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersIDsWithAccessByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// This takes the same path and permission as GetAllUsersWithAccessByPath but
				// returns a string array of ids instead of Account objects.
				IAsyncResult result = serviceProxy.BeginGetAllUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return	serviceProxy.EndGetAllUsersIDsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccessByPath] error calling");
                        throw;
				}
			finally
			{
				// The END entry is written before Done and CloseClient, so the logged duration
				// leaves out their cost.
				log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all effective users with access by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccessByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersWithAccessByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// The shape matches GetAllUsersWithAccessByPath; only the operation name on the
				// proxy differs.
				IAsyncResult result = serviceProxy.BeginGetAllEffectiveUsersWithAccessByPath(userContext, path, permission, null, null);
				return	serviceProxy.EndGetAllEffectiveUsersWithAccessByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all effective users ids with access by path.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsWithAccessByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsWithAccessByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// This is the id-returning counterpart of GetAllEffectiveUsersWithAccessByPath,
				// with the same three arguments in the same order.
				IAsyncResult result = serviceProxy.BeginGetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission, null, null);
				return	serviceProxy.EndGetAllEffectiveUsersIDsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                        // Callers of the id variants see the same exceptions as callers of the
                        // Account variants, because neither one converts errors.
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// This sends only a path, with no FolderPermission, and returns Account objects. Like
		/// every method here it is virtual, so a subclass can replace this single remote call and
		/// leave the others unchanged.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// With no permission argument, this Begin call takes the path plus the null
				// callback and null state object.
				IAsyncResult result = serviceProxy.BeginGetAllEffectiveUsersByPath(userContext, path, null, null);
				return	serviceProxy.EndGetAllEffectiveUsersByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// This is the id-returning counterpart of GetAllEffectiveUsersByPath, also taking only a
		/// path.
		/// </summary>
		public virtual System.String[] GetAllEffectiveUsersIDsByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEffectiveUsersIDsByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				IAsyncResult result = serviceProxy.BeginGetAllEffectiveUsersIDsByPath(userContext, path, null, null);
				// The string array returned here comes straight from End with no client-side
				// processing.
				return	serviceProxy.EndGetAllEffectiveUsersIDsByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all groups with access by path.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsWithAccessByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// This has the same argument list as the user access queries but returns Group
				// objects rather than Account objects.
				IAsyncResult result = serviceProxy.BeginGetAllGroupsWithAccessByPath(userContext, path, permission, null, null);
				return	serviceProxy.EndGetAllGroupsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				// Each group method releases its own proxy here; nothing from this call is
				// available to the next one.
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// Get all groups ids with access by path.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsWithAccessByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsWithAccessByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// This takes the path and permission of GetAllGroupsWithAccessByPath and returns
				// group ids as strings.
				IAsyncResult result = serviceProxy.BeginGetAllGroupsIDsWithAccessByPath(userContext, path, permission, null, null);
				return	serviceProxy.EndGetAllGroupsIDsWithAccessByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// This takes only a path and returns Group objects, with no permission filter sent to the
		/// service.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// This is the only argument difference from GetAllGroupsWithAccessByPath: the
				// permission is absent, so the path is followed directly by the null callback and
				// state.
				IAsyncResult result = serviceProxy.BeginGetAllGroupsByPath(userContext, path, null, null);
				return	serviceProxy.EndGetAllGroupsByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// This is the id-returning counterpart of GetAllGroupsByPath.
		/// </summary>
		public virtual System.String[] GetAllGroupsIDsByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllGroupsIDsByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				IAsyncResult result = serviceProxy.BeginGetAllGroupsIDsByPath(userContext, path, null, null);
				// The result reaches the caller only if End completes; otherwise control passes to
				// the catch and the exception is rethrown.
				return	serviceProxy.EndGetAllGroupsIDsByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                        throw;
				}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

		/// <summary>
		/// This takes only a path and returns Account objects, in the same way as
		/// GetAllEffectiveUsersByPath but through the GetAllUsersByPath operation.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath ( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext , System.String path  )
		{ 
					
			string __apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllUsersByPath");
			Binding binding = Binding ?? TorveNor.SL.ServiceClientFactory.Binding;
			string url = Url ?? TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			IApplicationStoreService serviceProxy = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
			DateTime startTime = System.DateTime.Now;
			try
			{
                        log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");

				TorveNor.ClientsProfiler.CallingApi(__apiCall);

				// The path is the only input besides the user context; the service decides which
				// users to return.
				IAsyncResult result = serviceProxy.BeginGetAllUsersByPath(userContext, path, null, null);
				return	serviceProxy.EndGetAllUsersByPath(result);
			}
			catch (Exception ex)
			{
                        log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
                        throw;
				}
			finally
			{
				// The END entry appears whether or not the call failed, so a logged duration does
				// not prove success; check for the matching error entry.
				log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(__apiCall); 
				CloseClient(serviceProxy);
			}
		}

    }
}
