/*
 * Wraps each remote permission operation of the scanner service in a blocking call that builds its
 * own channel, times the call, logs it and reports it to the clients profiler. Every method
 * follows the same sequence: register a profiler request, pick the binding and endpoint from the
 * instance's Binding and Url or from the shared service client factory, construct a fresh WCF
 * client, run the Begin/End pair back to back, and then always log the elapsed time, close the
 * profiler request and close the client. Within this file the methods share only the instance's
 * Binding, Url and log members and the CloseClient helper.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Accounts;

namespace Decisions.Tasks.Service.CMDB
{
    
    	public partial class ScannerServiceClient 
    	{
            
            /// <summary>
            /// Removes a group's permission on a folder through the remote RevokeGroupPermission
            /// operation and blocks until the service has answered; nothing is returned, so success
            /// is signalled only by the absence of an exception. The three arguments are forwarded
            /// unchanged, with no null or empty check on this side.
            /// </summary>
            public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String groupId ) 
			{
				// The profiler request is registered before anything else so that its id is
				// available to the finally block, which closes it on both the success and the
				// failure path.
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "RevokeGroupPermission");

                // The binding and URL are resolved on every call rather than cached, so a change
                // to this instance's Binding or Url, or to the factory defaults, takes effect from
                // the next call onward.
                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                // With no Url set, the factory base URL and the service name are concatenated with
                // no separator added, so the base value must already end where the service name
                // belongs.
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                // A new client is built for each call and is closed in the finally block below, so
                // no channel is shared between calls or between threads using this instance.
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                // The start time is taken after the client has been constructed, so the logged
                // duration covers only the remote call and the steps that follow it.
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] calling");
					// CallingApi is placed immediately before the Begin call, so the profiler can
					// separate setup time from time spent waiting on the service.
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // Passing null for both the callback and the state means completion is
                    // observed only through the End call that follows.
                    IAsyncResult result = client.BeginRevokeGroupPermission(userContext, folderId, groupId , null, null);
                  
                    // Under the asynchronous Begin/End pattern, End blocks until the operation
                    // finishes and rethrows any fault the service or channel raised, which is what
                    // makes this method synchronous for its caller.
                    client.EndRevokeGroupPermission(result);
                }
                catch (Exception ex) 
                {
                    // The bare throw rethrows the same exception with its original stack trace, so
                    // callers see the real failure after it has been logged here.
                    log.LogError(null, ex, "[CLIENT] [RevokeGroupPermission] error calling");
                    throw;
                } 
                finally 
                {
                    // Elapsed seconds are rounded to two places with Math.Round's default
                    // midpoint-to-even rule; for example 1.23456 s is logged as "1.23s" and 0.125
                    // s as "0.12s".
                    log.LogDebug(null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					// Done runs in the finally block, so every request registered by CreateApiCall
					// is closed whether the call returned or threw.
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					// The client is closed last, after the timing log and the profiler update, on
					// every path that reaches the try.
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Sets an account's permission on a folder to the given FolderPermission value through
            /// a blocking remote call. It has the same shape as RevokeGroupPermission and adds the
            /// permissionType argument, which is passed through without any local check of its
            /// value.
            /// </summary>
            public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String accountId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType ) 
			{
				// The second argument to CreateApiCall is the operation name, and it must match
				// this method so that profiler entries can be told apart; every method in this
				// class passes its own name.
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetAccountPermission");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                // The endpoint is rebuilt from the resolved URL string on every call, so a
                // malformed Url surfaces here as an exception from the EndpointAddress
                // constructor.
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [SetAccountPermission] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The order of the arguments to Begin follows the service contract: user
                    // context, folder, account, permission, then the callback and the state.
                    IAsyncResult result = client.BeginSetAccountPermission(userContext, folderId, accountId , permissionType , null, null);
                  
                    // Any fault raised while setting the permission surfaces here and passes
                    // through the catch block, which logs it and rethrows it.
                    client.EndSetAccountPermission(result);
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [SetAccountPermission] error calling");
                    // Only the logging is added on failure; no retry or fallback is attempted, so
                    // one failed call is exactly one exception for the caller.
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					// Because CloseClient sits in the finally block, a failed call still releases
					// its channel before the exception leaves the method.
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Sets a group's permission on a folder through a blocking remote call. It mirrors
            /// SetAccountPermission with a group id in place of an account id, and it returns
            /// nothing.
            /// </summary>
            public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String groupId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "SetGroupPermission");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                // As in every method here, the client is typed as the IScannerService interface,
                // so only the contract's Begin/End members are used.
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [SetGroupPermission] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The arguments are group id and permission type, in that order, which matches
                    // the parameter order of this method.
                    IAsyncResult result = client.BeginSetGroupPermission(userContext, folderId, groupId , permissionType , null, null);
                  
                    client.EndSetGroupPermission(result);
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [SetGroupPermission] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					// The client is closed once per call; no reference to it escapes the method.
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Reads the permission that an account holds on a folder. The value returned by the
            /// service is handed to the caller unchanged.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String accountId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAccountPermission");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAccountPermission] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // Begin is called with no callback, so the thread waits in the End call on the
                    // next line instead of being notified.
                    IAsyncResult result = client.BeginGetAccountPermission(userContext, folderId, accountId , null, null);
                    // The result is captured before the return statement so that the finally block
                    // runs after the value is known. Logging, Done and CloseClient therefore all
                    // happen before the caller receives it.
                    var clientResult = client.EndGetAccountPermission(result);
                    // Returning from inside the try is safe with respect to cleanup, because C#
                    // always runs the finally block before control leaves the method.
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAccountPermission] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Same request and cleanup sequence as GetAccountPermission, but it calls the remote
            /// GetAccountEffectivePermission operation. Any difference in the value comes from the
            /// service, not from code here.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String accountId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAccountEffectivePermission");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // Only the Begin/End pair and the profiler and log labels differ from
                    // GetAccountPermission; the folderId and accountId arguments are forwarded in
                    // the same order.
                    IAsyncResult result = client.BeginGetAccountEffectivePermission(userContext, folderId, accountId , null, null);
                    // A failure in End goes to the catch block, and the rethrown exception
                    // replaces the return value.
                    var clientResult = client.EndGetAccountEffectivePermission(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAccountEffectivePermission] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Reads a group's permission on a folder through the remote GetGroupPermission
            /// operation, using the same blocking call, timing and cleanup as the account variant.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String groupId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetGroupPermission");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetGroupPermission] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The user context comes first in every call in this class, so the service
                    // receives the caller's context with each operation.
                    IAsyncResult result = client.BeginGetGroupPermission(userContext, folderId, groupId , null, null);
                    // The FolderPermission value is taken as it arrives from End, with no mapping
                    // or default applied.
                    var clientResult = client.EndGetGroupPermission(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetGroupPermission] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Calls the remote GetGroupEffectivePermission operation and returns its value
            /// unchanged, following the same steps as GetGroupPermission.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , System.String groupId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetGroupEffectivePermission");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // Apart from the operation pair, this call and the one in GetGroupPermission
                    // take identical arguments.
                    IAsyncResult result = client.BeginGetGroupEffectivePermission(userContext, folderId, groupId , null, null);
                    var clientResult = client.EndGetGroupEffectivePermission(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetGroupEffectivePermission] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Lists the accounts that the service reports for a folder and a permission value, and
            /// returns them as an Account array.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permission ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllUsersWithAccess");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The permission argument is forwarded as a filter to the service; no
                    // filtering happens on this side.
                    IAsyncResult result = client.BeginGetAllUsersWithAccess(userContext, folderId, permission , null, null);
                    var clientResult = client.EndGetAllUsersWithAccess(result);
                    // The array from End is returned as it is. No null or empty check is made
                    // here, so whatever the service sends back is what the caller receives.
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllUsersWithAccess] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Same query as GetAllUsersWithAccess, but the remote operation returns account id
            /// strings rather than Account objects.
            /// </summary>
            public virtual System.String[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permission ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllUsersIDsWithAccess");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The arguments are identical to those of GetAllUsersWithAccess; only the
                    // operation pair differs.
                    IAsyncResult result = client.BeginGetAllUsersIDsWithAccess(userContext, folderId, permission , null, null);
                    var clientResult = client.EndGetAllUsersIDsWithAccess(result);
                    // The string array is passed straight through, so callers that need Account
                    // objects must use the other variant.
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Calls the remote GetAllEffectiveUsersWithAccess operation with a folder and a
            /// permission value, and returns the Account array it produces.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permission ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllEffectiveUsersWithAccess");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The three arguments are forwarded in the same order as in
                    // GetAllUsersWithAccess.
                    IAsyncResult result = client.BeginGetAllEffectiveUsersWithAccess(userContext, folderId, permission , null, null);
                    var clientResult = client.EndGetAllEffectiveUsersWithAccess(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    // The error log label carries this method's name, so a failure can be traced
                    // back to this operation.
                    log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Id-only counterpart of GetAllEffectiveUsersWithAccess; it returns the strings
            /// produced by the remote operation.
            /// </summary>
            public virtual System.String[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permission ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllEffectiveUsersIDsWithAccess");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The permission filter is passed through unchanged, just as in the
                    // Account-returning variant.
                    IAsyncResult result = client.BeginGetAllEffectiveUsersIDsWithAccess(userContext, folderId, permission , null, null);
                    var clientResult = client.EndGetAllEffectiveUsersIDsWithAccess(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Takes only a user context and a folder id, with no permission filter, and returns
            /// the Account array from the remote GetAllEffectiveUsers operation.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllEffectiveUsers");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // With only two service arguments, the callback and state nulls follow
                    // folderId directly.
                    IAsyncResult result = client.BeginGetAllEffectiveUsers(userContext, folderId, null, null);
                    var clientResult = client.EndGetAllEffectiveUsers(result);
                    // The array is returned unchanged after the finally block has logged, closed
                    // the profiler request and closed the client.
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsers] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Id-only counterpart of GetAllEffectiveUsers, taking the same two arguments and
            /// returning strings.
            /// </summary>
            public virtual System.String[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllEffectiveUsersIDs");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The two-argument shape matches GetAllEffectiveUsers, so the two methods can
                    // be swapped by a caller that only needs ids.
                    IAsyncResult result = client.BeginGetAllEffectiveUsersIDs(userContext, folderId, null, null);
                    var clientResult = client.EndGetAllEffectiveUsersIDs(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Lists the groups that the service reports for a folder and a permission value, and
            /// returns them as a Group array.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permission ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllGroupsWithAccess");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The permission value goes to the service as a filter; the returned groups
                    // are not checked against it here.
                    IAsyncResult result = client.BeginGetAllGroupsWithAccess(userContext, folderId, permission , null, null);
                    var clientResult = client.EndGetAllGroupsWithAccess(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccess] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Id-only counterpart of GetAllGroupsWithAccess, with the same arguments and a string
            /// array as its result.
            /// </summary>
            public virtual System.String[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId , TorveNor.ServiceLayer.Services.Folder.FolderPermission permission ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllGroupsIDsWithAccess");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // The arguments mirror those of GetAllGroupsWithAccess exactly.
                    IAsyncResult result = client.BeginGetAllGroupsIDsWithAccess(userContext, folderId, permission , null, null);
                    var clientResult = client.EndGetAllGroupsIDsWithAccess(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Takes no permission filter and returns the Group array that the remote GetAllGroups
            /// operation gives for the folder.
            /// </summary>
            public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllGroups");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroups] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    // Only the user context and the folder id are sent, so any selection of groups
                    // is decided by the service.
                    IAsyncResult result = client.BeginGetAllGroups(userContext, folderId, null, null);
                    var clientResult = client.EndGetAllGroups(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllGroups] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
            /// <summary>
            /// Id-only counterpart of GetAllGroups, returning the strings produced by the remote
            /// operation without any change.
            /// </summary>
            public virtual System.String[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId ) 
			{
				string profilerRequestID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAllGroupsIDs");

                System.ServiceModel.Channels.Binding binding;
                if (this.Binding == null)
                    binding = TorveNor.SL.ServiceClientFactory.Binding;
                else
                    binding = this.Binding;

                string url;
                if (this.Url == null)
                    url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService";
                else
                    url = Url;

                IScannerService client;
                client = new ScannerServiceWCFClient(binding, new EndpointAddress(url));
                DateTime startTime = DateUtilities.Now();

                try 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] calling");
					TorveNor.ClientsProfiler.CallingApi(profilerRequestID);
                    IAsyncResult result = client.BeginGetAllGroupsIDs(userContext, folderId, null, null);
                    // End blocks until the id list arrives; on failure the exception is logged and
                    // rethrown, and the finally block still closes the profiler request and the
                    // client.
                    var clientResult = client.EndGetAllGroupsIDs(result);
                    return clientResult;
                }
                catch (Exception ex) 
                {
                    log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDs] error calling");
                    throw;
                } 
                finally 
                {
                    log.LogDebug(null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
					TorveNor.ClientsProfiler.Done(profilerRequestID);
					CloseClient(client);
				}
				

			}
            
		}
    
}
