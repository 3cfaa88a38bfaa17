/*
 * Sends folder operations to the remote ITestCaseService over WCF and wraps each call in logging
 * and profiling. These operations cover moving entities, permission inheritance, default and home
 * folder lookup and assignment, renaming, and action lookup. Every method in this part of the
 * class uses the same sequence. It resolves a binding and an endpoint URL, using this instance's
 * Binding and Url when they are set and ServiceClientFactory otherwise. It then builds a fresh
 * TestCaseServiceWCFClient for that single call. ClientsProfiler.CallingApi and
 * ClientsProfiler.Done bracket the call, along with debug log entries, and the final entry reports
 * elapsed seconds. Failures are logged and rethrown unchanged, and the per-call client goes to
 * CloseClient in a finally block, so it is released on success and on failure.
 */
using System;
using TorveNor.ServiceLayer;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Services;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System.ServiceModel;

namespace Decisions.TestManager.Service 
{
    public partial class TestCaseServiceClient
    {
        /// <summary>
        /// Moves one entity, identified by its type name and id, into folderId. All four arguments
        /// reach the service unchanged, and nothing on this side checks them for null or empty
        /// values.
        /// </summary>
        public virtual void MoveToFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityTypeName, string entityId, string folderId)
        {
            // The profiler tag combines the service contract name with the operation name. The
            // same value goes to both CallingApi and Done, so the two profiler calls pair up for
            // this operation.
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "MoveToFolder");
            // The binding is resolved on every call rather than cached, so a Binding assigned to
            // this instance later takes effect on the next call. When Binding is null, the
            // factory-wide binding is used.
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            // The fallback address is plain string concatenation with no separator inserted, so
            // ServiceClientFactory.BaseUrl must already end with a path separator. For example, a
            // base ending in "/services/" yields one ending in "/services/TestCaseService".
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			// A new proxy is created for each call and never shared with other methods or later
			// calls. Its lifetime is bounded by this method, and it is closed in the finally block
			// below.
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is captured before the try so the finally block can measure the
            // duration even when the remote call throws. Building the proxy above is not included
            // in the measured time.
            DateTime startTime = DateUtilities.Now();
            try
            {
                // This entry is logged before CallingApi, so the debug trace shows the attempt
                // even if the profiler or the remote call fails.
                log.LogDebug(null, "[CLIENT] [MoveToFolder] calling");
                // This call is inside the try, so if it throws, the catch logs the error and the
                // finally still runs Done and CloseClient.
                ClientsProfiler.CallingApi(apiCall);
                // This operation returns nothing, so success is known only when no exception
                // arrives. A failure surfaces here as an exception and goes to the catch block.
                apiHandler.MoveToFolder(userContext, entityTypeName, entityId, folderId);
            }
            catch(Exception e)
            {
                // Every exception type is caught here, including WCF communication and fault
                // exceptions, but only to log it. No retry or substitution takes place.
                log.LogError(null, e, "[CLIENT] [MoveToFolder] error calling");
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the service failure itself rather than a wrapper.
                throw;
            }
            finally 
            {
                // Elapsed time is rounded to two decimals using Math.Round's default midpoint
                // rule. For example, a call lasting 1.2371 seconds is logged as "[END] : 1.24s".
                // This entry is written on success and failure alike, so after a failure it
                // follows the error entry.
                log.LogDebug(null, "[CLIENT] [MoveToFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                // Done receives the same tag as CallingApi, so the profiler records a matching
                // completion even when the call failed.
                ClientsProfiler.Done(apiCall);
                // The client is closed last, after logging and profiling, so neither the logged
                // duration nor the profiler completion includes the time taken to close it.
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Asks the service to enable permission inheritance for folderId. Only the user context
        /// and folder id are sent, and nothing is returned.
        /// </summary>
        public virtual void EnablePermissionInheritance (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "EnablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(apiCall);
                // The folder id is passed as given. An empty or unknown id is not detected here
                // and surfaces, if at all, as a service exception.
                apiHandler.EnablePermissionInheritance(userContext, folderId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [EnablePermissionInheritance] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [EnablePermissionInheritance] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Counterpart of EnablePermissionInheritance, taking the same arguments and using the same
        /// per-call proxy. Calling the two in sequence makes two independent round trips, each on
        /// its own client.
        /// </summary>
        public virtual void DisablePermissionInheritance (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DisablePermissionInheritance");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] calling");
                ClientsProfiler.CallingApi(apiCall);
                // This is the only statement inside the try that differs from
                // EnablePermissionInheritance. The logging, profiling and closing steps around it
                // are identical.
                apiHandler.DisablePermissionInheritance(userContext, folderId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [DisablePermissionInheritance] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [DisablePermissionInheritance] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Returns the service's FolderViewData for accountId. The actionTypes array is forwarded
        /// as is, and a null or empty array is not rejected here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetDefaultFolderViewDataForAccount (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDefaultFolderViewDataForAccount");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] calling");
                ClientsProfiler.CallingApi(apiCall);
                // Returning from inside the try still runs the finally block after the service
                // result is obtained. The elapsed time therefore covers the remote call, and the
                // proxy is closed before the caller receives the value.
                return apiHandler.GetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes);
            }
            catch(Exception e)
            {
                // On failure nothing is returned: the exception propagates and the caller gets no
                // FolderViewData.
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderViewDataForAccount] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderViewDataForAccount] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Same lookup as GetDefaultFolderViewDataForAccount but without an account id, so only
        /// userContext and actionTypes are sent.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetMyDefaultFolderViewData (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyDefaultFolderViewData");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] calling");
                ClientsProfiler.CallingApi(apiCall);
                // The result is passed back untouched, and nothing is cached, so each call makes a
                // new round trip.
                return apiHandler.GetMyDefaultFolderViewData(userContext, actionTypes);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderViewData] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderViewData] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Returns the default folder id as a string straight from the service. A null or empty
        /// result is passed through without checks, so callers must handle it themselves.
        /// </summary>
        public virtual string GetDefaultFolderIDForAccount (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDefaultFolderIDForAccount");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(apiCall);
                // No conversion or validation is applied between the service reply and the return
                // value.
                return apiHandler.GetDefaultFolderIDForAccount(userContext, accountId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDefaultFolderIDForAccount] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetDefaultFolderIDForAccount] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Single-argument form of GetDefaultFolderIDForAccount: only userContext is sent.
        /// </summary>
        public virtual string GetMyDefaultFolderID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyDefaultFolderID");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] calling");
                ClientsProfiler.CallingApi(apiCall);
                return apiHandler.GetMyDefaultFolderID(userContext);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyDefaultFolderID] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetMyDefaultFolderID] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Fetches a home folder id for accountId. This is a separate service operation from the
        /// default-folder lookup, and the two results are not compared or combined here.
        /// </summary>
        public virtual string GetHomeFolderIDForAccount (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetHomeFolderIDForAccount");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] calling");
                ClientsProfiler.CallingApi(apiCall);
                return apiHandler.GetHomeFolderIDForAccount(userContext, accountId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetHomeFolderIDForAccount] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetHomeFolderIDForAccount] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Form of GetHomeFolderIDForAccount that takes only userContext.
        /// </summary>
        public virtual string GetMyHomeFolderID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyHomeFolderID");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] calling");
                ClientsProfiler.CallingApi(apiCall);
                // As with the other lookups, a fresh proxy serves this one call, so asking for
                // several ids costs one connection each.
                return apiHandler.GetMyHomeFolderID(userContext);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyHomeFolderID] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetMyHomeFolderID] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Sends folderId with userContext only. The matching getter is GetMyDefaultFolderID and
        /// the matching reset is ClearMyDefaultFolder, and each of these is a separate call with
        /// its own proxy.
        /// </summary>
        public virtual void SetMyDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetMyDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.SetMyDefaultFolder(userContext, folderId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetMyDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetMyDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Account-scoped setter taking accountId before folderId. Both are strings, so swapping
        /// them still compiles, and the order must be checked at each call site.
        /// </summary>
        public virtual void SetAccountDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string folderId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetAccountDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.SetAccountDefaultFolder(userContext, accountId, folderId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetAccountDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetAccountDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Group-scoped setter taking groupId before folderId. Like the account setter, its two
        /// string ids are easy to swap by mistake.
        /// </summary>
        public virtual void SetGroupDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId, string folderId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetGroupDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.SetGroupDefaultFolder(userContext, groupId, folderId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetGroupDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetGroupDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Only folderId is sent along with userContext. Unlike the account and group setters, this
        /// call takes no target id.
        /// </summary>
        public virtual void SetPortalDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetPortalDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.SetPortalDefaultFolder(userContext, folderId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetPortalDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetPortalDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Clears using userContext alone, with no folder id. No local state records whether a
        /// default is set, so repeated calls are each forwarded.
        /// </summary>
        public virtual void ClearMyDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ClearMyDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.ClearMyDefaultFolder(userContext);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearMyDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [ClearMyDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Group counterpart of ClearMyDefaultFolder, taking only groupId in addition to the
        /// context.
        /// </summary>
        public virtual void ClearGroupDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string groupId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ClearGroupDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.ClearGroupDefaultFolder(userContext, groupId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearGroupDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [ClearGroupDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Account counterpart of ClearGroupDefaultFolder, taking only accountId in addition to the
        /// context.
        /// </summary>
        public virtual void ClearAccountDefaultFolder (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "ClearAccountDefaultFolder");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                ClientsProfiler.CallingApi(apiCall);
                apiHandler.ClearAccountDefaultFolder(userContext, accountId);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Sends a new name and description for folderId in a single call. Both strings are
        /// forwarded unchanged, so a null or empty value for either is not filtered here.
        /// </summary>
        public virtual void SetNameAndDescription (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                ClientsProfiler.CallingApi(apiCall);
                // Name and description travel in one request, so this method never sends one
                // without the other.
                apiHandler.SetNameAndDescription(userContext, folderId, name, description);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// The entity is addressed by typeName and entityID as strings. The actionTypes array, the
        /// searchActionText array and searchType are forwarded unchanged, and the returned
        /// BaseActionType array is not post-processed here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(apiCall);
                // A null or empty searchActionText array is passed through as is. This method does
                // not decide what such a search returns.
                return apiHandler.SearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }

        /// <summary>
        /// Like SearchForActionsForAnyEntity but without search text or search type. It returns a
        /// single EntityDescriptionAndActions for the entity given by typeName and entityID.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string apiCall = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
			Decisions.TestManager.Service.ITestCaseService apiHandler = new TestCaseServiceWCFClient(binding, new EndpointAddress(url));
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(apiCall);
                // The result object comes back as received. The finally block still closes the
                // proxy before the caller gets it.
                return apiHandler.GetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID);
            }
            catch(Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " +  Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2)  + "s");
                ClientsProfiler.Done(apiCall);
                CloseClient(apiHandler);
            }
        }
    }
}
