/*
 * Exposes the folder-permission operations of the IHL7InterfaceService contract as blocking calls,
 * each running over its own newly built WCF client. Every method runs the same sequence. It
 * registers the call with ClientsProfiler and resolves the binding and endpoint from the
 * instance's Binding and Url, or from the shared ServiceClientFactory defaults. It then logs,
 * marks the call as started, and waits on the Begin/End pair. In a finally block it logs the
 * elapsed seconds, hands the client to CloseClient and marks the profiler entry done. Failures are
 * logged and rethrown unchanged. Between calls nothing is kept except the Binding, Url and log
 * members, which are read afresh each time.
 */
using System;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        #region RevokeGroupPermission Methods
        /// <summary>
        /// Sends userContext, folderId and groupId to the service's revoke operation. There is no
        /// return value: the only sign of success is that EndRevokeGroupPermission returns without
        /// throwing. The group and folder identifiers are passed exactly as given, with no null or
        /// empty check on this side.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
            // The interface name and operation name identify the profiler entry. The returned id
            // is the handle that CallingApi and Done use later, so all three calls must use this
            // same value.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "RevokeGroupPermission" );
            // Binding is read on every call rather than cached. If the property is set after
            // construction, the next call uses it. While it stays null, the factory's shared
            // binding applies.
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // When Url is null, the service name is appended to BaseUrl with no separator
            // inserted. A base of "svc/" gives "svc/HL7InterfaceService", so the base must already
            // end with its separator. A non-null Url is used verbatim, without the service name
            // added.
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            // A new client is built for every call, so no channel is shared between calls or
            // threads. This happens before the try block, so an exception while building the
            // endpoint (for example, a malformed url string) escapes without the error log, the
            // END timing line or the profiler's Done.
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            // The start time is taken after the client exists. The elapsed figure logged in
            // finally therefore covers logging, profiler marking and the remote round trip, but
            // not client construction.
            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [RevokeGroupPermission] calling");
                // The call is marked as started only once inside the try block. From here on, the
                // finally block is certain to run and close the entry with Done.
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                // Both the callback and the state argument are null, and End is called right away.
                // End blocks the current thread until the operation completes, so this method is
                // synchronous even though it uses the asynchronous pair.
                IAsyncResult ar = client.BeginRevokeGroupPermission(userContext,folderId,groupId,null,null);
                client.EndRevokeGroupPermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [RevokeGroupPermission] error calling");
            
                // A bare throw rethrows the caught exception with its original stack trace.
                // Callers therefore see the same exception type and origin that
                // EndRevokeGroupPermission raised, after it has been logged here.
                throw;
            }
            finally
            {
                // The elapsed time is rounded to two decimals before it is concatenated. A span of
                // 1.23456 seconds is logged as "1.23s". This line runs on both the success and the
                // failure path.
                this.log.LogDebug((object)null, "[CLIENT] [RevokeGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                // Because this runs in finally, the client built for this call reaches CloseClient
                // whether the remote operation returned or threw.
                CloseClient(client);
                // Done comes after CloseClient, so the profiler entry stays open until the client
                // has been handed off. It is reached only if CloseClient returns normally.
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // RevokeGroupPermission method
        #region SetAccountPermission Methods
        /// <summary>
        /// Forwards permissionType to the service for one account on one folder. The enum value is
        /// not checked here, so any FolderPermission value, including an integer cast that matches
        /// no named member, reaches the service as it is.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "SetAccountPermission" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                // The argument order (userContext, folderId, accountId, permissionType) must match
                // the Begin signature of the contract. Swapping the two string identifiers would
                // still compile and would apply the permission to the wrong folder or account.
                IAsyncResult ar = client.BeginSetAccountPermission(userContext,folderId,accountId,permissionType,null,null);
                client.EndSetAccountPermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [SetAccountPermission] error calling");
            
                // Rethrowing after the log means the caller decides how to handle the failure.
                // Nothing is retried and no default result is substituted.
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [SetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // SetAccountPermission method
        #region SetGroupPermission Methods
        /// <summary>
        /// The group counterpart of SetAccountPermission. The only difference is that groupId takes
        /// the place of accountId in the forwarded arguments. Like the other setters, it returns
        /// nothing and reports failure only through the rethrown exception.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "SetGroupPermission" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                // The null callback and null state mean no completion handler runs. The result is
                // collected solely by the EndSetGroupPermission call on the next line.
                IAsyncResult ar = client.BeginSetGroupPermission(userContext,folderId,groupId,permissionType,null,null);
                client.EndSetGroupPermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [SetGroupPermission] error calling");
            
                throw;
            }
            finally
            {
                // The END line is written even when the call threw. For a failed call, the log
                // shows the error entry followed by this timing line.
                this.log.LogDebug((object)null, "[CLIENT] [SetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // SetGroupPermission method
        #region GetAccountPermission Methods
        /// <summary>
        /// Returns the FolderPermission stored for one account on one folder, exactly as
        /// EndGetAccountPermission delivers it. This method does no mapping or defaulting of the
        /// value.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAccountPermission" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAccountPermission(userContext,folderId,accountId,null,null);
                // The value is produced by EndGetAccountPermission before the finally block runs.
                // The END log, CloseClient and Done all happen after the result is in hand, and
                // only then does the value reach the caller.
                return client.EndGetAccountPermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAccountPermission] error calling");
            
                throw;
            }
            finally
            {
                // The elapsed time here includes the wait inside EndGetAccountPermission. A slow
                // service shows up as a large number on this line, not on the "calling" line.
                this.log.LogDebug((object)null, "[CLIENT] [GetAccountPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAccountPermission method
        #region GetAccountEffectivePermission Methods
        /// <summary>
        /// Takes the same arguments as GetAccountPermission and returns the same enum type. On this
        /// side, the only difference is which service operation is invoked, so the rules that
        /// separate an effective permission from a stored one are decided entirely by the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAccountEffectivePermission" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAccountEffectivePermission(userContext,folderId,accountId,null,null);
                // As in every getter here, the result is returned directly from within the try
                // block. Any exception raised by End goes to the catch block, and no value is
                // returned in that case.
                return client.EndGetAccountEffectivePermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAccountEffectivePermission] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAccountEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAccountEffectivePermission method
        #region GetGroupPermission Methods
        /// <summary>
        /// Returns the FolderPermission held by one group on one folder. The flow mirrors
        /// GetAccountPermission, with groupId forwarded in place of accountId.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetGroupPermission" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetGroupPermission(userContext,folderId,groupId,null,null);
                // If the service fails, EndGetGroupPermission throws here. The catch block logs
                // the failure and rethrows it, so the caller never receives a fallback permission
                // value.
                return client.EndGetGroupPermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetGroupPermission] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetGroupPermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetGroupPermission method
        #region GetGroupEffectivePermission Methods
        /// <summary>
        /// The group form of the effective-permission lookup. It forwards userContext, folderId and
        /// groupId and returns whatever FolderPermission the service's effective-permission
        /// operation reports for that group.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetGroupEffectivePermission" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetGroupEffectivePermission(userContext,folderId,groupId,null,null);
                // The client is closed in finally after this value has been read, so the returned
                // enum does not depend on the client staying open.
                return client.EndGetGroupEffectivePermission(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetGroupEffectivePermission] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetGroupEffectivePermission] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetGroupEffectivePermission method
        #region GetAllUsersWithAccess Methods
        /// <summary>
        /// Asks the service for the accounts on folderId that match the given permission and
        /// returns the Account array as received. The array is returned directly without a null
        /// check, so a null or empty result from the service reaches the caller unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllUsersWithAccess" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllUsersWithAccess(userContext,folderId,permission,null,null);
                // The array comes straight from EndGetAllUsersWithAccess. This method builds no
                // collection of its own, and an empty folder yields whatever the service sends for
                // it.
                return client.EndGetAllUsersWithAccess(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllUsersWithAccess] error calling");
            
                throw;
            }
            finally
            {
                // The END line reports time only, not the size of the returned array. Comparing
                // result counts with timings needs logging elsewhere.
                this.log.LogDebug((object)null, "[CLIENT] [GetAllUsersWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllUsersWithAccess method
        #region GetAllUsersIDsWithAccess Methods
        /// <summary>
        /// Same arguments as GetAllUsersWithAccess, but it calls the operation that returns account
        /// identifiers as strings instead of full Account objects. The string array is passed back
        /// as received.
        /// </summary>
        public virtual string[] GetAllUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllUsersIDsWithAccess" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllUsersIDsWithAccess(userContext,folderId,permission,null,null);
                // The identifiers are returned in whatever order and form the service provides. No
                // sorting or duplicate removal happens here.
                return client.EndGetAllUsersIDsWithAccess(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllUsersIDsWithAccess] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllUsersIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllUsersIDsWithAccess method
        #region GetAllEffectiveUsersWithAccess Methods
        /// <summary>
        /// Like GetAllUsersWithAccess, it filters by folderId and permission, but it calls the
        /// service's effective-access operation. Which accounts count as effective is determined by
        /// the service, not by this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersWithAccess" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllEffectiveUsersWithAccess(userContext,folderId,permission,null,null);
                // Any exception from EndGetAllEffectiveUsersWithAccess interrupts the return.
                // Control passes to the catch block, and the finally block still closes the client
                // and ends the profiler entry.
                return client.EndGetAllEffectiveUsersWithAccess(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersWithAccess] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllEffectiveUsersWithAccess method
        #region GetAllEffectiveUsersIDsWithAccess Methods
        /// <summary>
        /// The identifier-only form of GetAllEffectiveUsersWithAccess. It forwards the same three
        /// arguments and returns the service's string array without conversion.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersIDsWithAccess" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllEffectiveUsersIDsWithAccess(userContext,folderId,permission,null,null);
                // Begin and End run back to back on the same client instance. A client from one
                // call is never reused by another method, because each method builds and closes
                // its own.
                return client.EndGetAllEffectiveUsersIDsWithAccess(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllEffectiveUsersIDsWithAccess method
        #region GetAllEffectiveUsers Methods
        /// <summary>
        /// Takes no permission argument, so it cannot narrow results by permission level. It
        /// forwards only userContext and folderId and returns the Account array that the service's
        /// effective-users operation produces for that folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsers(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllEffectiveUsers" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsers] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllEffectiveUsers(userContext,folderId,null,null);
                // The Begin call for this operation takes two fewer arguments than the
                // permission-filtered variants: just the user context and the folder identifier,
                // followed by the null callback and state.
                return client.EndGetAllEffectiveUsers(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsers] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsers] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllEffectiveUsers method
        #region GetAllEffectiveUsersIDs Methods
        /// <summary>
        /// The identifier-only form of GetAllEffectiveUsers. It returns a string array for
        /// folderId, with no permission filter forwarded.
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllEffectiveUsersIDs" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDs] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllEffectiveUsersIDs(userContext,folderId,null,null);
                // The returned string array is not checked here, so callers must handle a null or
                // empty result themselves.
                return client.EndGetAllEffectiveUsersIDs(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllEffectiveUsersIDs] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllEffectiveUsersIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllEffectiveUsersIDs method
        #region GetAllGroupsWithAccess Methods
        /// <summary>
        /// Returns the Group objects that the service reports for folderId at the given permission
        /// level. This is the group counterpart of GetAllUsersWithAccess, with the same argument
        /// order and the same pass-through of the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllGroupsWithAccess" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllGroupsWithAccess(userContext,folderId,permission,null,null);
                // The Group array from EndGetAllGroupsWithAccess is returned as is. The finally
                // block then runs before the caller receives it.
                return client.EndGetAllGroupsWithAccess(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllGroupsWithAccess] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroupsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllGroupsWithAccess method
        #region GetAllGroupsIDsWithAccess Methods
        /// <summary>
        /// Same arguments as GetAllGroupsWithAccess, but it calls the operation that returns group
        /// identifiers as strings. The array is returned as received.
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllGroupsIDsWithAccess" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllGroupsIDsWithAccess(userContext,folderId,permission,null,null);
                // As with the other identifier lookups, no ordering or duplicate removal is
                // applied to the strings returned by the service.
                return client.EndGetAllGroupsIDsWithAccess(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllGroupsIDsWithAccess] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDsWithAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllGroupsIDsWithAccess method
        #region GetAllGroups Methods
        /// <summary>
        /// Takes only userContext and folderId and returns the service's Group array for that
        /// folder. Unlike GetAllGroupsWithAccess, it forwards no permission filter.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroups(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllGroups" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroups] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllGroups(userContext,folderId,null,null);
                // The two-argument Begin form matches the other unfiltered lookups. Only the
                // context and folder reach the service.
                return client.EndGetAllGroups(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllGroups] error calling");
            
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroups] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllGroups method
        #region GetAllGroupsIDs Methods
        /// <summary>
        /// The identifier-only form of GetAllGroups. It returns the string array that the service
        /// produces for folderId, without conversion or a null check.
        /// </summary>
        public virtual string[] GetAllGroupsIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall( "WelriFen.IHL7InterfaceService", "GetAllGroupsIDs" );
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            WelriFen.IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime dt = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDs] calling");
                TorveNor.ClientsProfiler.CallingApi( apiCallId);
                IAsyncResult ar = client.BeginGetAllGroupsIDs(userContext,folderId,null,null);
                // The result is returned from inside try, so the END timing line, CloseClient and
                // Done in the finally block all run after the identifiers have been received.
                return client.EndGetAllGroupsIDs(ar);
            }
            catch(Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAllGroupsIDs] error calling");
            
                throw;
            }
            finally
            {
                // This timing line is written on both paths, so every call leaves a matching END
                // entry in the log, whatever the outcome of the remote operation.
                this.log.LogDebug((object)null, "[CLIENT] [GetAllGroupsIDs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done( apiCallId );
            }
        }
        #endregion // GetAllGroupsIDs method
    }
}
