/*
 * Each operation here reaches the remote "BasicTaskService" endpoint through a blocking call made
 * on this partial client class. Every method takes the same path: it opens a ClientsProfiler
 * record, then picks the instance Binding and Url or falls back to the ServiceClientFactory
 * defaults. It builds a new WCF client for that one call, runs the matching Begin/End pair back to
 * back, and in finally logs the elapsed seconds, closes the profiler record and closes the client.
 * No channel outlives a call; across calls, only the Binding and Url properties, the log and
 * ClientsProfiler are shared. Errors from the service are logged and rethrown unchanged.
 */
namespace Decisions.TaskTracking.Service
{
    using System;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.RootNodes;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    using global::System;
    using global::System.ComponentModel;
    using global::System.ServiceModel;
    using global::System.ServiceModel.Channels;
    using global::System.Collections;

    public partial class TaskServiceOf_BasicTaskDataClient
    {

        /// <summary>
        /// Runs the remote DeleteFolder operation synchronously and returns once the service
        /// replies; preserveSubFolders is forwarded as given and no folder logic runs on this side.
        /// The method is virtual, so a subclass can replace the whole round trip, including
        /// profiling and logging, for one operation without touching the others.
        /// </summary>
        public virtual void DeleteFolder(AbstractUserContext userContext, string folderID, bool preserveSubFolders)
        {
            // These two constants label the call for ClientsProfiler; the instance id it returns
            // ties together the later CallingApi and Done calls for this one invocation.
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "DeleteFolder";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            // The Binding property is read on every call rather than cached, so assigning Binding
            // between two calls changes the transport of the next call only; null means the
            // factory-wide default applies.
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                // With no Url set, the address is BaseUrl with "BasicTaskService" appended by
                // plain concatenation, with no separator inserted. BaseUrl must therefore already
                // end in whatever separator the endpoint path needs, since a base without a
                // trailing slash would have the suffix glued onto its last segment.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // A fresh client is built for every call and closed in finally, so no channel state
            // carries over between calls. Because construction sits before the try, a failure
            // here, for example a malformed address, propagates without the error log, the
            // elapsed-time log, the profiler Done or CloseClient.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            // The start time is taken after the client is built, so the logged duration covers the
            // remote round trip plus logging, not channel construction.
            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // The asynchronous Begin method is started with no callback and no state object
                // because the result is collected immediately below rather than on completion.
                IAsyncResult ___asyncResult = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
                // End blocks the calling thread until the service answers and rethrows any fault
                // or communication error raised by the call, which is then handled by the catch
                // below.
                client.EndDeleteFolder(___asyncResult);
                // Returning from inside try still runs the finally block first, so timing,
                // profiling and client closing happen on success as well as on failure.
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolder] error calling");
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the service failure itself; this wrapper only adds the error log
                // entry.
                throw;
            }
            finally
            {
                // The elapsed seconds are rounded to two decimals with the default midpoint rule,
                // which rounds to even: 1.23456 s is logged as "1.23s" and an exact 0.125 s as
                // "0.12s". ToString uses the current culture, so the decimal separator may differ
                // between machines.
                log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                // CloseClient runs last so the profiler record is closed before the channel is
                // torn down; it runs whether the call returned or threw.
                CloseClient(client);
            }
        }

        /// <summary>
        /// Runs the remote DeleteFolderMoveChildFoldersToNewFolder operation and blocks until it
        /// completes. Both folder ids are forwarded unchanged, so any check that newParentFolderID
        /// exists or differs from folderID happens on the service side, not here.
        /// </summary>
        public virtual void DeleteFolderMoveChildFoldersToNewFolder(AbstractUserContext userContext, string folderID, string newParentFolderID)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "DeleteFolderMoveChildFoldersToNewFolder";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            // The transport is chosen per call exactly as in DeleteFolder: the instance Binding
            // when set, otherwise the factory default.
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // Both folder ids travel in one request, so the delete and the move of child
                // folders reach the service as a single operation rather than two client calls.
                IAsyncResult ___asyncResult = client.BeginDeleteFolderMoveChildFoldersToNewFolder(userContext, folderID, newParentFolderID, null, null);
                client.EndDeleteFolderMoveChildFoldersToNewFolder(___asyncResult);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] error calling");
                // Any failure, including a fault from the move part, is logged under this method's
                // name and rethrown as received.
                throw;
            }
            finally
            {
                // The finally block runs after the End call has returned or thrown, so the logged
                // time always covers the full blocking wait.
                log.LogDebug(null, "[CLIENT] [DeleteFolderMoveChildFoldersToNewFolder] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Calls the remote EnsureFolderName operation with the parent id, name and root flag, and
        /// returns the boolean the service produces. No default value is returned on error: a
        /// failure surfaces as the rethrown exception, never as false.
        /// </summary>
        public virtual bool EnsureFolderName(AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "EnsureFolderName";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // A separate client instance is created even though the binding and address may match
            // earlier calls, which keeps each call independent of the others' channel state.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // All four inputs are passed through as given, so an empty or null name reaches
                // the service unchanged.
                IAsyncResult ___asyncResult = client.BeginEnsureFolderName(userContext, parentFolderId, name, isRootFolder, null, null);
                // The result of End is returned directly; the finally block still closes the
                // profiler record and the client before the value reaches the caller.
                return client.EndEnsureFolderName(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [EnsureFolderName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [EnsureFolderName] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Runs the remote MoveAsRootFolder operation for one folder id and returns nothing;
        /// completion of the End call is the only signal that the service accepted the request.
        /// </summary>
        public virtual void MoveAsRootFolder(AbstractUserContext userContext, string folderId)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "MoveAsRootFolder";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            // When Url is set it is used verbatim, replacing the whole
            // base-plus-"BasicTaskService" address, not just the base part.
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // Only the user context and folder id are sent; the folder's current parent is not
                // sent from here.
                IAsyncResult ___asyncResult = client.BeginMoveAsRootFolder(userContext, folderId, null, null);
                client.EndMoveAsRootFolder(___asyncResult);
                return;
            }
            catch (Exception ex)
            {
                // Logged and rethrown as in the other methods, so a caller handling failures sees
                // the same exception types across all operations here.
                log.LogError(null, ex, "[CLIENT] [MoveAsRootFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [MoveAsRootFolder] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends a new state string for a folder through the remote SetFolderState operation and
        /// waits for it to finish. The state is passed as free text with no check on this side, so
        /// the accepted values are decided entirely by the service.
        /// </summary>
        public virtual void SetFolderState(AbstractUserContext userContext, string folderId, string state)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "SetFolderState";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // The WCF client implements the service contract interface, so the local variable is
            // typed by the interface while the concrete channel type is chosen here.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetFolderState] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // The null callback and state arguments mean completion is observed only through
                // the End call on the next line, never through a notification.
                IAsyncResult ___asyncResult = client.BeginSetFolderState(userContext, folderId, state, null, null);
                client.EndSetFolderState(___asyncResult);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SetFolderState] error calling");
                throw;
            }
            finally
            {
                // Timing is measured with DateUtilities.Now on both ends, so the reported duration
                // follows whatever clock that utility reads.
                log.LogDebug(null, "[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches summaries for the entities of one folder through the remote
        /// GetFolderEntitySummaries operation. The array comes back exactly as End returns it; an
        /// empty or null result is passed to the caller without substitution.
        /// </summary>
        public virtual FolderEntitySummaryData[] GetFolderEntitySummaries(AbstractUserContext userContext, string folderId)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetFolderEntitySummaries";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // This method builds its own client exactly like the others, so a Binding or Url
            // change takes effect here on the next call without any reset step.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                IAsyncResult ___asyncResult = client.BeginGetFolderEntitySummaries(userContext, folderId, null, null);
                // Returning the End result from inside try means that if End throws, nothing is
                // returned and the catch block logs and rethrows instead.
                return client.EndGetFolderEntitySummaries(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderEntitySummaries] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Registers a folder as a root node through the remote AddRootNodeFolder operation,
        /// forwarding the folder id and enabled flag. AddRootNodeFolderObject covers the same kind
        /// of request when the caller already holds a RootNodeFolder instance.
        /// </summary>
        public virtual void AddRootNodeFolder(AbstractUserContext userContext, string folderID, bool isEnabled)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "AddRootNodeFolder";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // The endpoint is the same "BasicTaskService" address used by every method here, so
            // all operations share one service and differ only in the Begin/End pair they call.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // The enabled flag is sent as given; GetAllEnabledRootNodeFolders is the read side
                // here that lists enabled entries.
                IAsyncResult ___asyncResult = client.BeginAddRootNodeFolder(userContext, folderID, isEnabled, null, null);
                client.EndAddRootNodeFolder(___asyncResult);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Sends a whole RootNodeFolder instance to the remote AddRootNodeFolderObject operation
        /// instead of a folder id and flag; the object is serialized by the WCF client as part of
        /// the request.
        /// </summary>
        public virtual void AddRootNodeFolderObject(AbstractUserContext userContext, RootNodeFolder rootNodeFolder)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "AddRootNodeFolderObject";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // Construction of the client precedes serialization; problems serializing
            // rootNodeFolder arise only inside the Begin call below and are therefore logged by
            // the catch block.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // No null check is done on rootNodeFolder here; a null value is handed to the WCF
                // client as is.
                IAsyncResult ___asyncResult = client.BeginAddRootNodeFolderObject(userContext, rootNodeFolder, null, null);
                client.EndAddRootNodeFolderObject(___asyncResult);
                return;
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [AddRootNodeFolderObject] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Looks up the root node entry for one folder id through the remote GetRootNodeByFolderId
        /// operation. Whatever End returns, including null when the service has nothing to send, is
        /// returned unchanged with no check here.
        /// </summary>
        public virtual RootNodeFolder GetRootNodeByFolderId(AbstractUserContext userContext, string folderID)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetRootNodeByFolderId";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // A single call owns this client from creation to CloseClient in finally; it is never
            // shared with another method or thread.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                IAsyncResult ___asyncResult = client.BeginGetRootNodeByFolderId(userContext, folderID, null, null);
                // The RootNodeFolder returned here has the same type as the one
                // AddRootNodeFolderObject sends, so a value read here can be passed back to that
                // method.
                return client.EndGetRootNodeByFolderId(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootNodeByFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Lists root node folders through the remote GetAllEnabledRootNodeFolders operation; only
        /// the user context is sent, so any filtering to enabled entries happens on the service
        /// side.
        /// </summary>
        public virtual RootNodeFolder[] GetAllEnabledRootNodeFolders(AbstractUserContext userContext)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetAllEnabledRootNodeFolders";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // With no inputs beyond the context, this Begin call takes the fewest arguments of
                // any here: the context followed by the null callback and state.
                IAsyncResult ___asyncResult = client.BeginGetAllEnabledRootNodeFolders(userContext, null, null);
                // The array is returned as received; an empty array and null are both passed on
                // without substitution.
                return client.EndGetAllEnabledRootNodeFolders(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Reads information about the subfolders of one folder through the remote GetSubFolderInfo
        /// operation and returns the array End produces.
        /// </summary>
        public virtual SubFolderInfo[] GetSubFolderInfo(AbstractUserContext userContext, string folderId)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetSubFolderInfo";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // As everywhere else, the client is built per call, so opening and closing the channel
            // is part of each round trip's cost.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // Only the folder id selects what is returned; there are no type or filter
                // arguments, unlike GetSubFoldersWithFilters.
                IAsyncResult ___asyncResult = client.BeginGetSubFolderInfo(userContext, folderId, null, null);
                return client.EndGetSubFolderInfo(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolderInfo] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Asks the service for a folder's path string through the remote GetFolderPath operation.
        /// The string is returned exactly as the service produced it, with no parsing, trimming or
        /// null substitution here.
        /// </summary>
        public virtual string GetFolderPath(AbstractUserContext userContext, string folderId)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetFolderPath";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // The address used here is resolved independently of the other methods, but from the
            // same Url property or factory base, so all calls in one moment target the same
            // service.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                IAsyncResult ___asyncResult = client.BeginGetFolderPath(userContext, folderId, null, null);
                // The path's format and separator are set by the service; this method only relays
                // the string.
                return client.EndGetFolderPath(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Runs a filtered text search over entities through the remote SearchEntitiesWithFilters
        /// operation, forwarding the types, folder id, search text and filter names unchanged. It
        /// differs from GetEntitiesWithFilters only by the extra textToSearch argument.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "SearchEntitiesWithFilters";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // Five inputs plus the user context are carried in one request, so the whole search is
            // a single round trip whose cost shows up in the END log line.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // Null or empty arrays for types or filterNames are passed through as is; how they
                // narrow or widen the search is decided by the service.
                IAsyncResult ___asyncResult = client.BeginSearchEntitiesWithFilters(userContext, types, folderId, textToSearch, filterNames, null, null);
                return client.EndSearchEntitiesWithFilters(___asyncResult);
            }
            catch (Exception ex)
            {
                // The exception logged here can come from serializing the argument arrays as well
                // as from the service itself, because both happen inside the Begin and End calls.
                log.LogError(null, ex, "[CLIENT] [SearchEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Lists entity headers in a folder through the remote GetEntitiesWithFilters operation,
        /// restricted by entity types and named filters but with no search text.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetEntitiesWithFilters";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // The client is typed as the contract interface, so the filtered-list and search
            // methods reach the same service through the same client type.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // The arguments are forwarded in contract order: context, types, folder id, filter
                // names, then the null callback and state.
                IAsyncResult ___asyncResult = client.BeginGetEntitiesWithFilters(userContext, types, folderId, filterNames, null, null);
                return client.EndGetEntitiesWithFilters(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetEntitiesWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Fetches the top-level folders that match the given entity types and filter names through
        /// the remote GetRootFoldersWithFilters operation. No folder id is sent, so the starting
        /// point of the listing is chosen by the service.
        /// </summary>
        public virtual Folder[] GetRootFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetRootFoldersWithFilters";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // A new client per call means the filtered listings can be called one after another
            // without sharing or reusing a channel.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                IAsyncResult ___asyncResult = client.BeginGetRootFoldersWithFilters(userContext, types, filterNames, null, null);
                // The Folder array is returned unchanged; GetSubFoldersWithFilters gives the same
                // kind of listing below a given folder.
                return client.EndGetRootFoldersWithFilters(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Lists the child folders of one folder that match the given entity types and filter names
        /// through the remote GetSubFoldersWithFilters operation, and returns the Folder array End
        /// yields.
        /// </summary>
        public virtual Folder[] GetSubFoldersWithFilters(AbstractUserContext userContext, EntityTypeInfo[] types, string folderId, string[] filterNames)
        {
            const string __API_PROF_NAME = "Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData";
            const string __API_PROF_METHOD_NAME = "GetSubFoldersWithFilters";
            string __APIInstanceID = ClientsProfiler.CreateApiCall(__API_PROF_NAME, __API_PROF_METHOD_NAME);

            Binding binding;
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }

            string url;
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }

            // The contract interface is the only way this method reaches the service; everything
            // beyond argument passing and profiling happens remotely.
            ITaskServiceOf_BasicTaskData client = new TaskServiceOf_BasicTaskDataWCFClient(binding, new EndpointAddress(url));

            DateTime __StartTime = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] calling");
                ClientsProfiler.CallingApi(__APIInstanceID);

                // This call has the same argument order as GetEntitiesWithFilters, but the result
                // is folders rather than entity headers.
                IAsyncResult ___asyncResult = client.BeginGetSubFoldersWithFilters(userContext, types, folderId, filterNames, null, null);
                return client.EndGetSubFoldersWithFilters(___asyncResult);
            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersWithFilters] error calling");
                throw;
            }
            finally
            {
                // The END log line is written in finally, so it appears even when the call failed,
                // right after the error entry written by the catch block.
                log.LogDebug(null, "[CLIENT] [GetSubFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - __StartTime).TotalSeconds, 2).ToString() + "s");
                ClientsProfiler.Done(__APIInstanceID);
                // Closing the client is the final step of every call, after logging and profiling,
                // so nothing in this method touches the channel once it is closed.
                CloseClient(client);
            }
        }
    }
}
