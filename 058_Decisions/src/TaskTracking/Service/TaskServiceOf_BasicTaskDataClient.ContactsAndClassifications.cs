/*
 * Client-side wrappers that forward each call of the task service contract over WCF and hand back
 * the service's result unchanged. Every method runs the same sequence. It opens a profiler entry
 * and picks the binding and endpoint address, preferring the instance's own settings and falling
 * back to the shared factory defaults. It then builds a fresh WCF client and calls the Begin/End
 * pair back to back, so the caller blocks until the reply arrives. On every exit it logs the
 * elapsed time, closes the profiler entry and closes the client. Errors are logged and rethrown as
 * they are. No client object outlives a call; what the methods share is the instance's Binding and
 * Url settings and its logger.
 */
namespace Decisions.TaskTracking.Service
{
    using System;
    using System.ServiceModel;

    using Decisions.TaskTracking.Service;
    using Decisions.TaskTracking.Service.Task;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer;
    using TorveNor.Utilities;

    public partial class TaskServiceOf_BasicTaskDataClient
    {
        /// <summary>
        /// Sends every creation input in one request, including the contact, asset and document
        /// arrays and the initial comment, and returns the TaskIdentifer the service produces.
        /// Nothing is validated or defaulted on this side, so null or empty arrays reach the
        /// service exactly as the caller passed them.
        /// </summary>
        public virtual TaskIdentifer CreateFullTask(AbstractUserContext context, String folderId, String title, String description, Boolean currentUserIsContact, String[] contactAccountIDs, String[] contactEmailAddresses, String initialPriority, Decisions.TaskTracking.Service.Task.TaskContact[] otherContacts, String[] assetIDs, TorveNor.Data.DataTypes.FileData[] documents, TorveNor.ServiceLayer.Actions.Common.TitleAndDescription initialComment, Task.BasicTaskService.BasicTaskData taskData)
        {
            // The key returned here links the CallingApi and Done calls below. It is created
            // before the client exists, so the key is always available to the finally block.
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateFullTask");
            System.ServiceModel.Channels.Binding __binding = null;
            // An instance-level Binding takes precedence. The factory-wide default is used only
            // when this one is null.
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            // With no Url set, the address is the factory BaseUrl with the service name appended
            // by plain string concatenation. A BaseUrl ending in "/" yields
            // ".../BasicTaskService"; one without a trailing slash runs the last segment and the
            // service name together.
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            // A new WCF client is created for this call alone and released through CloseClient in
            // the finally block. Because this line sits before the try, an exception from the
            // constructor or from EndpointAddress (for example a malformed URI string) skips the
            // error log, the END log, the profiler Done and CloseClient.
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            // Captured just before the try so the duration logged in finally covers the remote
            // call, failed calls included.
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [CreateFullTask] calling");
                // Marks the profiler entry as in flight. Done in the finally block pairs with it
                // on both success and failure.
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The callback and state arguments are both null, so no completion callback fires.
                // The handle is used only to collect the reply on the next line.
                IAsyncResult __asyncResult = __inst.BeginCreateFullTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs, contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData, null, null);
                // End blocks until the reply arrives and surfaces any failure from the call, which
                // makes the asynchronous pair a synchronous call. The finally block still runs
                // after this return and before the value reaches the caller.
                return __inst.EndCreateFullTask(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                // The exception object goes to the error log together with the method name, so the
                // log entry and the rethrown exception describe the same failure.
                log.LogError(null, __e, "[CLIENT] [CreateFullTask] error calling");
                // A bare throw, rather than throw __e, keeps the original stack trace, and the
                // caller receives the same exception object.
                throw;
            }
            finally 
            {
                // Elapsed seconds are rounded to two decimals. A call starting at 12.000 s and
                // ending at 13.237 s gives TotalSeconds 1.237, logged as "[END] : 1.24s". This
                // runs whether the call returned or threw.
                log.LogDebug(null, "[CLIENT] [CreateFullTask] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                // Closing last, after logging and the profiler update, releases the per-call
                // client whether the call succeeded or threw. How a faulted channel is handled is
                // left to CloseClient.
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Creates a task from a single wrapper object instead of the long parameter list of
        /// CreateFullTask, and returns the service's TaskIdentifer as is. It resolves the binding
        /// and address the same way, so for a given client object both creation paths reach the
        /// same endpoint.
        /// </summary>
        public virtual TaskIdentifer CreateFullTaskWithCreatorForTask(AbstractUserContext context, Decisions.ServiceManagement.Task.TaskCreatorWrapper taskCreatorWrapper)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateFullTaskWithCreatorForTask");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [CreateFullTaskWithCreatorForTask] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // Only the context and the wrapper are sent, followed by the null callback and
                // state. Any missing or inconsistent content inside the wrapper is left for the
                // service to report.
                IAsyncResult __asyncResult = __inst.BeginCreateFullTaskWithCreatorForTask(context, taskCreatorWrapper, null, null);
                return __inst.EndCreateFullTaskWithCreatorForTask(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [CreateFullTaskWithCreatorForTask] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [CreateFullTaskWithCreatorForTask] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Forwards one contact's fields for the given task folder and returns nothing. Completion
        /// without an exception is the only success signal, so a caller learns of a failure solely
        /// through the rethrown exception.
        /// </summary>
        public virtual void AddTaskContact(AbstractUserContext context, String taskFolderID, String firstName, String lastName, String emailAddress, String accountID, String phone, String secondphone, Boolean isPrimary)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AddTaskContact");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [AddTaskContact] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The arguments follow the parameter list in order, ending with isPrimary. Many of
                // them are adjacent strings (firstName and lastName, phone and secondphone), so
                // swapping them at a call site compiles without complaint.
                IAsyncResult __asyncResult = __inst.BeginAddTaskContact(context, taskFolderID, firstName, lastName, emailAddress, accountID, phone, secondphone, isPrimary, null, null);
                // The End call has no value to return, but it is still needed to wait for
                // completion and to surface any failure before finally runs.
                __inst.EndAddTaskContact(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [AddTaskContact] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [AddTaskContact] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Links an asset to a task by passing both identifiers straight to the service. Unlike its
        /// neighbours, the context parameter is named user and the task is identified by taskId
        /// rather than a task folder ID.
        /// </summary>
        public virtual void AssociateAssetToTask(AbstractUserContext user, String taskId, String assetId)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AssociateAssetToTask");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [AssociateAssetToTask] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The user context goes in the first position, the same slot the other methods use
                // for their context parameter.
                IAsyncResult __asyncResult = __inst.BeginAssociateAssetToTask(user, taskId, assetId, null, null);
                __inst.EndAssociateAssetToTask(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [AssociateAssetToTask] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [AssociateAssetToTask] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Removes a contact from a task folder, identifying the contact by accountID alone. The
        /// arguments are forwarded unchanged, and nothing here checks that the contact exists.
        /// </summary>
        public virtual void RemoveTaskContact(AbstractUserContext context, String taskFolderID, String accountID)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "RemoveTaskContact");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [RemoveTaskContact] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // A contact added without an account ID cannot be named through this signature,
                // since accountID is the only contact key sent.
                IAsyncResult __asyncResult = __inst.BeginRemoveTaskContact(context, taskFolderID, accountID, null, null);
                __inst.EndRemoveTaskContact(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [RemoveTaskContact] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [RemoveTaskContact] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Flags the contact named by accountID as primary on the task folder. Its signature
        /// matches SetTaskContactAsNotPrimary exactly, so only the operation invoked on the client
        /// distinguishes the two.
        /// </summary>
        public virtual void SetTaskContactAsPrimary(AbstractUserContext context, String taskFolderID, String accountID)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskContactAsPrimary");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskContactAsPrimary] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The three arguments are forwarded in declaration order with no local check on
                // whether the account is already primary.
                IAsyncResult __asyncResult = __inst.BeginSetTaskContactAsPrimary(context, taskFolderID, accountID, null, null);
                __inst.EndSetTaskContactAsPrimary(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [SetTaskContactAsPrimary] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskContactAsPrimary] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Clears the primary flag for the contact named by accountID. Whatever the service
        /// enforces about how many primary contacts a task may have is not checked on this side.
        /// </summary>
        public virtual void SetTaskContactAsNotPrimary(AbstractUserContext context, String taskFolderID, String accountID)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskContactAsNotPrimary");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskContactAsNotPrimary] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginSetTaskContactAsNotPrimary(context, taskFolderID, accountID, null, null);
                __inst.EndSetTaskContactAsNotPrimary(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [SetTaskContactAsNotPrimary] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskContactAsNotPrimary] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Fetches the top-level classification names and returns the array exactly as the service
        /// sent it. Callers must handle a null or empty result themselves.
        /// </summary>
        public virtual String[] GetRootTaskClassifications(AbstractUserContext context)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetRootTaskClassifications");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetRootTaskClassifications] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The context is the only payload, so the result depends only on the service's
                // data and the caller's context.
                IAsyncResult __asyncResult = __inst.BeginGetRootTaskClassifications(context, null, null);
                return __inst.EndGetRootTaskClassifications(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [GetRootTaskClassifications] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetRootTaskClassifications] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Lists the classifications under classificationPath. The path string is not parsed or
        /// normalised here, so its format must already match what the service expects.
        /// </summary>
        public virtual String[] GetChildTaskClassifications(AbstractUserContext context, String classificationPath)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetChildTaskClassifications");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetChildTaskClassifications] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginGetChildTaskClassifications(context, classificationPath, null, null);
                // The returned array is not merged with, or checked against, the path that was
                // sent.
                return __inst.EndGetChildTaskClassifications(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [GetChildTaskClassifications] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetChildTaskClassifications] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Asks the service whether classificationPath has any children, so a caller can test for
        /// children without fetching them through GetChildTaskClassifications.
        /// </summary>
        public virtual Boolean HasSubClassifications(AbstractUserContext context, String classificationPath)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "HasSubClassifications");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [HasSubClassifications] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginHasSubClassifications(context, classificationPath, null, null);
                // The Boolean from End is returned as is; a failed call throws rather than
                // returning false.
                return __inst.EndHasSubClassifications(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [HasSubClassifications] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [HasSubClassifications] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Reads the classification stored on a task folder as a string array, the same shape
        /// SetTaskClassification sends, so the result of one can be passed to the other.
        /// </summary>
        public virtual String[] GetTaskClassification(AbstractUserContext context, String taskFolderID)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskClassification");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetTaskClassification] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginGetTaskClassification(context, taskFolderID, null, null);
                // A null or empty array from the service is passed through unchanged.
                return __inst.EndGetTaskClassification(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [GetTaskClassification] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetTaskClassification] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Stores classification on the task folder. The array reference travels as given, so null
        /// and empty arrays are not told apart on this side.
        /// </summary>
        public virtual void SetTaskClassification(AbstractUserContext context, String taskFolderID, String[] classification)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskClassification");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskClassification] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginSetTaskClassification(context, taskFolderID, classification, null, null);
                __inst.EndSetTaskClassification(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [SetTaskClassification] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskClassification] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Sends the priority as a free-form string. Which values are accepted is decided by the
        /// service, and a rejected value shows up only as the rethrown exception.
        /// </summary>
        public virtual void SetTaskPriority(AbstractUserContext context, String taskFolderID, String priority)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskPriority");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskPriority] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // The arguments go out in parameter order: context, folder ID, then priority.
                IAsyncResult __asyncResult = __inst.BeginSetTaskPriority(context, taskFolderID, priority, null, null);
                __inst.EndSetTaskPriority(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [SetTaskPriority] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskPriority] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Reads a task folder's priority back as the string the service stores, the counterpart of
        /// SetTaskPriority.
        /// </summary>
        public virtual String GetTaskPriority(AbstractUserContext context, String taskFolderID)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskPriority");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetTaskPriority] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // Only the context and folder ID are sent; the priority string comes back through
                // End on the next line.
                IAsyncResult __asyncResult = __inst.BeginGetTaskPriority(context, taskFolderID, null, null);
                return __inst.EndGetTaskPriority(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [GetTaskPriority] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetTaskPriority] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Returns the task's BasicTaskData, the same type that CreateFullTask accepts as taskData.
        /// The object is returned as End produced it, with no local caching, so each call makes a
        /// fresh round trip.
        /// </summary>
        public virtual Task.BasicTaskService.BasicTaskData GetTaskData(AbstractUserContext context, String taskFolderID)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskData");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetTaskData] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginGetTaskData(context, taskFolderID, null, null);
                // A null result from the service reaches the caller unchanged.
                return __inst.EndGetTaskData(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [GetTaskData] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetTaskData] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Sends the new state as a plain string, like SetTaskPriority. The code imposes no local
        /// list of allowed states.
        /// </summary>
        public virtual void SetTaskState(AbstractUserContext context, String taskFolderID, String state)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskState");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskState] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                // Arguments go in parameter order; any failure surfaces from the End call on the
                // next line and is rethrown.
                IAsyncResult __asyncResult = __inst.BeginSetTaskState(context, taskFolderID, state, null, null);
                __inst.EndSetTaskState(__asyncResult);
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [SetTaskState] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [SetTaskState] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }

        /// <summary>
        /// Lists the entries of a folder as EntityHeaderData records. The context parameter is
        /// named userContext here but fills the same first position as context elsewhere.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTasksInFolder(AbstractUserContext userContext, String folderId)
        {
            String __profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTasksInFolder");
            System.ServiceModel.Channels.Binding __binding = null;
            if (this.Binding == null)
                __binding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                __binding = Binding;

            String __uri = null;
            if (this.Url == null)
                __uri = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            else
                __uri = Url;

            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData __inst = new TaskServiceOf_BasicTaskDataWCFClient(__binding, new System.ServiceModel.EndpointAddress(__uri)); 
            DateTime __start = DateUtilities.Now();
            try 
            {
                log.LogDebug(null, "[CLIENT] [GetTasksInFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(__profilerKey);
                IAsyncResult __asyncResult = __inst.BeginGetTasksInFolder(userContext, folderId, null, null);
                // The header array is returned exactly as received; filtering or ordering, if any,
                // comes from the service.
                return __inst.EndGetTasksInFolder(__asyncResult); 
            }
            catch (System.Exception __e) 
            {
                log.LogError(null, __e, "[CLIENT] [GetTasksInFolder] error calling");
                throw;
            }
            finally 
            {
                log.LogDebug(null, "[CLIENT] [GetTasksInFolder] [END] : " + Math.Round((DateUtilities.Now() - __start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(__profilerKey);
                CloseClient(__inst);
            }
        }
    }
}
