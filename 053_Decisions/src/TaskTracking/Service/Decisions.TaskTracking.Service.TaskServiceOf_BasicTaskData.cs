/*
 * Wraps each operation of the ITaskServiceOf_BasicTaskData contract as one self-contained remote
 * call. Every public method picks a binding and endpoint: the instance's Binding and Url when they
 * are set, otherwise the ServiceClientFactory defaults with "BasicTaskService" appended to the
 * base URL. It then builds a fresh TaskServiceOf_BasicTaskDataWCFClient and passes its arguments
 * through unchanged. Around that call it pairs ClientsProfiler.CallingApi with Done, writes start
 * and elapsed-time debug lines, logs and rethrows any failure, and hands the client to CloseClient
 * in a finally block. No channel is kept between calls, and Binding, Url and log are only read
 * here, never written.
 */
namespace Decisions.TaskTracking.Service {
    
    
    public partial class TaskServiceOf_BasicTaskDataClient {
        /// <summary>
        /// Fetches the contacts of the task in taskFolderID. The array is returned as the service
        /// sent it, null or empty included, with no filtering or checking on this side.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            // The api-call token is built first and handed to both CallingApi and Done, so the
            // profiler receives a matching start and finish for one token per call.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskContacts");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            // Binding is read on every call rather than cached, so assigning it between calls
            // takes effect on the next call; null means the factory-wide binding is used instead.
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            // The default endpoint is a plain string concatenation, so BaseUrl must already end
            // with its path separator. A base ending in "/" yields ".../BasicTaskService", while a
            // base without it gets the service name glued onto its last segment. A non-null Url
            // replaces the whole address, service name included.
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            // A new client is built for every call, so concurrent calls never share a channel and
            // a faulted channel cannot affect later calls. If this constructor or the
            // EndpointAddress constructor throws, for example on a malformed address, the try has
            // not been entered, so nothing is logged, profiled or closed.
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            // start is assigned before the try so the finally block can read it. The measured time
            // therefore excludes client construction and covers the profiler call, the remote call
            // and any error logging.
            start = TorveNor.Utilities.DateUtilities.Now();
            Decisions.TaskTracking.Service.Task.TaskContact[] returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetTaskContacts] calling");
                // CallingApi sits inside the try, so an exception from the profiler itself is
                // caught, logged as an error of this operation and rethrown, just like a failure
                // of the remote call.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetTaskContacts(context, taskFolderID);
                // Returning from inside the try still runs the finally block first, so the
                // elapsed-time line, Done and CloseClient all happen before the caller receives
                // the array.
                return returnVal;
            }
            catch (System.Exception error) {
                // LogError receives the exception object itself, so the full exception is logged.
                // The bracketed method name in the message tells which operation failed.
                log.LogError(null, error, "[CLIENT] [GetTaskContacts] error calling");
                // The bare throw rethrows the original exception with its stack trace intact.
                // Callers therefore see the same service or communication exception that was
                // logged, not a wrapper around it.
                throw;
            }
            finally {
                // The elapsed time is rounded to two decimals. A call lasting 1.2345 s logs "[END]
                // : 1.23s", and one lasting 0.004 s logs "[END] : 0s". This line is written on the
                // success path and the failure path alike.
                log.LogDebug(null, string.Concat("[CLIENT] [GetTaskContacts] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                // CloseClient runs last, after Done, so the profiler's finish is already recorded
                // if closing the channel throws.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Same shape as GetTaskContacts but calls the service's GetPrimaryTaskContacts operation.
        /// Which contacts count as primary is decided remotely; nothing here filters the contact
        /// list.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.TaskContact[] GetPrimaryTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetPrimaryTaskContacts");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            Decisions.TaskTracking.Service.Task.TaskContact[] returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetPrimaryTaskContacts] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetPrimaryTaskContacts(context, taskFolderID);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [GetPrimaryTaskContacts] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetPrimaryTaskContacts] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                // Done runs even when CallingApi threw, because both are covered by the same try.
                // A Done without a completed CallingApi is therefore possible for the same token.
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Creates a task in a single request. All thirteen arguments go to the service in the same
        /// order: folder, title, description, contact flag and lists, priority, other contacts,
        /// assets, documents, first comment and the BasicTaskData payload. No null or length checks
        /// happen on this side, and the service's TaskIdentifer is returned as received.
        /// </summary>
        public virtual TaskIdentifer CreateFullTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderId, string title, string description, bool currentUserIsContact, string[] contactAccountIDs, string[] contactEmailAddresses, string initialPriority, Decisions.TaskTracking.Service.Task.TaskContact[] otherContacts, string[] assetIDs, TorveNor.Data.DataTypes.FileData[] documents, TorveNor.ServiceLayer.Actions.Common.TitleAndDescription initialComment, Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData taskData) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateFullTask");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            TaskIdentifer returnVal;
            try {
                // Each method tags its calling, error and end lines with its own name, so the
                // three log lines of one call can be matched by that tag.
                log.LogDebug(null, "[CLIENT] [CreateFullTask] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // contactAccountIDs and contactEmailAddresses are separate arrays passed side by
                // side; this method neither pairs them nor compares their lengths.
                returnVal = client.CreateFullTask(context, folderId, title, description, currentUserIsContact, contactAccountIDs, contactEmailAddresses, initialPriority, otherContacts, assetIDs, documents, initialComment, taskData);
                return returnVal;
            }
            catch (System.Exception error) {
                // A failure here, such as a timeout while waiting for the reply, does not tell the
                // caller whether the task was created. This wrapper never retries, so any retry
                // and its outcome are left to the caller.
                log.LogError(null, error, "[CLIENT] [CreateFullTask] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [CreateFullTask] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Creates a task from a single TaskCreatorWrapper instead of the long argument list
        /// CreateFullTask takes. The wrapper is forwarded untouched, and this method places no
        /// condition on it, null included.
        /// </summary>
        public virtual TaskIdentifer CreateFullTaskWithCreatorForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, Decisions.ServiceManagement.Task.TaskCreatorWrapper taskCreatorWrapper) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateFullTaskWithCreatorForTask");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            TaskIdentifer returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [CreateFullTaskWithCreatorForTask] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.CreateFullTaskWithCreatorForTask(context, taskCreatorWrapper);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [CreateFullTaskWithCreatorForTask] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [CreateFullTaskWithCreatorForTask] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Adds one contact to the task in taskFolderID. Names, email, account ID, both phone
        /// numbers and the isPrimary flag go to the service as given. The method is void, so
        /// success is signalled only by returning without an exception.
        /// </summary>
        public virtual void AddTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string firstName, string lastName, string emailAddress, string accountID, string phone, string secondphone, bool isPrimary) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AddTaskContact");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AddTaskContact] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // With no result to return, control leaves the try normally and falls through to
                // the finally block. The only difference from the returning methods is that no
                // returnVal is declared.
                client.AddTaskContact(context, taskFolderID, firstName, lastName, emailAddress, accountID, phone, secondphone, isPrimary);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [AddTaskContact] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [AddTaskContact] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Links an asset to a task. The first parameter is named user here rather than context,
        /// but it has the same AbstractUserContext type and is forwarded in the same first
        /// position.
        /// </summary>
        public virtual void AssociateAssetToTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string taskId, string assetId) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AssociateAssetToTask");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [AssociateAssetToTask] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.AssociateAssetToTask(user, taskId, assetId);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [AssociateAssetToTask] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [AssociateAssetToTask] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Removes the contact with accountID from the task. The contact is addressed by account ID
        /// alone, whereas AddTaskContact also takes names and an email address.
        /// </summary>
        public virtual void RemoveTaskContact(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "RemoveTaskContact");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [RemoveTaskContact] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.RemoveTaskContact(context, taskFolderID, accountID);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [RemoveTaskContact] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [RemoveTaskContact] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Marks the contact with accountID as primary on the task. Together with
        /// SetTaskContactAsNotPrimary, each call is a separate request on its own channel. Two
        /// calls made back to back are therefore not one atomic change, and a failure in the second
        /// leaves the first in effect.
        /// </summary>
        public virtual void SetTaskContactAsPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskContactAsPrimary");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetTaskContactAsPrimary] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.SetTaskContactAsPrimary(context, taskFolderID, accountID);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [SetTaskContactAsPrimary] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [SetTaskContactAsPrimary] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Clears the primary mark for the contact with accountID; like SetTaskContactAsPrimary, it
        /// is an independent request.
        /// </summary>
        public virtual void SetTaskContactAsNotPrimary(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string accountID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskContactAsNotPrimary");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetTaskContactAsNotPrimary] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.SetTaskContactAsNotPrimary(context, taskFolderID, accountID);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [SetTaskContactAsNotPrimary] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [SetTaskContactAsNotPrimary] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the top level of the classification tree. Its only argument is the user context,
        /// so the result is not tied to any task.
        /// </summary>
        public virtual string[] GetRootTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetRootTaskClassifications");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            string[] returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetRootTaskClassifications] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetRootTaskClassifications(context);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [GetRootTaskClassifications] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetRootTaskClassifications] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the entries below the classification named by classificationPath. The path is
        /// passed as a single string, and its format is interpreted by the service, not here.
        /// </summary>
        public virtual string[] GetChildTaskClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetChildTaskClassifications");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            string[] returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetChildTaskClassifications] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetChildTaskClassifications(context, classificationPath);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [GetChildTaskClassifications] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetChildTaskClassifications] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Asks whether classificationPath has children. Every wrapper call opens its own channel,
        /// so checking here and then calling GetChildTaskClassifications costs two round trips, and
        /// the tree is read at two separate moments.
        /// </summary>
        public virtual bool HasSubClassifications(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string classificationPath) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "HasSubClassifications");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            bool returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [HasSubClassifications] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The bool is returned as the service sent it. There is no fallback to false on
                // error, because failures are rethrown instead.
                returnVal = client.HasSubClassifications(context, classificationPath);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [HasSubClassifications] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [HasSubClassifications] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the task's classification as a string array, the same shape
        /// SetTaskClassification accepts, so a value read here can be written back unchanged.
        /// </summary>
        public virtual string[] GetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskClassification");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            string[] returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetTaskClassification] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetTaskClassification(context, taskFolderID);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [GetTaskClassification] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetTaskClassification] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Replaces the task's classification with the given array, which is forwarded as is
        /// without any validation on this side.
        /// </summary>
        public virtual void SetTaskClassification(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string[] classification) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskClassification");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetTaskClassification] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.SetTaskClassification(context, taskFolderID, classification);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [SetTaskClassification] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [SetTaskClassification] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sets the task's priority from a plain string. No list of allowed values is checked here,
        /// so an unknown value is reported, if at all, by the service as an exception that this
        /// method logs and rethrows.
        /// </summary>
        public virtual void SetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string priority) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskPriority");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetTaskPriority] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.SetTaskPriority(context, taskFolderID, priority);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [SetTaskPriority] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [SetTaskPriority] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Reads the task's priority back as a string, the same form SetTaskPriority takes.
        /// </summary>
        public virtual string GetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskPriority");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            string returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetTaskPriority] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetTaskPriority(context, taskFolderID);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [GetTaskPriority] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetTaskPriority] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the task's BasicTaskData payload, the same type CreateFullTask takes as its last
        /// argument.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData GetTaskData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskData");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData returnVal;
            try {
                log.LogDebug(null, "[CLIENT] [GetTaskData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                returnVal = client.GetTaskData(context, taskFolderID);
                return returnVal;
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [GetTaskData] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [GetTaskData] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sets the task's state from a plain string. As with priority, the accepted values are
        /// decided by the service and not checked here.
        /// </summary>
        public virtual void SetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string state) {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SetTaskState");
            System.DateTime start;
            System.ServiceModel.Channels.Binding DecisionsInternalBinding;
            if ((Binding == null)) {
                DecisionsInternalBinding = TorveNor.ServiceClientFactory.Binding;
            }
            else {
                DecisionsInternalBinding = Binding;
            }
            string DecisionsInternalUrl;
            if ((Url == null)) {
                DecisionsInternalUrl = (TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService");
            }
            else {
                DecisionsInternalUrl = Url;
            }
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(DecisionsInternalBinding, new System.ServiceModel.EndpointAddress(DecisionsInternalUrl));
            start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.LogDebug(null, "[CLIENT] [SetTaskState] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                client.SetTaskState(context, taskFolderID, state);
            }
            catch (System.Exception error) {
                log.LogError(null, error, "[CLIENT] [SetTaskState] error calling");
                throw;
            }
            finally {
                log.LogDebug(null, string.Concat("[CLIENT] [SetTaskState] [END] : ", System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2), "s"));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Releases the channel behind a client built by one of the methods above. The cast uses
        /// as, so a client that is not an ICommunicationObject is left alone and the method returns
        /// at once.
        /// </summary>
        private static void CloseClient(Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData client) {
            System.ServiceModel.ICommunicationObject channel = client as System.ServiceModel.ICommunicationObject;
            if ((channel == null)) {
                return;
            }
            try {
                // A faulted channel cannot be shut down in an orderly way, since Close on it
                // throws, so it is aborted immediately.
                if ((channel.State == System.ServiceModel.CommunicationState.Faulted)) {
                    channel.Abort();
                }
                else {
                    // Close performs an orderly shutdown, which can block until the binding's
                    // close timeout or fail on the wire.
                    channel.Close();
                }
            }
            catch (System.ServiceModel.CommunicationException) {
                channel.Abort();
            }
            catch (System.TimeoutException) {
                channel.Abort();
            }
        }
    }
}
