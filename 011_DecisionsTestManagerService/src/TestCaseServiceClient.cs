/*
 * Each public method here forwards one operation to the remote ITestCaseService endpoint and hands
 * back its result, or nothing for void operations. Every method repeats the same steps. It opens a
 * ClientsProfiler entry, picks the binding and URL from this instance with a fallback to the
 * shared ServiceClientFactory defaults, and builds a new TestCaseServiceWCFClient. It then calls
 * the operation's Begin method and at once waits on the matching End method. Each call logs a
 * start line, an error line if it fails and an elapsed-time line, and the failure is rethrown. No
 * state is kept between calls except the Binding and Url properties read at the start of each one.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Decisions.TestManager.Service;
using Decisions.TestManager;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceClient
    {
        /// <summary>
        /// Returns the bool produced by the remote FavoritesIsEmpty operation unchanged, with only
        /// the user context sent. The other methods use the same pattern and differ only in the
        /// operation name, the arguments forwarded and whether a value comes back, so a change to
        /// the pattern has to be made in every method.
        /// </summary>
        public virtual bool FavoritesIsEmpty (AbstractUserContext userContext)
        {
            // The profiler entry is opened before any setup so that the same id can be passed to
            // CallingApi and Done later. The contract name is a string literal, so renaming the
            // interface or operation does not update it.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "FavoritesIsEmpty");
            Binding binding;
            string url;
            // Binding and URL are resolved on every call rather than cached, so setting
            // this.Binding or this.Url between calls takes effect on the next call. Only null
            // triggers the fallback; any other value is used exactly as given.
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            // The fallback URL is plain string concatenation with no separator added. A BaseUrl
            // that ends in a slash yields that base followed directly by TestCaseService; a
            // BaseUrl without one runs the two together into a different address.
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            // A new WCF client is built for every call and is never shared between methods or
            // calls, so no channel state carries over from one request to the next. This
            // construction, including parsing the URL into an EndpointAddress, runs before the try
            // block. Anything it throws therefore propagates without the error log entry and
            // without reaching the finally block that calls Done.
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            // The clock starts just before the try, so the logged duration covers the start log,
            // the profiler call and the remote round trip, but not client construction.
            DateTime startTime = DateUtilities.Now();
            try
            {
                // The bracketed operation tag appears in the start, error and end messages, which
                // lets the three lines of one call be matched in the log.
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] calling");
                // Placed after all setup and directly before the request, so setup time falls
                // between CreateApiCall and CallingApi rather than inside the measured call.
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // No callback or state object is passed because the result is not collected
                // asynchronously; the End call on the next line takes the returned IAsyncResult
                // directly.
                var result = client.BeginFavoritesIsEmpty(userContext, null, null);
                // End blocks until the reply arrives and rethrows any exception raised by the
                // remote call, which then reaches the catch below. The value is returned from
                // inside the try, so the finally block still runs before the caller receives it.
                return client.EndFavoritesIsEmpty(result);
            }
            catch(System.Exception ex)
            {
                // The exception is logged with its details and then rethrown with a bare throw,
                // which keeps the original stack trace. Callers receive the same exception object,
                // not a wrapper.
                log.LogError(null, ex, "[CLIENT] [FavoritesIsEmpty] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure, so each call that enters the try writes exactly
                // one END line. For example, if the start time reads 12.300 s and the end reads
                // 13.756 s, TotalSeconds is 1.456, and Math.Round to two places gives 1.46, logged
                // as "[END] : 1.46s".
                log.LogDebug(null, "[CLIENT] [FavoritesIsEmpty] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall. Because it sits in finally, a
                // failed call closes its entry as well as a successful one.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Forwards the entity type name, entity id and target folder id untouched and returns
        /// nothing. All three are strings, so swapping their order still compiles and would only
        /// show up in the service's behaviour; no validation of null or unknown ids happens on this
        /// side.
        /// </summary>
        public virtual void MoveToFolder (AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
            // The operation name passed to the profiler must match the one used in the log tags
            // and the Begin/End pair for entries to line up.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "MoveToFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The three identifiers are sent in the same order as the method's parameters,
                // after the user context.
                var result = client.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, null, null);
                // End is still called for a void operation because it is where a remote failure
                // surfaces as an exception. Without it, a failed move would go unreported and the
                // async operation would be left uncompleted.
                client.EndMoveToFolder(result);
                // Returning from inside the try still runs the finally block, so the END log and
                // Done happen before control leaves.
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [MoveToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends only the folder id with the user context and returns nothing. The caller learns of
        /// a failure only through the rethrown exception.
        /// </summary>
        public virtual void EnablePermissionInheritance (AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "EnablePermissionInheritance");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            // As elsewhere, a new client per call, so concurrent calls on one instance do not
            // share a channel.
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The folder id is passed through as given; an empty or null id is not checked
                // here.
                var result = client.BeginEnablePermissionInheritance(userContext, folderId, null, null);
                // Waits for completion so that the call does not return until the service has
                // answered or failed.
                client.EndEnablePermissionInheritance(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Mirrors EnablePermissionInheritance with the opposite remote operation, taking the same
        /// arguments and likewise returning nothing.
        /// </summary>
        public virtual void DisablePermissionInheritance (AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DisablePermissionInheritance");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // Only the folder id and context are sent. Calling this and
                // EnablePermissionInheritance in sequence issues two independent requests with no
                // ordering guarantee beyond each call blocking until it finishes.
                var result = client.BeginDisablePermissionInheritance(userContext, folderId, null, null);
                client.EndDisablePermissionInheritance(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Returns the FolderViewData produced by the remote operation for the given account id,
        /// passing the actionTypes array through unchanged. No null check is made on the array or
        /// on the result, so whatever the service returns, including null, reaches the caller.
        /// </summary>
        public virtual FolderViewData GetDefaultFolderViewDataForAccount (AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDefaultFolderViewDataForAccount");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The array reference is handed to the WCF client as is, after the account id and
                // before the null callback and state.
                var result = client.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, null, null);
                // Returned from inside the try, so the finally block logs and closes the profiler
                // entry before the caller sees the data.
                return client.EndGetDefaultFolderViewDataForAccount(result);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Like GetDefaultFolderViewDataForAccount but without an account id, so the only identity
        /// sent with the request is the user context.
        /// </summary>
        public virtual FolderViewData GetMyDefaultFolderViewData (AbstractUserContext userContext, EntityActionType[] actionTypes)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyDefaultFolderViewData");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The actionTypes array is the only argument besides the context; its contents are
                // not inspected on this side.
                var result = client.BeginGetMyDefaultFolderViewData(userContext, actionTypes, null, null);
                return client.EndGetMyDefaultFolderViewData(result);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Returns the string produced by the remote operation for the given account id, unchanged
        /// and without a null check.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount (AbstractUserContext userContext, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDefaultFolderIDForAccount");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The account id is forwarded verbatim, so any trimming or case handling is left
                // to the service.
                var result = client.BeginGetDefaultFolderIDForAccount(userContext, accountId, null, null);
                return client.EndGetDefaultFolderIDForAccount(result);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Counterpart of GetDefaultFolderIDForAccount that sends no account id, only the user
        /// context, and returns the service's string as received.
        /// </summary>
        public virtual string GetMyDefaultFolderID (AbstractUserContext userContext)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyDefaultFolderID");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The only argument besides the null callback and state is the context.
                var result = client.BeginGetMyDefaultFolderID(userContext, null, null);
                return client.EndGetMyDefaultFolderID(result);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Returns the string produced by the remote GetHomeFolderIDForAccount operation for the
        /// given account id, unchanged.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount (AbstractUserContext userContext, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetHomeFolderIDForAccount");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The account id follows the user context, matching the parameter order of this
                // method.
                var result = client.BeginGetHomeFolderIDForAccount(userContext, accountId, null, null);
                return client.EndGetHomeFolderIDForAccount(result);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends only the user context and returns the service's string unchanged. As with every
        /// method here, a failure arrives as the rethrown exception rather than as a special return
        /// value.
        /// </summary>
        public virtual string GetMyHomeFolderID (AbstractUserContext userContext)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyHomeFolderID");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // No account id is passed; the context is the sole input.
                var result = client.BeginGetMyHomeFolderID(userContext, null, null);
                return client.EndGetMyHomeFolderID(result);
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends the folder id with the user context and returns nothing. Success is signalled only
        /// by the absence of an exception.
        /// </summary>
        public virtual void SetMyDefaultFolder (AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetMyDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The folder id is forwarded without a check on this side.
                var result = client.BeginSetMyDefaultFolder(userContext, folderId, null, null);
                // Called so that a failure raised by the service surfaces here instead of being
                // lost.
                client.EndSetMyDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends an account id and a folder id, both strings, so the order must match the
        /// parameters exactly; a swap compiles without error.
        /// </summary>
        public virtual void SetAccountDefaultFolder (AbstractUserContext userContext, string accountId, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetAccountDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The account id comes before the folder id, as in the method signature.
                var result = client.BeginSetAccountDefaultFolder(userContext, accountId, folderId, null, null);
                client.EndSetAccountDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Same shape as SetAccountDefaultFolder but keyed by a group id. The two string ids are
        /// again easy to transpose without a compile error.
        /// </summary>
        public virtual void SetGroupDefaultFolder (AbstractUserContext userContext, string groupId, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetGroupDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The group id precedes the folder id in the forwarded arguments.
                var result = client.BeginSetGroupDefaultFolder(userContext, groupId, folderId, null, null);
                client.EndSetGroupDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Takes only a folder id besides the context, and no account or group id.
        /// </summary>
        public virtual void SetPortalDefaultFolder (AbstractUserContext userContext, string folderId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetPortalDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The folder id is the only argument forwarded alongside the context.
                var result = client.BeginSetPortalDefaultFolder(userContext, folderId, null, null);
                client.EndSetPortalDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends only the user context and returns nothing.
        /// </summary>
        public virtual void ClearMyDefaultFolder (AbstractUserContext userContext)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ClearMyDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // With no arguments besides the context, the request body carries only what the
                // context holds.
                var result = client.BeginClearMyDefaultFolder(userContext, null, null);
                client.EndClearMyDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends the group id with the user context and returns nothing.
        /// </summary>
        public virtual void ClearGroupDefaultFolder (AbstractUserContext userContext, string groupId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ClearGroupDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The group id is forwarded as given; a null group id is not rejected here.
                var result = client.BeginClearGroupDefaultFolder(userContext, groupId, null, null);
                client.EndClearGroupDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends the account id with the user context and returns nothing.
        /// </summary>
        public virtual void ClearAccountDefaultFolder (AbstractUserContext userContext, string accountId)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ClearAccountDefaultFolder");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The account id is passed through unchanged.
                var result = client.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
                client.EndClearAccountDefaultFolder(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

        /// <summary>
        /// Sends a folder id, a name and a description, all strings, in that order, and returns
        /// nothing. Because the three share a type, mixing up name and description compiles
        /// silently. No length or null checks happen on this side.
        /// </summary>
        public virtual void SetNameAndDescription (AbstractUserContext userContext, string folderId, string name, string description)
        {
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetNameAndDescription");
            Binding binding;
            string url;
            if(this.Binding != null)
                binding = this.Binding;
            else
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            if(this.Url != null)
                url = this.Url;
            else
                url = TorveNor.SL.ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                // The argument order is folder id, then name, then description, matching the
                // parameter list.
                var result = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                // Waiting on End makes the call synchronous, so the caller does not continue until
                // the change has been accepted or has failed.
                client.EndSetNameAndDescription(result);
                return;
            }
            catch(System.Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally
            {
                // As in every method here, the elapsed time is rounded to two decimal places
                // before it is logged.
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done is the last step, so the profiler entry stays open until after the END line
                // has been written.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
            
        }

    }
}
