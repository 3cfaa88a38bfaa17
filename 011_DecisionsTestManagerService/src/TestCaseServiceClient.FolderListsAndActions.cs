/*
 * Synchronous client wrappers that send folder, search, entity and action requests to the remote
 * test case service over WCF. Every public method runs the same sequence. It opens a profiler
 * entry, then takes the binding and endpoint from the instance's Binding and Url, or from
 * ServiceClientFactory defaults when those are null. It builds a new channel, issues the Begin
 * call and waits on End. In finally it logs the timing, closes the profiler entry and tears the
 * channel down. No channel is shared between calls, and failures are logged and rethrown
 * unchanged. CloseClient is the shared teardown that every method ends with.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Security;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Workspaces;

using System;

using TorveNor.Utilities;

using System.ServiceModel.Channels;
using System.ServiceModel;
using TorveNor.SL;




namespace Decisions.TestManager.Service {
    public partial class TestCaseServiceClient {
        /// <summary>
        /// Every method below follows this pattern, so it is traced once here. folderID and
        /// includeHidden go to the service untouched, and the client adds no filtering, caching or
        /// null checks on the summaries it gets back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden) {
            // The profiler key is built from the service interface name and the operation name.
            // The same operation name is repeated in three log strings, so renaming the operation
            // means updating all four literals together.
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderStateSummaryByVisibility");
            // The binding is chosen on every call, not once, so assigning Binding on the instance
            // affects the next call. Leaving it null means the factory-wide binding is used.
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            // Plain concatenation adds no separator, so ServiceClientFactory.BaseUrl must already
            // end with one to reach the TestCaseService endpoint. A non-null Url replaces the
            // whole address, not just the base.
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            // A new channel per call keeps each call apart from faults left by earlier ones. The
            // finally block is what makes sure this channel is released.
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            // The start time is taken after the channel is built, so the logged duration covers
            // the remote round trip but not building the client.
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                // This marks the profiler entry as in flight. Its matching Done runs in finally
                // whether or not the call succeeds.
                ClientsProfiler.CallingApi(_apiCallKey);
				// Null is passed for both the callback and the state object, so nothing is
				// notified on completion. The returned handle is used only by the End call on the
				// next line.
				var _result = client.BeginGetFolderStateSummaryByVisibility(userContext,folderID,includeHidden, null, null);
                // End blocks until the reply arrives, so the method behaves synchronously for its
                // caller. A service fault or transport error surfaces here as an exception.
                return client.EndGetFolderStateSummaryByVisibility(_result);
            } catch (Exception x) {
                // The exception object itself is logged along with the operation tag, so its
                // details reach the error log before it is rethrown.
                log.LogError(null, x, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                // A bare throw keeps the original exception and stack trace for the caller. The
                // catch only adds a log entry.
                throw;
            } finally {
                // This runs on success and on failure alike. Elapsed seconds are rounded to two
                // places using Math.Round's default round-half-to-even rule, so 1.2345 s logs as
                // 1.23s and 0.125 s as 0.12s.
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                // This closes the profiler entry opened above, so every CreateApiCall gets its
                // Done even when the call throws.
                ClientsProfiler.Done(_apiCallKey);
                // Teardown is the last step and runs after the return value has already been
                // evaluated. CloseClient swallows its own errors, so a teardown problem neither
                // replaces a thrown exception nor discards the result.
                CloseClient(client);
            }
        }
        /// <summary>
        /// Only the user context is sent. The client passes nothing else to narrow which folders
        /// come back.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllMyFolders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetAllMyFolders(userContext, null, null);
                return client.EndGetAllMyFolders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// accountId is forwarded as given. The client does not check it for null or empty before
        /// the round trip, so such values reach the service unchanged.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllFoldersByAccountId");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetAllFoldersByAccountId(userContext,accountId, null, null);
                return client.EndGetAllFoldersByAccountId(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This differs from GetMyRootFolders only in the remote operation it invokes. The
        /// client-side arguments, logging and teardown are identical.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetRootFolders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetRootFolders(userContext, null, null);
                return client.EndGetRootFolders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetRootFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// The request carries the same single argument as GetRootFolders. Any difference in the
        /// returned set comes from the remote operation, not from this wrapper.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyRootFolders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetMyRootFolders(userContext, null, null);
                return client.EndGetMyRootFolders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This returns FolderForTree items rather than Folder items. Otherwise the request mirrors
        /// GetMyRootFolders.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetMyRootFoldersForTree");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetMyRootFoldersForTree(userContext, null, null);
                return client.EndGetMyRootFoldersForTree(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// id names the folder whose children are requested and is passed through without
        /// validation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFolders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetSubFolders(userContext,id, null, null);
                return client.EndGetSubFolders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetSubFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Arguments go to Begin in declaration order. searchFor and rootfolderId are both strings,
        /// so swapping them would still compile but would send the search text as the root id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchSubFolders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				// matchType travels with the request exactly as given. No matching or filtering
				// happens on the client side.
				var _result = client.BeginSearchSubFolders(userContext,searchFor,rootfolderId,matchType, null, null);
                return client.EndSearchSubFolders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This has the same shape as SearchSubFolders, except the second string is
        /// folderBehaviorType rather than a root folder id. The two adjacent strings must stay in
        /// this order.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchForSameFolderBehaviorType");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginSearchForSameFolderBehaviorType(userContext,searchFor,folderBehaviorType,matchType, null, null);
                return client.EndSearchForSameFolderBehaviorType(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This is the tree-shaped counterpart of GetSubFolders, returning FolderForTree items for
        /// the same id argument.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetSubFoldersForTree");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetSubFoldersForTree(userContext,id, null, null);
                return client.EndGetSubFoldersForTree(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// It returns ParentFolderData items for the given folder id. The client does not reorder
        /// or trim the array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetParentFolders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetParentFolders(userContext,id, null, null);
                return client.EndGetParentFolders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetParentFolders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// The result type comes from the ORMapper layer rather than the folder service types, but
        /// the call path is the same as for the folder methods.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetAllEntities");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetAllEntities(userContext,id, null, null);
                return client.EndGetAllEntities(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetAllEntities] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This is the only method here that returns a single string. Whatever the service sends
        /// back, including null or empty, goes straight to the caller.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string typeName, string entityID) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetDescriptionForAnyEntity(userContext,typeName,entityID, null, null);
                return client.EndGetDescriptionForAnyEntity(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// typeName and entityID are adjacent strings after the actionTypes array, and the compiler
        /// cannot catch a swap between them, so their order matters. The client does not check the
        /// actionTypes array before sending it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetActionsForAnyEntity(userContext,actionTypes,typeName,entityID, null, null);
                return client.EndGetActionsForAnyEntity(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Both arrays go out in one request, so the service receives the whole entity set in one
        /// call rather than one call per entity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetGroupActionsForEntities(userContext,actionTypes,entities, null, null);
                // One result array comes back for the whole entity set. The client does not split
                // or merge it per entity.
                return client.EndGetGroupActionsForEntities(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This takes only the action type filter and no entity, unlike GetActionsForAnyEntity.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGlobalActions");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetGlobalActions(userContext,actionTypes, null, null);
                return client.EndGetGlobalActions(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// The request is the same as GetGlobalActions, but it returns ActionHeader items instead
        /// of BaseActionType items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string _apiCallKey = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding _binding = Binding != null ? Binding : ServiceClientFactory.Binding;
            string _url = Url != null ? Url : ServiceClientFactory.BaseUrl + "TestCaseService";
            ITestCaseService client = new TestCaseServiceWCFClient(_binding, new EndpointAddress(_url));
            var startTime = DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                ClientsProfiler.CallingApi(_apiCallKey);
				var _result = client.BeginGetGlobalActionHeaders(userContext,actionTypes, null, null);
                return client.EndGetGlobalActionHeaders(_result);
            } catch (Exception x) {
                log.LogError(null, x, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            } finally {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds,2) + "s");
                ClientsProfiler.Done(_apiCallKey);
                CloseClient(client);
            }
        }
        /// <summary>
        /// This is the shared teardown for every wrapper above. It must not throw, because it runs
        /// inside finally blocks where an exception would hide the caller's result or original
        /// error.
        /// </summary>
        private static void CloseClient(ITestCaseService client) {
            // The proxy is held through the service interface, and this cast reaches the WCF
            // lifecycle methods. If the object does not implement ICommunicationObject, the method
            // returns without closing anything.
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null) return;
            try {
                // Close throws on a faulted channel, so a faulted channel is aborted directly. Any
                // other state gets an orderly Close.
                if (channel.State == CommunicationState.Faulted) channel.Abort();
                else channel.Close();
            } catch (Exception) {
                // If Close fails, for example on a timeout, Abort tears the channel down at once
                // and the exception is dropped.
                channel.Abort();
            }
        }
    }
}
