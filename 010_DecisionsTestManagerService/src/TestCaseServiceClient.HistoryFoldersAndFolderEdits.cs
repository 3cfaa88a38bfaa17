/*
 * Forwards folder, history-folder, folder-action and tag requests to the remote TestCaseService
 * through a WCF proxy, adding logging, timing and profiling around each call. Every method follows
 * one fixed sequence: open a profiler entry, resolve the binding and endpoint from the instance's
 * Binding and Url or else from ServiceClientFactory, build a fresh TestCaseServiceWCFClient, log
 * and mark the call, forward the arguments unchanged, then in a finally block log the elapsed
 * time, close the profiler entry and hand the proxy to CloseClient. No proxy is kept between
 * calls, so the state these methods share is the Binding and Url members, read at the start of
 * each call, plus the log, ClientsProfiler and ServiceClientFactory helpers. Failures are logged
 * and rethrown unchanged.
 */
using System;
using TorveNor;
using TorveNor.Utilities;
using Decisions.TestManager.Service;

namespace Decisions.TestManager.Service
{
    public partial class TestCaseServiceClient
    {
        /// <summary>
        /// Returns the service's answer for folderId as given; a null or empty folderId is not
        /// checked here and is sent as is. The steps in this method are the template every method
        /// below repeats, with only the operation name and the arguments changed.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // The profiler entry is keyed by the service interface name plus the operation name,
            // and the returned id must reach CallingApi and Done later in this method so the entry
            // is marked as started and then closed. When copying this method, the operation name
            // here and in the three log messages must be changed together, or timings and errors
            // are recorded under the wrong operation.
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderUrl");
            // An instance-level Binding overrides the factory default; it is read on every call,
            // so assigning it between calls takes effect on the next call without rebuilding
            // anything.
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            // The fallback appends the service name directly to ServiceClientFactory.BaseUrl with
            // no separator, so the base must already end with whatever separator the address
            // needs. An instance Url, by contrast, is used verbatim and must therefore be the full
            // endpoint address including the service name.
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            // A new proxy is built for each call and never reused, so calls do not share channel
            // state; it is created before the try, so the catch and finally below cover only what
            // follows this point.
            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            // Timing starts after binding resolution and proxy construction, so the logged
            // duration covers the debug log, the profiler mark, the remote call and, on failure,
            // the error log, but not building or closing the proxy.
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                // Marks the profiler entry as in flight immediately before the remote call, so
                // profiler time excludes the setup above.
                ClientsProfiler.CallingApi(profilingId);
                // The return value is evaluated before the finally block runs, so the proxy is
                // closed only after the result has been received; the result is passed through
                // with no null check or conversion.
                return client.GetFolderUrl(userContext, folderId);
            }
            catch (Exception ex)
            {
                // Any exception from the debug log, the profiler mark or the remote call is
                // written to the error log with the exception attached before it leaves this
                // method.
                log.LogError(null, ex, "[CLIENT] [GetFolderUrl] error calling");
                // A bare throw keeps the original exception and its stack trace, so callers see
                // exactly what was raised; the finally block still runs afterwards.
                throw;
            }
            finally
            {
                // End time is taken first in the finally, so the error log of a failed call is
                // counted in the duration but closing the profiler entry and the proxy is not.
                DateTime end = DateUtilities.Now();
                // Elapsed seconds are rounded to two decimals: a call lasting 1.23456 s is logged
                // as 1.23s, and one lasting 0.004 s is logged as 0s.
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry on success and on failure alike, pairing with
                // CreateApiCall above.
                ClientsProfiler.Done(profilingId);
                // Runs on every path that reached the try, so each proxy is released by the same
                // call that built it.
                CloseClient(client);
            }
        }
        /// <summary>
        /// Looks up the history folder for an entity identified by the pair entityId and
        /// entityTypeName, the same pair HasHistoryFolder and the Create methods take; the returned
        /// id is whatever the service sends back, with no client-side handling of a missing folder.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                ClientsProfiler.CallingApi(profilingId);
                // The two identifying strings go through in the order entityId, entityTypeName;
                // swapping them still compiles, since both are strings, but sends a different
                // request.
                return client.GetHistoryFolderId(userContext, entityId, entityTypeName);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Reports whether the entity already has a history folder; because each call opens and
        /// closes its own proxy, a check here followed by CreateHistoryFolder is two independent
        /// remote calls with nothing on the client tying them together.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                // A bool cannot be null, so the value returned is exactly the service's answer; a
                // failed call surfaces as the rethrown exception, never as false.
                return client.HasHistoryFolder(userContext, entityId, entityTypeName);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends the entity pair plus folderBehaviorType, a plain string that is not checked
        /// against any list on the client, and returns the string the service produces.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.CreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Same request shape as CreateHistoryFolder but without a folderBehaviorType argument, so
        /// no behavior type is chosen on this side.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                // Only the two identifying strings are sent; callers that need to give a behavior
                // type or a folder id must use CreateHistoryFolder or CreateHistoryFolderWithId
                // instead.
                return client.CreateDefaultHistoryFolder(userContext, entityId, entityTypeName);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Variant of CreateHistoryFolder that also supplies the folder id to use; the parameter
        /// order puts historyFolderId second, between entityId and entityTypeName, and because all
        /// four are strings a misordered call still compiles.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CreateHistoryFolderWithId");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                ClientsProfiler.CallingApi(profilingId);
                // Arguments are forwarded in declaration order, so this signature and the proxy's
                // must keep the same order for each string to reach the intended slot.
                return client.CreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Passes a parent folder id and a behavior type name and returns the service's Folder
        /// array as is; an empty or null result is not replaced or filtered here.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.GetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Forwards an array of EntityActionType values and returns BaseActionType entries; the
        /// input array is sent as given, so a null or empty array is left for the service to
        /// interpret.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetCreateRootFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                ClientsProfiler.CallingApi(profilingId);
                // WCF serializes actionTypes into the request during this call, so changing the
                // array afterwards has no effect on the request already sent.
                return client.GetCreateRootFolderActions(userContext, actionTypes);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Same as GetCreateRootFolderActions plus a folderId; the two methods differ only in that
        /// argument and the operation they invoke.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetCreateSubFolderActions");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.GetCreateSubFolderActions(userContext, actionTypes, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends DataPair entries for folderId and returns nothing, so success is signalled only by
        /// the absence of an exception.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "CommitAdditionalFolderData");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                ClientsProfiler.CallingApi(profilingId);
                // With no return value the try simply completes, and the finally still logs the
                // END line, closes the profiler entry and releases the proxy.
                client.CommitAdditionalFolderData(userContext, folderId, data);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Takes a tag name and returns EntityHeaderData records from the service unchanged.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.GetTaggedEntities(userContext, tagName);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Shares its shape with GetTaggedEntities, a single string in and an EntityHeaderData
        /// array out, but each maps to its own proxy operation, so the two cannot be swapped for
        /// one another on the client.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SearchTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.SearchTaggedEntities(userContext, tagToSearch);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// folderID and preserveSubFolders are forwarded unchanged; the client adds no check before
        /// the request is sent, so an exception is the only sign here that the delete did not
        /// happen.
        /// </summary>
        public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                client.DeleteFolder(userContext, folderID, preserveSubFolders);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Unlike DeleteFolder it takes a target parent id instead of a flag; neither id is
        /// compared or validated on the client, so passing the same id twice still reaches the
        /// service.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "DeleteFolderMoveChildFoldersToNewFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                client.DeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends parentFolderId, name and isRootFolder and returns the service's bool; as with
        /// HasHistoryFolder, a communication failure throws rather than yielding false.
        /// </summary>
        public virtual bool EnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "EnsureFolderName");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.EnsureFolderName(userContext, parentFolderId, name, isRootFolder);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Forwards only the folder id; nothing on this client is updated afterwards, so Folder
        /// objects fetched earlier through GetFoldersByBehaviorType stay as they were fetched.
        /// </summary>
        public virtual void MoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "MoveAsRootFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                client.MoveAsRootFolder(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// state is a string forwarded as is; whatever set of values is accepted is enforced
        /// remotely, not by this method.
        /// </summary>
        public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "SetFolderState");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                ClientsProfiler.CallingApi(profilingId);
                client.SetFolderState(userContext, folderId, state);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Returns FolderEntitySummaryData for folderId straight from the service, with no caching,
        /// so each call is a fresh remote request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "GetFolderEntitySummaries");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                ClientsProfiler.CallingApi(profilingId);
                return client.GetFolderEntitySummaries(userContext, folderId);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
        /// <summary>
        /// Sends folderID with the isEnabled flag and returns nothing; the END log still reports
        /// the duration whether the call succeeds or throws.
        /// </summary>
        public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            string profilingId = ClientsProfiler.CreateApiCall("Decisions.TestManager.Service.ITestCaseService", "AddRootNodeFolder");
            System.ServiceModel.Channels.Binding binding;
            if (Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = Binding;
            string url;
            if (Url == null)
                url = ServiceClientFactory.BaseUrl + "TestCaseService";
            else
                url = Url;

            ITestCaseService client = new TestCaseServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));

            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                ClientsProfiler.CallingApi(profilingId);
                client.AddRootNodeFolder(userContext, folderID, isEnabled);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally
            {
                DateTime end = DateUtilities.Now();
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((end - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profilingId);
                CloseClient(client);
            }
        }
    }
}
