/*
 * Forwards folder, entity, action and task operations for basic task data to a remote WCF service,
 * making one remote call per method. Every method follows the same path. It registers a profiler
 * call and takes the binding and endpoint address from the instance's Binding and Url, or from the
 * ServiceClientFactory defaults. It then builds a fresh TaskServiceOf_BasicTaskDataWCFClient,
 * starts the Begin operation and blocks at once on the matching End, so callers see a synchronous
 * call. Failures are logged and rethrown unchanged, and the finally block logs elapsed seconds,
 * marks the profiler call done and closes the client. No client outlives its call, so the only
 * shared state is the Binding, Url and log members plus the static profiler and factory.
 */
using System;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services;
using System.ServiceModel;
using TorveNor;
using System.Collections.Concurrent;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;
using System.ServiceModel.Channels;




using Decisions.TaskTracking.Service.Task.BasicTaskService;
using Decisions.TaskTracking.Service.Task;


namespace Decisions.TaskTracking.Service {
    public partial class TaskServiceOf_BasicTaskDataClient {
        /// <summary>
        /// Returns the service's EntitySearchReturn for the folder. The type filters, element type
        /// filters and desiredCount are passed through untouched; nothing is checked here, so null
        /// arrays or a zero or negative count reach the service as given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderid,  TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types,  TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes,  int desiredCount) {
            // The profiler identifier pairs the service contract name with the operation name. It
            // is created before the try block, and the same identifier must go to both CallingApi
            // and Done so the profiler can match the start and end of this call.
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetElementRegistrationEntitiesForFolder");
            // An instance Binding overrides the shared ServiceClientFactory.Binding. When it is
            // null, the factory's binding is read at call time, so a change to the factory applies
            // from the next call on.
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // With no explicit Url, the endpoint is the factory BaseUrl with the service name
            // appended directly and no separator added, so BaseUrl must end in its own path
            // separator. A null BaseUrl concatenates as empty, leaving just the service name.
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            // A new client is built for each call and closed in finally. Building it lies outside
            // the try, so if EndpointAddress rejects the url (for example a malformed URI), that
            // exception propagates without the error log, the timing log or the profiler Done.
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Start time for the elapsed entry, taken before the try, so the measured span covers
            // the remote call plus the logging and profiler steps inside the try.
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
                // CallingApi sits inside the try so that the Done in finally is paired with it
                // even when Begin throws.
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // Null callback and null state mean no completion handler runs. The async result
                // is used only to wait in End on the next line, so this method does not return
                // until the service replies or the call fails.
                var asyncResponse = theClient.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);  
                // End blocks until completion and rethrows any fault or communication error from
                // the call, which then reaches the catch below.
                return theClient.EndGetElementRegistrationEntitiesForFolder(asyncResponse);
          
          } catch(Exception ex) {
              // Logs the exception and rethrows with a bare throw, which keeps the original stack
              // trace. Callers receive the same exception object the WCF client raised.
              log.LogError(null, ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
              throw;
          } finally {
                // Elapsed time is rounded to two decimals, so a call lasting 1.23456 s logs as
                // "[END] : 1.23s". This line runs on success and failure alike.
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                // Closing comes last in finally, after the timing log and profiler Done, so the
                // per-call client is released after every outcome, including a rethrown failure.
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Fetches the entities for the given type name as an untyped object array. Nothing here
        /// narrows the element type, so the caller must cast each element.
        /// </summary>
        public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string typeName) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTypeEntities");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // Only the user context and the type name are sent. Null for callback and state
                // keeps the call waiting on End.
                var asyncResponse = theClient.BeginGetTypeEntities(userContext, typeName, null, null);  
                return theClient.EndGetTypeEntities(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [GetTypeEntities] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Asks the service whether the folder has subfolders anywhere in its tree and returns that
        /// flag. A failure surfaces as an exception and never as false, because the catch always
        /// rethrows.
        /// </summary>
        public virtual bool HasSubFoldersInTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderId) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "HasSubFoldersInTree");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginHasSubFoldersInTree(userContext, folderId, null, null);  
                return theClient.EndHasSubFoldersInTree(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [HasSubFoldersInTree] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Looks up an action by its unique name and returns the service's BaseActionType as
        /// received. There is no null check on the result, so the caller must handle whatever comes
        /// back for an unknown name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string actionUniqueName) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetActionByUniqueName");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);  
                return theClient.EndGetActionByUniqueName(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [GetActionByUniqueName] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Takes only the user context, so which folders come back depends solely on the user that
        /// context carries. The array is returned as received, without filtering.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetMyRecentFolders");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // Besides the context, Begin receives only the null callback and state, since this
                // operation has no other arguments.
                var asyncResponse = theClient.BeginGetMyRecentFolders(userContext, null, null);  
                return theClient.EndGetMyRecentFolders(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [GetMyRecentFolders] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Creates an entity under parentFolderID from the name, description and BasicTaskData
        /// payload, and returns the string identifier from the End call. The parameter is named
        /// context here rather than userContext but fills the same role.
        /// </summary>
        public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string name,  string description,  string parentFolderID,  Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "Create");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [Create] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // Argument order follows the contract: context, name, description, parentFolderID,
                // data. Swapping two of the string positions would still compile and would send
                // the wrong values.
                var asyncResponse = theClient.BeginCreate(context, name, description, parentFolderID, data, null, null);  
                return theClient.EndCreate(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [Create] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Retrieves the BasicTaskData for a folder entity. It is the read counterpart of
        /// SaveFolderWithData, which sends the same type for the same kind of folderEntityID.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string folderEntityID) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "FetchData");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [FetchData] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // The folder entity ID is passed as given; an empty or unknown ID is not checked
                // on this side.
                var asyncResponse = theClient.BeginFetchData(context, folderEntityID, null, null);  
                return theClient.EndFetchData(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [FetchData] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// A void operation. There is no result, yet End is still called, because End is where the
        /// Begin/End pattern completes the call and rethrows any service fault.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string folderEntityID) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "DeleteFolderWithData");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginDeleteFolderWithData(context, folderEntityID, null, null);  
                // The Begin result carries no status, so a failed deletion is reported only
                // through the exception this End call raises.
                theClient.EndDeleteFolderWithData(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [DeleteFolderWithData] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Sends data for the folder entity named by folderEntityID. Like the delete, it returns
        /// nothing and reports failure only by exception.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string folderEntityID,  Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "SaveFolderWithData");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginSaveFolderWithData(context, folderEntityID, data, null, null);  
                // End is called solely to complete the call and surface any fault; there is no
                // value to return.
                theClient.EndSaveFolderWithData(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [SaveFolderWithData] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Takes the same parameters in the same order as Create but calls the separate
        /// CreateSimpleTask operation. It returns whatever string identifier that operation's End
        /// call yields.
        /// </summary>
        public virtual string CreateSimpleTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string name,  string description,  string parentFolderID,  Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData data) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateSimpleTask");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [CreateSimpleTask] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // Name, description, parentFolderID and data are forwarded in contract order,
                // matching Create exactly.
                var asyncResponse = theClient.BeginCreateSimpleTask(context, name, description, parentFolderID, data, null, null);  
                return theClient.EndCreateSimpleTask(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [CreateSimpleTask] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [CreateSimpleTask] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Creates a task from taskFolderID, name and description. The parameter order differs from
        /// Create: the folder ID comes first rather than last, so callers moving between the two
        /// must reorder arguments.
        /// </summary>
        public virtual string CreateTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string taskFolderID,  string name,  string description) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateTask");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [CreateTask] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // The folder ID travels ahead of name and description here, mirroring the method
                // signature.
                var asyncResponse = theClient.BeginCreateTask(context, taskFolderID, name, description, null, null);  
                return theClient.EndCreateTask(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [CreateTask] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [CreateTask] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Extends CreateTask with four optional dates. Each Nullable&lt;DateTime&gt; is forwarded
        /// as given, including null, and no ordering among target, late, due and escalate dates is
        /// checked on this side.
        /// </summary>
        public virtual string CreateTaskWithDates(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string taskFolderID,  string name,  string description,  System.Nullable<System.DateTime> targetDate,  System.Nullable<System.DateTime> lateDate,  System.Nullable<System.DateTime> dueDate,  System.Nullable<System.DateTime> escalateDate) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "CreateTaskWithDates");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [CreateTaskWithDates] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                // Date arguments follow the contract order target, late, due, escalate. All four
                // share one type, so a swapped pair compiles without warning.
                var asyncResponse = theClient.BeginCreateTaskWithDates(context, taskFolderID, name, description, targetDate, lateDate, dueDate, escalateDate, null, null);  
                return theClient.EndCreateTaskWithDates(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [CreateTaskWithDates] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [CreateTaskWithDates] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Sets the task's state from a free-form string. newState is not validated here, so an
        /// unknown value fails only if the service call itself raises a fault.
        /// </summary>
        public virtual void ChangeTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string taskFolderID,  string newState) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "ChangeTaskState");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [ChangeTaskState] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginChangeTaskState(context, taskFolderID, newState, null, null);  
                // Called only to finish the call and rethrow a failed state change; a successful
                // change returns silently.
                theClient.EndChangeTaskState(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [ChangeTaskState] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [ChangeTaskState] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Reads the task's current state as a plain string for the folder given by taskFolderID.
        /// </summary>
        public virtual string GetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string taskFolderID) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskState");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetTaskState] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginGetTaskState(context, taskFolderID, null, null);  
                // The state string from End is returned as received, without trimming or a null
                // check.
                return theClient.EndGetTaskState(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [GetTaskState] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [GetTaskState] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Returns the contacts the service lists for the task as a TaskContact array.
        /// GetPrimaryTaskContacts below calls a separate operation for primary contacts.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.TaskContact[] GetTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string taskFolderID) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetTaskContacts");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetTaskContacts] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginGetTaskContacts(context, taskFolderID, null, null);  
                // The array is returned as received; a null or empty result is passed to the
                // caller unchanged.
                return theClient.EndGetTaskContacts(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [GetTaskContacts] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [GetTaskContacts] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                CloseClient(theClient);
        }
       }
        /// <summary>
        /// Same arguments as GetTaskContacts but a distinct operation name, so profiler entries and
        /// log tags keep the two calls apart.
        /// </summary>
        public virtual Decisions.TaskTracking.Service.Task.TaskContact[] GetPrimaryTaskContacts(TorveNor.ServiceLayer.Utilities.AbstractUserContext context,  string taskFolderID) {
            string identifier = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetPrimaryTaskContacts");
            System.ServiceModel.Channels.Binding binding = (Binding == null) ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = (Url == null) ? TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService" : Url;
            Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData theClient = new Decisions.TaskTracking.Service.TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime before = DateUtilities.Now();
            try {
          log.LogDebug(null, "[CLIENT] [GetPrimaryTaskContacts] calling");
                TorveNor.ClientsProfiler.CallingApi(identifier);
                var asyncResponse = theClient.BeginGetPrimaryTaskContacts(context, taskFolderID, null, null);  
                return theClient.EndGetPrimaryTaskContacts(asyncResponse);
          
          } catch(Exception ex) {
              log.LogError(null, ex, "[CLIENT] [GetPrimaryTaskContacts] error calling");
              throw;
          } finally {
                log.LogDebug(null, "[CLIENT] [GetPrimaryTaskContacts] [END] : " + Math.Round((DateUtilities.Now() - before).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(identifier);
                // As in every method here, the per-call client is closed last, after the timing
                // log and profiler Done.
                CloseClient(theClient);
        }
       }
    }
}
