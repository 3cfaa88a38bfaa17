/*
 * Forwards calls to a remote contract service over WCF: user and group access lookups by path,
 * entity search and retrieval, system folder IDs and action lookup. Each method runs the same
 * sequence: open a profiler entry, resolve the binding and endpoint from instance settings or the
 * shared factory defaults, build a fresh channel client, log, mark and invoke the remote operation
 * with the arguments unchanged, then in a finally block log the elapsed time, close the profiler
 * entry and close the client. No connection outlives a call. The state shared across calls is the
 * instance's Binding, Url and log members, plus the static factory and profiler. Warning 1591, the
 * missing XML comment warning, is suppressed for public members here.
 */
#pragma warning disable 1591
// This code is generated. Do not modify!

namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using System.ServiceModel;
    using TorveNor;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;
    /// <summary>
    /// Auto generated class. 'System.ServiceModel.ClientBase&lt;&gt;' not used because it can't be mocked.
    /// </summary>
    public partial class ContractServiceClient
    {
        /// <summary>
        /// calls <c>public string[] GetAllEffectiveUsersIDsWithAccessByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)</c> on the server
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsWithAccessByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path,
             TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // The interface name and operation name passed here label this call for the profiler.
            // The returned requestId is the handle that CallingApi and Done later take. It is
            // created first so that it exists before any step that can fail, and every path that
            // leaves the try block ends with Done for this same id.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsWithAccessByPath");
            // A null Binding falls back to the factory default, read on every call, so a change to
            // TorveNor.ServiceClientFactory.Binding applies to the next call without
            // rebuilding this client. Setting Binding to a non-null value pins this instance to
            // it, and later factory changes are then ignored.
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            // Url follows the same rule as Binding: null selects the default, which is the factory
            // BaseUrl with the service name appended by plain string concatenation. No separator
            // is inserted, so a BaseUrl ending in "/api/" yields "/api/ContractService" while one
            // ending in "/api" yields "/apiContractService". An empty Url string is not null and
            // is used as is, not replaced by the default.
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            // A new channel client is built on every call and closed in the finally block, so
            // nothing stays open between calls. Because construction happens before the try, an
            // exception thrown by the constructor or by EndpointAddress reaches the caller
            // directly, without the error log, the END log, Done or CloseClient for this call.
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            // The start time is taken just before the try, so the measured span covers the debug
            // log, the profiler mark and the remote round trip, but not binding or endpoint
            // resolution. DateTime.Now is local wall-clock time, so a clock adjustment during the
            // call shifts the reported duration.
            DateTime startTime = System.DateTime.Now;
            try
            {
                // Every log call in this class passes null as its first argument. The bracketed
                // tag carries the operation name, the same text given to CreateApiCall, so log
                // lines and profiler records for one operation can be matched by that name.
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] calling");
                // Issued after the debug log and immediately before the remote invocation. For
                // each requestId the order is CreateApiCall, then CallingApi, then Done, and that
                // order holds whether the call succeeds or fails inside the try.
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The arguments are passed through unchanged and unchecked, so null or empty
                // values for userContext, path or permission reach the server. The return value is
                // computed before the finally block runs, so the client is closed only after the
                // result has been received.
                return client.GetAllEffectiveUsersIDsWithAccessByPath(userContext, path, permission);
            }
            catch (System.Exception ex)
            {
                // Catches every exception type, including any raised by the debug log or by
                // CallingApi before the remote call. Each one is logged with the exception object
                // attached, then rethrown.
                this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] error calling");
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the WCF or server fault as raised rather than a wrapped one.
                throw;
            }
            finally
            {
                // Runs on both success and failure. The elapsed seconds are rounded to two
                // decimals with Math.Round's default midpoint-to-even rule, so 1.2345 seconds is
                // logged as "1.23s" and 0.004 seconds as "0s". The number is converted to text
                // with the current culture, so the decimal separator can differ between machines.
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened for this requestId, on both the return and the
                // rethrow path, after the END log line is written.
                TorveNor.ClientsProfiler.Done(requestId);
                // Placed last, so the END log and Done run before the client is closed. The client
                // is closed after every remote call that was reached, whether it returned or
                // threw.
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllEffectiveUsersByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path)
        {
            // Same inputs as the permission-filtered lookup above minus the permission argument,
            // and it returns Account objects rather than ID strings. The operation name here, and
            // in the log tags below, is the text used to find this call in profiler and log
            // output.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersByPath");
            // Binding and Url are read again on every call, so a change to either property between
            // two calls on the same instance takes effect on the next call. Nothing resolved here
            // is stored back into the instance.
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            // The local is typed as the service interface. That interface reference is what the
            // finally block hands to CloseClient.
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The Account array is returned as the channel produced it. No filtering, sorting
                // or copying happens on the client side.
                return client.GetAllEffectiveUsersByPath(userContext, path);
            }
            catch (System.Exception ex)
            {
                // A failure is logged under this operation's tag and then rethrown below, so the
                // caller still receives the exception.
                this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersByPath] error calling");
                throw;
            }
            finally
            {
                // The END line is written even when the call threw, so a timing line alone does
                // not show whether the call succeeded. The preceding error line is what marks a
                // failure.
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public string[] GetAllEffectiveUsersIDsByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path)</c> on the server
        /// </summary>
        public virtual string[] GetAllEffectiveUsersIDsByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path)
        {
            // Pairs with GetAllEffectiveUsersByPath: it takes the same userContext and path inputs
            // but is profiled and logged under its own operation name.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEffectiveUsersIDsByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // Returns identifier strings instead of Account objects. The path string goes
                // through with no trimming or normalisation, so how it is matched is decided on
                // the server.
                return client.GetAllEffectiveUsersIDsByPath(userContext, path);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllEffectiveUsersIDsByPath] error calling");
                // Rethrowing keeps the remote fault type intact, so callers that catch specific
                // WCF fault types still match.
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllEffectiveUsersIDsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsWithAccessByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path,
             TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Profiled under the group operation's own name, so its timing is recorded apart from
            // the user lookups even though the setup code is identical.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsWithAccessByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            // A fresh client per call means concurrent calls on one instance each get their own
            // channel and do not share a connection. They do share the Binding object that was
            // resolved for them.
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The FolderPermission value is sent as given. Which groups count as having that
                // permission on the path is decided by the server.
                return client.GetAllGroupsWithAccessByPath(userContext, path, permission);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                // Runs after Done, so the client is closed even when the remote call threw.
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public string[] GetAllGroupsIDsWithAccessByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path,TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)</c> on the server
        /// </summary>
        public virtual string[] GetAllGroupsIDsWithAccessByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path,
             TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            // Same inputs as GetAllGroupsWithAccessByPath, but the operation returns group ID
            // strings instead of Group objects.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsWithAccessByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // userContext, path and permission are forwarded in the same order the method
                // declares them.
                return client.GetAllGroupsIDsWithAccessByPath(userContext, path, permission);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsWithAccessByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Group[] GetAllGroupsByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path)
        {
            // Group lookup by path with no permission filter, sent under its own operation name.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The Group array comes back exactly as deserialized from the response.
                return client.GetAllGroupsByPath(userContext, path);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public string[] GetAllGroupsIDsByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path)</c> on the server
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path)
        {
            // ID-only counterpart of GetAllGroupsByPath, taking the same two inputs.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // Like every method here, it holds no result cache, so each call makes a separate
                // request to the server.
                return client.GetAllGroupsIDsByPath(userContext, path);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path)
        {
            // Plain user listing by path, with no permission argument. Note that it is a different
            // server operation from GetAllEffectiveUsersByPath.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // Returns Account objects. Any fault from the server surfaces through the catch
                // block below.
                return client.GetAllUsersByPath(userContext, path);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public string[] GetAllUsersIDsByPath( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string path)</c> on the server
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string path)
        {
            // ID-only counterpart of GetAllUsersByPath, sent under its own operation name.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The path argument is the only filter sent with userContext. Its meaning is set
                // by the server.
                return client.GetAllUsersIDsByPath(userContext, path);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string textToSearch,TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden,bool searchDescription,System.Nullable<DateTime> createdBefore,System.Nullable<DateTime> createdAfter,bool createdByMe,bool lastUpdatedByMe,System.Nullable<DateTime> updatedAfter,System.Nullable<DateTime> notUpdatedAfter,string[] tags,string rootFolderId,System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)</c> on the server
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string textToSearch,
             TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType,
             bool excludeHidden,
             bool searchDescription,
             System.Nullable<System.DateTime> createdBefore,
             System.Nullable<System.DateTime> createdAfter,
             bool createdByMe,
             bool lastUpdatedByMe,
             System.Nullable<System.DateTime> updatedAfter,
             System.Nullable<System.DateTime> notUpdatedAfter,
             string[] tags,
             string rootFolderId,
             System.Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
            // The widest call in this class. Its extra parameters change only the forwarded
            // argument list; the setup, logging and cleanup steps match the other methods.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchEntities");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // All fourteen arguments are forwarded positionally in declared order. Several
                // share a type, four bools and four nullable DateTimes, so reordering the method's
                // parameters without also reordering this call sends values to the wrong server
                // parameters with no compile error. Null dates, tags, rootFolderId and
                // folderSearchType pass through as null.
                return client.SearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [SearchEntities] error calling");
                // Search failures are rethrown unchanged. No empty result is substituted.
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public string GetSystemFolderID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)</c> on the server
        /// </summary>
        public virtual string GetSystemFolderID(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
            // Looks up one folder ID from a SystemFolder value. Each call costs a full channel
            // setup and round trip, since nothing is kept between calls.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The SystemFolder value is sent as is, and the returned string is whatever ID the
                // server supplies.
                return client.GetSystemFolderID(userContext, systemFolder);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderID,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string folderID,
             TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            // Fetches a folder's view data for the given folder ID and requested action types.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The actionTypes array goes through unchanged, including when it is null or
                // empty. Any filtering by action type happens on the server.
                return client.GetFolderViewData(userContext, folderID, actionTypes);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string entityID)</c> on the server
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string entityID)
        {
            // Single-entity lookup by ID, profiled under its own operation name.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntityByID");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // Whatever the server produces for an unknown ID, a null result or a fault,
                // reaches the caller unchanged. A fault arrives through the catch block below.
                return client.GetEntityByID(userContext, entityID);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string[] entityID)</c> on the server
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string[] entityID)
        {
            // The entityID parameter is an array despite its singular name. All IDs go in one
            // request, not one request per ID.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The returned array is the server's answer for the whole batch. The client does
                // not match results back to the requested IDs.
                return client.GetEntitiesEnsuringPermission(userContext, entityID);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderid,TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames,int desiredCount)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string folderid,
             TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames,
             int desiredCount)
        {
            // Folder listing with a cap on how many entities to return, forwarded as desiredCount.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // desiredCount is sent without any client-side clamping, so zero or negative
                // values reach the server as given.
                return client.GetEntitiesForFolder(userContext, folderid, typeNames, desiredCount);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderid,TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types,TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes,int desiredCount)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string folderid,
             TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types,
             TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes,
             int desiredCount)
        {
            // Like GetEntitiesForFolder, but it also sends an ElementType array next to the entity
            // type array.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetElementRegistrationEntitiesForFolder");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // Both the types and elementTypes arrays are forwarded in declared order, followed
                // by desiredCount. Neither array is checked for null or emptiness here.
                return client.GetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public object[] GetTypeEntities( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string typeName)</c> on the server
        /// </summary>
        public virtual object[] GetTypeEntities(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string typeName)
        {
            // Entity lookup by type name, returned as untyped objects.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // The result is an object array, so callers must cast each element themselves. Its
                // runtime types are whatever the deserializer produced.
                return client.GetTypeEntities(userContext, typeName);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public bool HasSubFoldersInTree( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderId)</c> on the server
        /// </summary>
        public virtual bool HasSubFoldersInTree(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string folderId)
        {
            // Boolean check on a folder ID, sent under its own operation name.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // A communication or server failure throws rather than returning false, so false
                // from this method always comes from a completed remote call.
                return client.HasSubFoldersInTree(userContext, folderId);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
                // Logged as an error and rethrown. No false is substituted for the failure.
                throw;
            }
            finally
            {
                this.log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// calls <c>public TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string actionUniqueName)</c> on the server
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(
             TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,
             string actionUniqueName)
        {
            // Looks up one action by its unique name, profiled under its own operation name.
            string requestId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding resolvedBinding = Binding ==  null? TorveNor.ServiceClientFactory.Binding : Binding;
            string resolvedUrl = Url ==  null? TorveNor.ServiceClientFactory.BaseUrl+"ContractService" : Url;
            IContractService client = new ContractServiceWCFClient(resolvedBinding, new System.ServiceModel.EndpointAddress(resolvedUrl));
            DateTime startTime = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(requestId);
                // Returns the server's BaseActionType result unchanged. A name with no match
                // yields whatever the server sends, a null result or a fault.
                return client.GetActionByUniqueName(userContext, actionUniqueName);
            }
            catch (System.Exception ex)
            {
                this.log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
                throw;
            }
            finally
            {
                // Like every method in the class, the final timing line, Done and CloseClient run
                // in this order, whether the call returned or threw.
                this.log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((System.DateTime.Now - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(requestId);
                // Closes the per-call client. Nothing else in this method holds a channel after it
                // returns.
                CloseClient(client);
            }
        }
    }
}
