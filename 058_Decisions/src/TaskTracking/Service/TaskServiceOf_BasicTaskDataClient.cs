/*
 * Client-side wrappers that forward each call to the BasicTaskService endpoint over WCF for the
 * ITaskServiceOf_BasicTaskData contract. Every public method follows the same sequence: it
 * registers a profiler call, then resolves the binding and address from the instance Binding and
 * Url or, when those are null, from the ServiceClientFactory defaults plus the fixed service name.
 * It then builds a new client and, inside a try, logs, marks the profiler as calling, and issues a
 * Begin/End pair whose result it returns. Failures are logged and rethrown unchanged. The finally
 * block logs the elapsed seconds, completes the profiler entry and passes the client to
 * CloseClient, so no client object is shared between calls.
 */
namespace Decisions.TaskTracking.Service
{
    public partial class TaskServiceOf_BasicTaskDataClient
    {
        /// <summary>
        /// Forwards userContext and accountId unchanged to the service's ClearAccountDefaultFolder
        /// operation and returns nothing, so a caller learns of success only because no exception
        /// was thrown.
        /// </summary>
        public virtual void ClearAccountDefaultFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
        {
            // The profiler key is created before the binding and address are resolved. CallingApi
            // and Done below must receive this same key to pair up. Every method here passes the
            // same interface name and its own operation name as the second argument.
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "ClearAccountDefaultFolder");
            System.ServiceModel.Channels.Binding binding;
            // A non-null instance Binding overrides the factory-wide default. The check runs on
            // every call, so assigning Binding between calls affects the next call only, not one
            // already in progress.
            if ((Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = Binding;
            }
            string url;
            // A non-null Url is used verbatim, so it must already be the full endpoint address;
            // the service name is appended only to the factory BaseUrl. Plain concatenation
            // inserts no separator, so the result is exactly BaseUrl followed by
            // "BasicTaskService", and any separator must already end BaseUrl.
            if ((Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else
            {
                url = Url;
            }
            // The client object is closed in the finally block. It is constructed
            // outside the try, so an invalid url makes the EndpointAddress constructor throw
            // before the error log and before the finally block. Such a failure is not logged here
            // and ClientsProfiler.Done is not called for it.
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken after the client is built, so the duration logged in the
            // finally block covers the logging, profiler and remote call inside the try, but not
            // client construction.
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // The log call is inside the try, so an exception from the logger itself would
                // also pass through the catch and finally below.
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] calling");
                // CallingApi is placed inside the try, so once the profiler has been told the call
                // started, the Done in finally always follows, whether the call succeeds or fails.
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // No callback or state object is given because the result is consumed straight
                // away on the same thread rather than through a completion callback.
                System.IAsyncResult result = svcTyped.BeginClearAccountDefaultFolder(userContext, accountId, null, null);
                // Under the Begin/End asynchronous pattern, End waits for the operation to finish,
                // so this method blocks its caller until the service replies. A fault from the
                // service or the channel surfaces here and goes to the catch block.
                svcTyped.EndClearAccountDefaultFolder(result);
                // Returning from inside the try still runs the finally block, so the end log,
                // profiler completion and client closing happen on success too.
                return;
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                // The exception object itself is passed to the logger, so its type and message are
                // recorded before it leaves this method.
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [ClearAccountDefaultFolder] error calling");
                // A bare throw rethrows the same exception with its original stack trace. Callers
                // therefore see the service or channel error type itself, not a wrapper, and this
                // method adds no recovery of its own.
                throw;
            }
            finally
            {
                // This runs on success and on failure. The elapsed seconds are rounded to two
                // decimals: 1.23456 s becomes 1.23 and the message ends "1.23s", while 0.125 s
                // becomes 0.12 because Math.Round rounds halves to even by default.
                log.LogDebug(null, "[CLIENT] [ClearAccountDefaultFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                // Completes the profiler entry opened by CreateApiCall. It runs after a failure as
                // well, so failed calls are also recorded as finished.
                TorveNor.ClientsProfiler.Done(__profilerKey);
                // The client created for this call is released last, after the reply or exception
                // has already been obtained and the timing logged.
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Sends userContext, folderId, name and description to the service's SetNameAndDescription
        /// operation and returns nothing. Success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string description)
        {
            // The operation name here and the bracketed name in the log messages below are
            // separate literals, so renaming one does not rename the others.
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetNameAndDescription");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The three string arguments keep the order of this method's parameters; because
                // they share a type, a swapped pair such as name and description would compile
                // without complaint.
                System.IAsyncResult result = svcTyped.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
                // End returns nothing for this operation, so the only observable outcome is
                // whether it throws.
                svcTyped.EndSetNameAndDescription(result);
                return;
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [SetNameAndDescription] error calling");
                throw;
            }
            finally
            {
                // The end message is written even when the service rejected the update, so an END
                // line alone does not mean the rename succeeded.
                log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Forwards the action-type filter, the entity type name, entity id, search texts and
        /// search type to the service, and returns the action array that End produces.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SearchForActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // Six arguments go out in the same order as this method's parameters, followed by
                // null callback and state; typeName and entityID are both strings, so their order
                // is not checked by the compiler.
                System.IAsyncResult result = svcTyped.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
                // The return value is computed before the finally block runs, so the client is
                // closed only after End has delivered the array.
                return svcTyped.EndSearchForActionsForAnyEntity(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                // On this path the logged time includes the full search round trip, including
                // transferring the result array.
                log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Takes the same action-type filter, type name and entity id as
        /// SearchForActionsForAnyEntity but no search text or search type, and returns a single
        /// EntityDescriptionAndActions object instead of an array.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetDescriptionAndActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The four caller arguments are passed through without checks, so null values
                // reach the service exactly as given.
                System.IAsyncResult result = svcTyped.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                // Whatever End yields, including null, is returned to the caller as is.
                return svcTyped.EndGetDescriptionAndActionsForAnyEntity(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Passes folderId to the GetFolderUrl operation and returns the string the service sends
        /// back. The local url in this method is the endpoint address of the service, unrelated to
        /// the folder address being returned.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderUrl");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // Only userContext and folderId are sent; the resolved endpoint url is used to
                // build the client and is not forwarded as an argument.
                System.IAsyncResult result = svcTyped.BeginGetFolderUrl(userContext, folderId, null, null);
                return svcTyped.EndGetFolderUrl(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Asks the service for the history folder id of the entity identified by entityId and
        /// entityTypeName, and returns the string End yields.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetHistoryFolderId");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // entityId goes before entityTypeName, matching the parameter order; both are
                // strings, so swapping them at a call site would compile.
                System.IAsyncResult result = svcTyped.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
                return svcTyped.EndGetHistoryFolderId(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Returns the bool the service sends for the given entity. A failure throws instead of
        /// returning false, so callers cannot read false as "the call failed".
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "HasHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                System.IAsyncResult result = svcTyped.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
                // The bool from End is returned directly; if End throws, control skips the return
                // and goes to the catch block.
                return svcTyped.EndHasHistoryFolder(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Forwards the entity id, entity type name and folderBehaviorType to CreateHistoryFolder
        /// and returns the string the service produces.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // folderBehaviorType is passed as a plain string, so any value is sent on to the
                // service without checking here.
                System.IAsyncResult result = svcTyped.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
                return svcTyped.EndCreateHistoryFolder(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Same as CreateHistoryFolder without a folderBehaviorType argument; this wrapper supplies
        /// none, so whatever behavior type is used is decided by the service.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateDefaultHistoryFolder");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // Only the context, entity id and type name are sent, in that order.
                System.IAsyncResult result = svcTyped.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
                return svcTyped.EndCreateDefaultHistoryFolder(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Like CreateHistoryFolder but also sends historyFolderId, and returns the string the
        /// service produces.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateHistoryFolderWithId");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The order is entityId, historyFolderId, entityTypeName, folderBehaviorType,
                // matching the parameter list. All four are strings, so a misplaced argument is
                // only caught by the service, if at all.
                System.IAsyncResult result = svcTyped.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
                return svcTyped.EndCreateHistoryFolderWithId(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Sends a parent folder id and a behavior type name, and returns the Folder array the
        /// service yields for that pair.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFoldersByBehaviorType");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // parentFolderId is sent before folderBehaviorTypeName, as in the parameter list.
                System.IAsyncResult result = svcTyped.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
                return svcTyped.EndGetFoldersByBehaviorType(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Sends only the context and the action-type filter, and returns the action array from
        /// GetCreateRootFolderActions.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetCreateRootFolderActions");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // No folder id is sent, which separates this call from GetCreateSubFolderActions
                // below.
                System.IAsyncResult result = svcTyped.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
                return svcTyped.EndGetCreateRootFolderActions(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Same as GetCreateRootFolderActions but also sends folderId, and returns the action array
        /// the service yields for that folder.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetCreateSubFolderActions");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // folderId follows actionTypes, matching the parameter order.
                System.IAsyncResult result = svcTyped.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
                return svcTyped.EndGetCreateSubFolderActions(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetCreateSubFolderActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Sends folderId and the DataPair array to CommitAdditionalFolderData and returns nothing.
        /// The array is forwarded as given, with no check for null or empty.
        /// </summary>
        public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CommitAdditionalFolderData");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                System.IAsyncResult result = svcTyped.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
                // End yields nothing here, so a completed call without an exception is the only
                // sign the data was accepted.
                svcTyped.EndCommitAdditionalFolderData(result);
                return;
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                // The error message names this operation, so failures can be told apart from the
                // other methods in the log.
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [CommitAdditionalFolderData] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Sends tagName to GetTaggedEntities and returns the EntityHeaderData array the service
        /// yields.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                System.IAsyncResult result = svcTyped.BeginGetTaggedEntities(userContext, tagName, null, null);
                // The array from End is returned as the method result before the finally block
                // closes the client.
                return svcTyped.EndGetTaggedEntities(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [GetTaggedEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(svcTyped);
            }
        }

        /// <summary>
        /// Has the same signature shape and return type as GetTaggedEntities but invokes the
        /// separate SearchTaggedEntities operation with tagToSearch.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch)
        {
            string __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SearchTaggedEntities");
            System.ServiceModel.Channels.Binding binding;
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
            ITaskServiceOf_BasicTaskData svcTyped = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime __startTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                System.IAsyncResult result = svcTyped.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
                // As in every method here, End blocks until the service answers, and only then
                // does the finally block run.
                return svcTyped.EndSearchTaggedEntities(result);
            }
            catch (System.Exception entityServiceLayerUnhandledServiceExceptionVariable)
            {
                log.LogError(null, entityServiceLayerUnhandledServiceExceptionVariable, "[CLIENT] [SearchTaggedEntities] error calling");
                throw;
            }
            finally
            {
                // The logged duration ends when End returns or throws, so it reflects the service
                // round trip for the search.
                log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                // The last step of each method releases the per-call client created at its start.
                CloseClient(svcTyped);
            }
        }
    }
}
