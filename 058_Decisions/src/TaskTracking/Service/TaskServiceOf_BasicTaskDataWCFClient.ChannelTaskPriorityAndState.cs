/*
 * Runs, on the client channel, the asynchronous begin/end pairs for setting and reading a task's
 * priority and state, fetching its data, listing tasks in a folder with or without a state filter,
 * and attaching a test execution id. Each Begin method copies its parameters, in declaration
 * order, into an object array and passes it with the operation name to BeginInvoke. The matching
 * End method passes the same name and Begin's IAsyncResult to EndInvoke and casts the reply.
 * Callers must call End once with that result to get the reply or any error.
 */
namespace Decisions.TaskTracking.Service {

    public partial class TaskServiceOf_BasicTaskDataWCFClient : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData {
        private partial class TaskServiceOf_BasicTaskDataClientChannel : System.ServiceModel.ClientBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>.ChannelBase<Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData>, ITaskServiceOf_BasicTaskData {
            
            /// <summary>
            /// The array holds exactly the operation's three input parameters, and their positions
            /// must follow SetTaskPriority's parameter order, because the channel matches values by
            /// position, not by name.
            /// </summary>
            public System.IAsyncResult BeginSetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string priority, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[3];
                ak[0] = context;
                ak[1] = taskFolderID;
                ak[2] = priority;
                // The callback and asyncState go through unchanged; the callback receives the same
                // IAsyncResult returned here, which the caller later hands to EndSetTaskPriority.
                System.IAsyncResult al = base.BeginInvoke("SetTaskPriority", ak, callback, asyncState);
                return al;
            }
            
            public void EndSetTaskPriority(System.IAsyncResult result) {
                // The empty array stands for the operation's out and ref parameters, of which
                // there are none. A fault or communication failure from the call is thrown here
                // from EndInvoke, not from the Begin method.
                object[] ak = new object[0];
                base.EndInvoke("SetTaskPriority", ak, result);
            }
            
            public System.IAsyncResult BeginGetTaskPriority(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[2];
                ak[0] = context;
                ak[1] = taskFolderID;
                System.IAsyncResult al = base.BeginInvoke("GetTaskPriority", ak, callback, asyncState);
                return al;
            }
            
            public string EndGetTaskPriority(System.IAsyncResult result) {
                object[] ak = new object[0];
                // EndInvoke returns the reply as object, so it is cast back to string, and a null
                // reply stays null through the cast.
                string al = ((string)(base.EndInvoke("GetTaskPriority", ak, result)));
                return al;
            }
            
            public System.IAsyncResult BeginGetTaskData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[2];
                ak[0] = context;
                ak[1] = taskFolderID;
                System.IAsyncResult al = base.BeginInvoke("GetTaskData", ak, callback, asyncState);
                return al;
            }
            
            /// <summary>
            /// The operation name must be the same string used in BeginGetTaskData, otherwise
            /// EndInvoke cannot pair this completion with the call that started it.
            /// </summary>
            public Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData EndGetTaskData(System.IAsyncResult result) {
                object[] ak = new object[0];
                Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData al = ((Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData)(base.EndInvoke("GetTaskData", ak, result)));
                return al;
            }
            
            public System.IAsyncResult BeginSetTaskState(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderID, string state, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[3];
                ak[0] = context;
                ak[1] = taskFolderID;
                ak[2] = state;
                System.IAsyncResult al = base.BeginInvoke("SetTaskState", ak, callback, asyncState);
                return al;
            }
            
            public void EndSetTaskState(System.IAsyncResult result) {
                object[] ak = new object[0];
                base.EndInvoke("SetTaskState", ak, result);
            }
            
            public System.IAsyncResult BeginGetTasksInFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[2];
                ak[0] = userContext;
                ak[1] = folderId;
                System.IAsyncResult al = base.BeginInvoke("GetTasksInFolder", ak, callback, asyncState);
                return al;
            }
            
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTasksInFolder(System.IAsyncResult result) {
                object[] ak = new object[0];
                // The cast passes a null reply through unchanged, so this method can return null
                // as well as an array.
                TorveNor.Data.ORMapper.EntityHeaderData[] al = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTasksInFolder", ak, result)));
                return al;
            }
            
            /// <summary>
            /// Same as BeginGetTasksInFolder but with state as a third positional argument, so the
            /// two calls differ only in array length and operation name.
            /// </summary>
            public System.IAsyncResult BeginGetTasksInFolderWithState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[3];
                ak[0] = userContext;
                ak[1] = folderId;
                ak[2] = state;
                System.IAsyncResult al = base.BeginInvoke("GetTasksInFolderWithState", ak, callback, asyncState);
                return al;
            }
            
            public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTasksInFolderWithState(System.IAsyncResult result) {
                object[] ak = new object[0];
                TorveNor.Data.ORMapper.EntityHeaderData[] al = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTasksInFolderWithState", ak, result)));
                return al;
            }
            
            /// <summary>
            /// Follows the same three-argument pattern as BeginSetTaskPriority. The operation
            /// returns no value, so EndSetTestExecutionIdForTask only completes the call and
            /// surfaces any error.
            /// </summary>
            public System.IAsyncResult BeginSetTestExecutionIdForTask(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string taskFolderId, string testExecutionId, System.AsyncCallback callback, object asyncState) {
                object[] ak = new object[3];
                ak[0] = context;
                ak[1] = taskFolderId;
                ak[2] = testExecutionId;
                System.IAsyncResult al = base.BeginInvoke("SetTestExecutionIdForTask", ak, callback, asyncState);
                return al;
            }
            
            public void EndSetTestExecutionIdForTask(System.IAsyncResult result) {
                object[] ak = new object[0];
                base.EndInvoke("SetTestExecutionIdForTask", ak, result);
            }
        }
    }
}
