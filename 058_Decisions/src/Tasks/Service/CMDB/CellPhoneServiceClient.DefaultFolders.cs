/*
 * Forwards calls to the remote ICellPhoneService from the client side, with one wrapper method per
 * operation, all built the same way. Each wrapper resolves a WCF binding and endpoint address from
 * the instance's Binding and Url properties, falling back to ServiceClientFactory, then opens a
 * new client for that single call. The call is bracketed by profiler and debug-log entries and run
 * as a Begin/End pair that blocks until the reply arrives; any failure is logged and rethrown. A
 * finally block records elapsed time, closes the profiler entry and hands the client to
 * CloseProxy, so no proxy is shared between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// The proxy present on the client side to use to access the server side service logic.
    /// </summary>
    public partial class CellPhoneServiceClient
    {

        /// <summary>
        /// Returns whatever boolean the service's FavoritesIsEmpty reports for the given user
        /// context; no value is computed locally. Like every wrapper in this class it is virtual,
        /// so a subclass or test double can replace the remote round trip.
        /// </summary>
        public virtual bool FavoritesIsEmpty ( AbstractUserContext userContext )
        {
            // The interface name and operation name together label this call for ClientsProfiler.
            // The returned handle must be passed to both CallingApi and Done so the profiler can
            // pair the start and the end of this call.
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "FavoritesIsEmpty");
            // The instance Binding wins when it is set, and only a null property falls back to the
            // factory-wide binding. Because the property is read on every call, changing it
            // affects the next call without recreating this object.
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            // With Url null, the address is BaseUrl with the service name appended directly and no
            // separator inserted, so BaseUrl must already end with one. For example, a base ending
            // in "/svc/" yields "/svc/CellPhoneService". A non-null Url replaces the whole
            // address.
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            // A new WCF client is built for each call rather than cached. This construction, like
            // the profiler and address setup above it, sits outside the try, so an exception here
            // skips the error log, the timing log, Done and CloseProxy.
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    // Taken just before the try so that the elapsed time logged in finally covers the full
		    // remote round trip, including calls that fail.
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "FavoritesIsEmpty" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                // A null callback and null state mean nothing is notified on completion; the
                // method relies on the End call below to wait for the reply.
                IAsyncResult result = client.BeginFavoritesIsEmpty ( userContext , null , null );
				// End blocks the calling thread until the reply arrives, which makes the wrapper
				// synchronous. A fault raised by the service surfaces here and goes to the catch.
				// The return value is computed before finally runs, so logging and closing happen
				// after the result is in hand.
				return client.EndFavoritesIsEmpty ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        // LogError receives the exception object itself, so its details reach the log
		        // before it propagates.
		        log.LogError(null, e, "[CLIENT] [" + "FavoritesIsEmpty" + "] error calling");
			    // A bare throw rethrows the same exception with its original stack trace, so
			    // callers see the service or channel error rather than a wrapped one.
			    throw;
		    } 
		    finally 
		    {
		        // Runs on success and on failure alike. Elapsed seconds are rounded to two
		        // decimals with Math.Round's default to-even midpoint rule: 1.2345 s logs as
		        // "1.23s", and 0.125 s logs as "0.12s".
		        log.LogDebug(null, "[CLIENT] [" + "FavoritesIsEmpty" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				// Closes the profiler entry opened by CallingApi, on the error path as well as on
				// success.
				ClientsProfiler.Done(apiCallData);
		        // Closing in finally releases the per-call proxy whether End returned or threw,
		        // since no other code holds a reference to this client.
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Sends the entity type name, the entity id and the target folder id to the service's
        /// MoveToFolder, in that order. No null or format check is done here; the strings go to the
        /// service exactly as given.
        /// </summary>
        public virtual void MoveToFolder ( AbstractUserContext userContext , String entityTypeName , String entityId , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "MoveToFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "MoveToFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginMoveToFolder ( userContext , entityTypeName , entityId , folderId , null , null );
				// For void operations End still has to be called, because it is where the wrapper
				// waits for completion and where a service fault is raised as an exception.
				client.EndMoveToFolder ( result ) ;
    			// The explicit return leaves the try, and finally still runs before control
    			// reaches the caller.
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "MoveToFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "MoveToFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Passes only the folder id with the user context. As with the other void wrappers,
        /// success is signalled solely by returning without an exception.
        /// </summary>
        public virtual void EnablePermissionInheritance ( AbstractUserContext userContext , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "EnablePermissionInheritance");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "EnablePermissionInheritance" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                // Begin returns as soon as the request is dispatched. The IAsyncResult is the only
                // link to the pending call and is consumed by End on the next line.
                IAsyncResult result = client.BeginEnablePermissionInheritance ( userContext , folderId , null , null );
				client.EndEnablePermissionInheritance ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "EnablePermissionInheritance" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "EnablePermissionInheritance" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Takes the same single folder id argument as the enable wrapper. Calling the two one
        /// after the other issues two independent round trips, each with its own client and its own
        /// profiler entry.
        /// </summary>
        public virtual void DisablePermissionInheritance ( AbstractUserContext userContext , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "DisablePermissionInheritance");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "DisablePermissionInheritance" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginDisablePermissionInheritance ( userContext , folderId , null , null );
				client.EndDisablePermissionInheritance ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        // The error log names the operation, so when several wrappers fail in sequence
		        // each entry can be traced back to its own call.
		        log.LogError(null, e, "[CLIENT] [" + "DisablePermissionInheritance" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "DisablePermissionInheritance" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Returns the FolderViewData the service produces for the given account id and action
        /// types. The actionTypes array is handed to the WCF client as is, and an empty or null
        /// array is not replaced locally.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount ( AbstractUserContext userContext , String accountId , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetDefaultFolderViewDataForAccount");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "GetDefaultFolderViewDataForAccount" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                // Five arguments: the three call values, followed by the null callback and null
                // state that every Begin method here takes last.
                IAsyncResult result = client.BeginGetDefaultFolderViewDataForAccount ( userContext , accountId , actionTypes , null , null );
				return client.EndGetDefaultFolderViewDataForAccount ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "GetDefaultFolderViewDataForAccount" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "GetDefaultFolderViewDataForAccount" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Has the same shape as the account variant but no account id; only the user context and
        /// the action types reach the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData ( AbstractUserContext userContext , TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyDefaultFolderViewData");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "GetMyDefaultFolderViewData" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginGetMyDefaultFolderViewData ( userContext , actionTypes , null , null );
				// The FolderViewData from the service, including a null one, goes back to the
				// caller unchanged, since nothing here checks the result.
				return client.EndGetMyDefaultFolderViewData ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "GetMyDefaultFolderViewData" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "GetMyDefaultFolderViewData" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Returns the folder id string produced by the service for the account, with no parsing or
        /// null check applied before it is returned.
        /// </summary>
        public virtual String GetDefaultFolderIDForAccount ( AbstractUserContext userContext , String accountId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetDefaultFolderIDForAccount");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "GetDefaultFolderIDForAccount" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginGetDefaultFolderIDForAccount ( userContext , accountId , null , null );
				return client.EndGetDefaultFolderIDForAccount ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "GetDefaultFolderIDForAccount" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        // Duration is measured with DateUtilities.Now at both ends, so the figure depends
		        // on that clock rather than on a dedicated timer.
		        log.LogDebug(null, "[CLIENT] [" + "GetDefaultFolderIDForAccount" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// The account-free counterpart of GetDefaultFolderIDForAccount: only the user context is
        /// sent, and the service's string is returned unchanged.
        /// </summary>
        public virtual String GetMyDefaultFolderID ( AbstractUserContext userContext )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyDefaultFolderID");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "GetMyDefaultFolderID" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginGetMyDefaultFolderID ( userContext , null , null );
				return client.EndGetMyDefaultFolderID ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "GetMyDefaultFolderID" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "GetMyDefaultFolderID" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Sends the user context and account id, and returns the service's string as is.
        /// </summary>
        public virtual String GetHomeFolderIDForAccount ( AbstractUserContext userContext , String accountId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetHomeFolderIDForAccount");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "GetHomeFolderIDForAccount" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginGetHomeFolderIDForAccount ( userContext , accountId , null , null );
				return client.EndGetHomeFolderIDForAccount ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "GetHomeFolderIDForAccount" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "GetHomeFolderIDForAccount" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Takes only the user context. Each call opens and closes its own client, so repeated
        /// calls pay the setup cost every time.
        /// </summary>
        public virtual String GetMyHomeFolderID ( AbstractUserContext userContext )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetMyHomeFolderID");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "GetMyHomeFolderID" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginGetMyHomeFolderID ( userContext , null , null );
				return client.EndGetMyHomeFolderID ( result ) ;
    		} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "GetMyHomeFolderID" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "GetMyHomeFolderID" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Sends the folder id to the service's SetMyDefaultFolder. Nothing is returned or cached
        /// locally, so a following GetMyDefaultFolderID call goes back to the service.
        /// </summary>
        public virtual void SetMyDefaultFolder ( AbstractUserContext userContext , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetMyDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            // Binding and address are resolved afresh here, as in every wrapper, so each setter
            // honours the current Binding and Url.
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "SetMyDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginSetMyDefaultFolder ( userContext , folderId , null , null );
				client.EndSetMyDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "SetMyDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "SetMyDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Argument order matters: the account id comes before the folder id. Both are plain
        /// strings, so swapping them still compiles but sends the wrong values.
        /// </summary>
        public virtual void SetAccountDefaultFolder ( AbstractUserContext userContext , String accountId , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetAccountDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "SetAccountDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginSetAccountDefaultFolder ( userContext , accountId , folderId , null , null );
				client.EndSetAccountDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "SetAccountDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "SetAccountDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Has the same shape as the account setter, with a group id in first position. The two ids
        /// are passed to BeginSetGroupDefaultFolder in declaration order.
        /// </summary>
        public virtual void SetGroupDefaultFolder ( AbstractUserContext userContext , String groupId , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetGroupDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "SetGroupDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginSetGroupDefaultFolder ( userContext , groupId , folderId , null , null );
				client.EndSetGroupDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "SetGroupDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "SetGroupDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Takes a folder id only, with no account or group argument to scope it.
        /// </summary>
        public virtual void SetPortalDefaultFolder ( AbstractUserContext userContext , String folderId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetPortalDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "SetPortalDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginSetPortalDefaultFolder ( userContext , folderId , null , null );
				client.EndSetPortalDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "SetPortalDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "SetPortalDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Sends just the user context, since this operation needs no folder id.
        /// </summary>
        public virtual void ClearMyDefaultFolder ( AbstractUserContext userContext )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "ClearMyDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "ClearMyDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginClearMyDefaultFolder ( userContext , null , null );
				client.EndClearMyDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "ClearMyDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "ClearMyDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Sends the group id. A failing call is logged under this operation's name and rethrown to
        /// the caller.
        /// </summary>
        public virtual void ClearGroupDefaultFolder ( AbstractUserContext userContext , String groupId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "ClearGroupDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "ClearGroupDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginClearGroupDefaultFolder ( userContext , groupId , null , null );
				client.EndClearGroupDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "ClearGroupDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "ClearGroupDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
        /// <summary>
        /// Sends the account id with the user context. As with every wrapper in this class, the
        /// finally block closes the client and ends the profiler entry even when the service call
        /// throws.
        /// </summary>
        public virtual void ClearAccountDefaultFolder ( AbstractUserContext userContext , String accountId )
        {
            string apiCallData = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "ClearAccountDefaultFolder");
            Binding binding = Binding == null ? ServiceClientFactory.Binding : Binding;
            string url = Url == null ? ServiceClientFactory.BaseUrl + "CellPhoneService" : Url;
            ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new EndpointAddress(url));
		    DateTime startTime = DateUtilities.Now();
		    try 
		    {
				log.LogDebug(null, "[CLIENT] [" + "ClearAccountDefaultFolder" + "] calling");
				ClientsProfiler.CallingApi(apiCallData);
                IAsyncResult result = client.BeginClearAccountDefaultFolder ( userContext , accountId , null , null );
				client.EndClearAccountDefaultFolder ( result ) ;
    			return ;
			} 
		    catch (Exception e)
		    {
		        log.LogError(null, e, "[CLIENT] [" + "ClearAccountDefaultFolder" + "] error calling");
			    throw;
		    } 
		    finally 
		    {
		        log.LogDebug(null, "[CLIENT] [" + "ClearAccountDefaultFolder" + "] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallData);
		        CloseProxy(client);
		    }
        }
    }
}
