/*
 * Wraps the remote rack service contract in blocking, instrumented calls. Each public method picks
 * a binding and endpoint address, builds a fresh RackServiceWCFClient, and runs one Begin/End
 * pair; the End call waits for the reply. The class's Binding and Url members are read again on
 * every call and fall back to the shared ServiceClientFactory settings when null, so changing them
 * affects only later calls. Around the remote call each method registers a ClientsProfiler entry
 * and writes debug and error log lines. A finally block then logs elapsed seconds, completes the
 * profiler entry and hands the client to CloseClient, while failures are logged and rethrown
 * unchanged to the caller.
 */
using Decisions.Tasks.Service.CMDB;
using Decisions.Tasks.Service;
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Organization;
using TorveNor.Design.Flow;
using System.CodeDom.Compiler;

#pragma warning disable 1591

namespace Decisions.Tasks.Service.CMDB
{
    public partial class RackServiceClient
    {
        
        /// <summary>
        /// Returns the Boolean that EndFavoritesIsEmpty yields for the given userContext, which is
        /// forwarded with no null check here. The method is virtual, so a subclass can replace the
        /// whole call path, including logging and profiling.
        /// </summary>
        public virtual System.Boolean FavoritesIsEmpty(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string ProfilerID;

            // The profiler entry is keyed by the contract name and the operation name as literal
            // strings. They are not derived from the method, so renaming either side means editing
            // these literals and the log messages by hand. The entry is created before the try
            // block, so an exception thrown here or while building the client is neither logged by
            // the catch nor closed with Done.
            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "FavoritesIsEmpty");

            System.ServiceModel.Channels.Binding chosenBinding;
            // Binding is read again on every call. A null value selects the factory-wide binding,
            // so an instance-level Binding assigned later is used from the next call on, with
            // nothing to rebuild.
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                // The literal "RackService" is appended to BaseUrl by plain concatenation, which
                // adds no separator, so the address depends on how BaseUrl ends. Concatenating a
                // null BaseUrl still yields "RackService", so chosenUrl is never null past this
                // branch.
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            // A new WCF client is built for this single call and is not stored on the instance; it
            // reaches CloseClient in the finally block on both the success and failure paths.
            // EndpointAddress parses chosenUrl as a URI, so a malformed Url fails here, before the
            // try block and its error logging.
            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            // The timer starts only after the client is built, so the logged duration covers
            // logging, profiling and the remote round trip, but not binding or endpoint setup.
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling", new System.Object[]{});

               // CallingApi is signalled just before the request goes out and pairs with Done in
               // the finally block for the same ProfilerID.
               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // Both the callback and the state object are null, so nothing is notified on
               // completion. The call becomes blocking because the End method is called straight
               // away, and under the Begin/End pattern that waits for the operation to finish and
               // raises any fault as an exception.
               System.IAsyncResult result = client.BeginFavoritesIsEmpty(userContext, null, null);
               // The Boolean is evaluated before the finally block runs, so the client is closed
               // only after EndFavoritesIsEmpty has produced its result.
               return client.EndFavoritesIsEmpty(result);
            }
            catch(Exception ex)
            {
              // Every exception type is caught, including faults raised by the End call. The
              // exception object is attached to the error entry, and that entry is written before
              // the finally block logs the END line.
              log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
              // A bare throw rethrows the same exception with its original stack trace, so callers
              // see the channel or service failure itself rather than a wrapper.
              throw;
            }
            finally
            {
                // Runs on success and on failure. Elapsed seconds are rounded to two decimals by
                // Math.Round's default to-even rule, so 1.2345 s logs as 1.23 and an exact
                // midpoint such as 0.125 s logs as 0.12.
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                // Done closes the entry opened by CreateApiCall. It follows the END log line and
                // comes before CloseClient.
                TorveNor.ClientsProfiler.Done(ProfilerID);
                // The client is released last, after timing and profiling have been recorded.
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends entityTypeName, entityId and folderId to the MoveToFolder operation and returns
        /// nothing, so the only sign of success is that no exception arrives.
        /// </summary>
        public virtual void MoveToFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityTypeName, System.String entityId, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "MoveToFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            // As in every wrapper here, the client lives for this one call only; moving several
            // entities therefore builds one client per move.
            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [MoveToFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // The three string arguments are positional and share one type, so swapping any two
               // still compiles. Their order must match BeginMoveToFolder's parameters, and none
               // of them is checked for null or empty here.
               System.IAsyncResult result = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
               // A void operation still needs its End call: it blocks until completion and is
               // where a remote fault is raised.
               client.EndMoveToFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
              // The error log line names MoveToFolder, but not which entity or folder failed; only
              // the attached exception carries further detail.
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Forwards one folderId to EnablePermissionInheritance. The method has the same shape as
        /// DisablePermissionInheritance below and differs only in the operation called and the
        /// literal names used for profiling and logging.
        /// </summary>
        public virtual void EnablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "EnablePermissionInheritance");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                // Same fallback as elsewhere: a null Url becomes BaseUrl plus "RackService",
                // worked out fresh for this call.
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
               // EndEnablePermissionInheritance returns nothing, but it must still be called so
               // the method waits for the service and sees its faults.
               client.EndEnablePermissionInheritance(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
              // Rethrown unchanged, so a caller that toggles inheritance learns of failure only
              // through this exception.
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Counterpart of EnablePermissionInheritance, with the same folderId argument but its own
        /// client and its own profiler entry named DisablePermissionInheritance.
        /// </summary>
        public virtual void DisablePermissionInheritance(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "DisablePermissionInheritance");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            // No client object is reused even when Enable and Disable are called back to back on
            // the same instance.
            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               // The operation name in brackets in this line and in the END line lets the start
               // and end of one call be matched in the log.
               log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
               // Blocks until the service completes the operation. A failure surfaces here and
               // passes through the catch block below.
               client.EndDisablePermissionInheritance(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Returns the FolderViewData produced by EndGetDefaultFolderViewDataForAccount for
        /// accountId. The actionTypes array is passed on unchanged by this method, and a null or
        /// empty array is not rejected here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetDefaultFolderViewDataForAccount");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            // The binding and URL chosen above are fixed for this client; a change to Binding or
            // Url during the call does not affect it.
            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // accountId comes before actionTypes, matching the Begin signature. The End call's
               // result is returned only after the finally block has logged, profiled and closed
               // the client.
               System.IAsyncResult result = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
               return client.EndGetDefaultFolderViewDataForAccount(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
              // The caller receives the original exception, not a null FolderViewData.
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Like GetDefaultFolderViewDataForAccount, but it takes no accountId, so the request
        /// carries only userContext and actionTypes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetMyDefaultFolderViewData");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            // A separate client is built here even when the account variant was just called.
            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
               // Returns whatever EndGetMyDefaultFolderViewData produces, with no check on the
               // result in this method.
               return client.EndGetMyDefaultFolderViewData(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                // Closing happens after the return value has been taken from the End call, so the
                // result is already in hand.
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Returns the folder ID string from EndGetDefaultFolderIDForAccount for accountId. This
        /// method does not turn a null or empty result into an error, so callers must handle both.
        /// </summary>
        public virtual System.String GetDefaultFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetDefaultFolderIDForAccount");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // accountId is forwarded as given; no validation happens on the client side.
               System.IAsyncResult result = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
               return client.EndGetDefaultFolderIDForAccount(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
              // A rethrown exception means no ID is returned at all, rather than a placeholder
              // value.
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends only userContext and returns the string from EndGetMyDefaultFolderID unaltered.
        /// </summary>
        public virtual System.String GetMyDefaultFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetMyDefaultFolderID");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            // The client is used for this single request only.
            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginGetMyDefaultFolderID(userContext, null, null);
               // The string is returned to the caller after the finally block completes.
               return client.EndGetMyDefaultFolderID(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Same flow as GetDefaultFolderIDForAccount but calls the home-folder operation. Both take
        /// accountId and return a string, so mixing them up compiles without complaint.
        /// </summary>
        public virtual System.String GetHomeFolderIDForAccount(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetHomeFolderIDForAccount");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
               // The string from EndGetHomeFolderIDForAccount is returned as is.
               return client.EndGetHomeFolderIDForAccount(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Takes only userContext and returns the string from EndGetMyHomeFolderID, following the
        /// same path as GetMyDefaultFolderID.
        /// </summary>
        public virtual System.String GetMyHomeFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "GetMyHomeFolderID");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginGetMyHomeFolderID(userContext, null, null);
               // If the End call throws, nothing is returned and the catch block logs the failure
               // before rethrowing it.
               return client.EndGetMyHomeFolderID(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends folderId to SetMyDefaultFolder and returns nothing. Clearing is not done through
        /// this method with a null folderId; ClearMyDefaultFolder below calls its own operation.
        /// </summary>
        public virtual void SetMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetMyDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // folderId is forwarded with no check for null or empty.
               System.IAsyncResult result = client.BeginSetMyDefaultFolder(userContext, folderId, null, null);
               // Completion is confirmed only by this End call returning without an exception.
               client.EndSetMyDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends accountId and then folderId. Both are strings, so their order is enforced only by
        /// matching the Begin signature.
        /// </summary>
        public virtual void SetAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetAccountDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // Argument order here is accountId, folderId; swapping them would still compile.
               System.IAsyncResult result = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
               client.EndSetAccountDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
              // The rethrown exception leaves no return value to inspect, since the method is
              // void.
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends groupId and then folderId to SetGroupDefaultFolder, with the same positional
        /// caution as the account variant.
        /// </summary>
        public virtual void SetGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetGroupDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // groupId precedes folderId, and neither is checked on the client side.
               System.IAsyncResult result = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
               client.EndSetGroupDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
              // Rethrown after logging, so the caller decides whether the group setting should be
              // retried.
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Takes only folderId besides userContext; no account or group identifier is part of this
        /// request.
        /// </summary>
        public virtual void SetPortalDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "SetPortalDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               // The call blocks until EndSetPortalDefaultFolder returns or throws.
               System.IAsyncResult result = client.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
               client.EndSetPortalDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends only userContext to ClearMyDefaultFolder; no folder argument is needed to clear.
        /// </summary>
        public virtual void ClearMyDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "ClearMyDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginClearMyDefaultFolder(userContext, null, null);
               // Even with no arguments beyond userContext, the End call is what waits for the
               // service and raises its faults.
               client.EndClearMyDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends groupId to ClearGroupDefaultFolder; it is the clearing counterpart of
        /// SetGroupDefaultFolder.
        /// </summary>
        public virtual void ClearGroupDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String groupId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "ClearGroupDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
               // groupId is forwarded as given, with no null check here.
               client.EndClearGroupDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                CloseClient(client);
            }

        }
        
        /// <summary>
        /// Sends accountId to ClearAccountDefaultFolder; it is the clearing counterpart of
        /// SetAccountDefaultFolder.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
            string ProfilerID;

            ProfilerID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IRackService", "ClearAccountDefaultFolder");

            System.ServiceModel.Channels.Binding chosenBinding;
            if (Binding == null)
            {
                chosenBinding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                chosenBinding = Binding;
            }

            string chosenUrl;
            if (Url == null)
            {
                chosenUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "RackService";
            }
            else
            {
                chosenUrl = Url;
            }

            Decisions.Tasks.Service.CMDB.IRackService client = new Decisions.Tasks.Service.CMDB.RackServiceWCFClient(chosenBinding, new EndpointAddress(chosenUrl));
            DateTime startTime_ = DateUtilities.Now();
            try
            {
               log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling", new System.Object[]{});

               TorveNor.ClientsProfiler.CallingApi(ProfilerID);

               System.IAsyncResult result = client.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
               // The End call blocks until the service finishes. A fault raised here is logged by
               // the catch block and then rethrown.
               client.EndClearAccountDefaultFolder(result);
            }
            catch(Exception ex)
            {
              log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
              throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime_).TotalSeconds, 2) + "s", new System.Object[]{});
                TorveNor.ClientsProfiler.Done(ProfilerID);
                // CloseClient runs even when EndClearAccountDefaultFolder throws, after the catch
                // block has already written the error entry and the finally block has logged the
                // duration.
                CloseClient(client);
            }

        }
    }
}

#pragma warning restore 1591
