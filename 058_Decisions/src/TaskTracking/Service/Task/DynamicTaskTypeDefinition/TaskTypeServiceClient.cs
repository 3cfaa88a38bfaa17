/*
 * Wraps every remote operation of the task type service in a blocking call that builds a fresh WCF
 * channel, runs one operation and then releases the channel. Each public method resolves its
 * binding and endpoint from the instance Binding and Url properties, falling back to the
 * ServiceClientFactory defaults whenever they are null, then constructs a TaskTypeServiceWCFClient
 * for that single call. The Begin/End asynchronous pair is invoked back to back, so the caller's
 * thread waits for the result. Around each call the profiler is told when the call starts and
 * finishes, timing and failures are logged, and CloseClient releases the channel whether the call
 * returned or threw.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.SL;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    /// <summary>
    /// Service client for interacting with the remote TaskTypeService.
    /// </summary>
    public partial class TaskTypeServiceClient
    {
        
        /// <summary>
        /// Endpoint address override. While it is null, every call rebuilds the address from
        /// ServiceClientFactory.BaseUrl, so a later change to that base is picked up by the next
        /// call.
        /// </summary>
        private string url;
        
        /// <summary>
        /// Binding override. While it is null, each call uses ServiceClientFactory.Binding as read
        /// at call time, not a value captured when this client was created.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        
        /// <summary>
        /// Releases a per-call channel without letting cleanup errors hide the call's own outcome.
        /// Close throws on a faulted channel, so a faulted channel is aborted directly. A healthy
        /// channel is closed gracefully, and if that close fails in turn, for example on a timeout
        /// or a dropped connection, the exception is swallowed and the channel is aborted instead.
        /// This runs inside each method's finally block, where an escaping exception would replace
        /// the one being rethrown from the catch block.
        /// </summary>
        private static void CloseClient(ITaskTypeService client)
        {
            // The proxy is typed by its service interface, so the cast recovers the WCF lifetime
            // API. A client that does not implement ICommunicationObject has nothing to close and
            // is skipped.
            ICommunicationObject channel = client as ICommunicationObject;
            if (channel == null)
                return;
            try
            {
                if (channel.State == CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                // Abort skips the graceful handshake and is the last resort once Close has failed.
                // Any exception from Abort itself is not caught here.
                channel.Abort();
            }
        }
        
        /// <summary>
        /// Virtual so a subclass can supply its own endpoint. Null means the factory base URL
        /// joined with the service name is used. Any non-null value is passed to EndpointAddress
        /// unchanged.
        /// </summary>
        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
        
        /// <summary>
        /// Null means each call falls back to ServiceClientFactory.Binding. A non-null value must
        /// suit the address in Url, because the two are paired in the proxy constructor without any
        /// check.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }
        
        /// <summary>
        /// Asks the service for a session user context built from a user id and password. The
        /// pattern that every method in this class repeats starts here. It resolves the binding and
        /// address and builds a single-use proxy. It calls Begin and End in sequence, so the thread
        /// blocks until the reply arrives. In every outcome it logs the elapsed time, reports
        /// completion to the profiler and closes the channel. No null or empty check is made on the
        /// credentials on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)
        {
            // The profiler key pairs the full interface name with the operation name, so timings
            // group per operation. The key is built before the try block, so if this call throws,
            // nothing else has happened yet.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding binding;
            // The instance override wins; otherwise the factory-wide binding is used for this
            // call.
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                // No separator is inserted, so the base URL is joined directly to the service
                // name. Whatever BaseUrl ends with decides whether the result is a well-formed
                // path.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            // A new proxy per call means no channel is shared between calls or threads. It is
            // created before the try block, so a malformed address that makes EndpointAddress
            // throw is not logged here, never reaches the profiler and never reaches CloseClient.
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // The start time is taken after the proxy is built, so construction cost is excluded
            // from the duration logged in the finally block.
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                // Paired with the [END] entry written in finally; a start entry without a matching
                // END shows a call that has not yet returned.
                this.log.LogDebug((object)null, "[CLIENT] [GetSessionUserContext] calling");
                // The profiler is notified only inside the try block, so every CallingApi here is
                // matched by the Done in finally.
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // With a null callback and null state, nothing is notified on completion; the End
                // call that follows collects the result synchronously.
                System.IAsyncResult requestResult = client.BeginGetSessionUserContext(userId, password, null, null);
                // End blocks until the reply arrives and rethrows any fault from the service. The
                // return value is computed before the finally block runs, so the channel is closed
                // only after the result is in hand.
                return client.EndGetSessionUserContext(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetSessionUserContext] error calling");
                // A bare throw keeps the original stack trace, so callers see the service or
                // transport exception itself after it has been logged.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two places, so a 1.2345 second call is logged as
                // 1.23s. Math.Round rounds midpoints to even by default, so exactly 0.125 seconds
                // shows as 0.12s.
                this.log.LogDebug((object)null, ("[CLIENT] [GetSessionUserContext] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                // Done uses the same apiCall key as CallingApi. Because it runs in finally, the
                // profiler hears that the call ended whether it succeeded or failed.
                TorveNor.ClientsProfiler.Done(apiCall);
                // Closing comes after the log and profiler entries, so the measured time excludes
                // channel shutdown. CloseClient swallows its own errors, so the returned value or
                // rethrown exception is left intact.
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches a password credentials user context for the given user id and password, using
        /// the same single-use channel pattern as GetSessionUserContext; only the operation name
        /// and result type differ.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)
        {
            // Profiler and log entries for this method are keyed on GetPasswordUserContext, so its
            // timings stay separate from the session-context call despite identical arguments.
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            // The proxy is built for this call alone and released in the finally block.
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The user id and password are passed unchanged to the Begin call, followed by the
                // null callback and state.
                System.IAsyncResult requestResult = client.BeginGetPasswordUserContext(userId, password, null, null);
                return client.EndGetPasswordUserContext(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetPasswordUserContext] error calling");
                // Rethrown after logging; the finally block still runs before the exception
                // reaches the caller.
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetPasswordUserContext] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Requests a guest user context. The operation takes no arguments of its own.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Begin receives only the callback and state, both null, because the operation has
                // no parameters.
                System.IAsyncResult requestResult = client.BeginGetGuestUserContext(null, null);
                return client.EndGetGuestUserContext(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetGuestUserContext] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetGuestUserContext] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Returns the service's answer to whether an item with the given id exists for the
        /// supplied user context. No result is cached, so every call makes a fresh round trip over
        /// a new channel.
        /// </summary>
        public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "Exists");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginExists(userContext, id, null, null);
                // A failed round trip surfaces as an exception from End rather than as false, so a
                // false result never stands for a transport failure.
                return client.EndExists(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [Exists] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [Exists] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches the Folder array that the service returns for a folder id under the given user
        /// context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetByFolderID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginGetByFolderID(userContext, folderID, null, null);
                // The array comes straight from End. Whether an unknown id yields an empty array,
                // null or a fault is decided by the service, not here.
                return client.EndGetByFolderID(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetByFolderID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetByFolderID] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches a single Folder by id under the given user context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetByID");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginGetByID(userContext, id, null, null);
                // The deserialized Folder is returned as it arrives. No null check is made, so an
                // absent result reaches the caller unchanged.
                return client.EndGetByID(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetByID] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetByID] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches every Folder the service returns for the user context. The whole array arrives
        /// in one reply, so its size is bounded by the binding's message size limits.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetAll");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginGetAll(userContext, null, null);
                return client.EndGetAll(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetAll] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetAll] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Sends a Folder entity to the service to be stored. The method returns nothing, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "Save");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Timing, like in every other operation, starts after the proxy exists and before the
            // debug entry.
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginSave(userContext, entity, null, null);
                // End is still required on a void operation, because it waits for completion and
                // rethrows any fault the service reported.
                client.EndSave(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [Save] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [Save] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Asks the service to delete the item with the given id. Like Save, it returns nothing and
        /// reports failure only by throwing.
        /// </summary>
        public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "Delete");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginDelete(userContext, id, null, null);
                // Waiting on End before the finally block means the delete has been acknowledged,
                // or has failed, before the channel is closed.
                client.EndDelete(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [Delete] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [Delete] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Searches Folders by passing the search text and the QueryMatchType through to the
        /// service, which does the matching. Nothing is filtered or validated on this side.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "Search");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // The search text comes before the match type, then the null callback and state
                // that the Begin signature requires.
                System.IAsyncResult requestResult = client.BeginSearch(userContext, searchFor, matchType, null, null);
                return client.EndSearch(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [Search] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [Search] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches the recent folders for the user context as FolderForTree items rather than full
        /// Folder objects.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyRecentFoldersForTree");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyRecentFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginGetMyRecentFoldersForTree(userContext, null, null);
                // Only the user context is sent, so which folders count as recent is decided by
                // the service.
                return client.EndGetMyRecentFoldersForTree(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetMyRecentFoldersForTree] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Adds the folder with the given id to the favorites of the caller identified by
        /// userContext. The method returns nothing, so completion is confirmed only when End
        /// returns without throwing.
        /// </summary>
        public virtual void AddFolderToFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "AddFolderToFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [AddFolderToFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginAddFolderToFavorites(userContext, folderId, null, null);
                client.EndAddFolderToFavorites(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [AddFolderToFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [AddFolderToFavorites] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }

        /// <summary>
        /// Reverse of AddFolderToFavorites, with the same arguments and the same throw-on-failure
        /// contract.
        /// </summary>
        public virtual void RemoveFolderFromFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "RemoveFolderFromFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [RemoveFolderFromFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginRemoveFolderFromFavorites(userContext, folderId, null, null);
                client.EndRemoveFolderFromFavorites(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [RemoveFolderFromFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [RemoveFolderFromFavorites] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Asks whether the folder id is among the user's favorites. An error comes back as an
        /// exception, never as false.
        /// </summary>
        public virtual bool FolderInFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "FolderInFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [FolderInFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginFolderInFavorites(userContext, folderId, null, null);
                // The bool is returned from inside try, and the finally block still closes the
                // channel before control reaches the caller.
                return client.EndFolderInFavorites(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [FolderInFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [FolderInFavorites] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches the user's favorite folders as full Folder objects, whereas
        /// GetMyFavoritesForTree returns FolderForTree items.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyFavorites");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyFavorites] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginGetMyFavorites(userContext, null, null);
                return client.EndGetMyFavorites(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetMyFavorites] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetMyFavorites] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Tree-form counterpart of GetMyFavorites, returning FolderForTree items through the same
        /// blocking call pattern.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyFavoritesForTree");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyFavoritesForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                System.IAsyncResult requestResult = client.BeginGetMyFavoritesForTree(userContext, null, null);
                return client.EndGetMyFavoritesForTree(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetMyFavoritesForTree] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetMyFavoritesForTree] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                CloseClient(client);
            }
        }
        
        /// <summary>
        /// Fetches favorite entities as FavoriteReturn items, narrowed by the EntityTypeInfo array
        /// and the filter names. Both arrays go to the service unchanged, so how null or empty
        /// arrays are treated is up to the service.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
        {
            string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService", "GetMyFavoriteEntities");
            System.ServiceModel.Channels.Binding binding;
            if ((this.Binding == null))
            {
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url;
            if ((this.Url == null))
            {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "TaskTypeService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.ITaskTypeService client = new TaskTypeServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            System.DateTime callStartTime = TorveNor.Utilities.DateUtilities.Now();
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyFavoriteEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCall);
                // Both arrays are serialized into the request, so long type or filter lists
                // enlarge the outgoing message.
                System.IAsyncResult requestResult = client.BeginGetMyFavoriteEntities(userContext, types, filterNames, null, null);
                return client.EndGetMyFavoriteEntities(requestResult);
            }
            catch (System.Exception e)
            {
                this.log.LogError((object)null, e, "[CLIENT] [GetMyFavoriteEntities] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug((object)null, ("[CLIENT] [GetMyFavoriteEntities] [END] : " + (System.Math.Round((DateUtilities.Now() - callStartTime).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(apiCall);
                // As in the other operations, the channel is closed or aborted once the try block
                // has been entered, so it does not outlive the call that created it.
                CloseClient(client);
            }
        }
    }
}
