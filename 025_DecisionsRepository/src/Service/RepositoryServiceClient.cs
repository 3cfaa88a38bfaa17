/*
 * Wraps the operations of a remote repository service in one-shot WCF calls. Each public operation
 * method opens a fresh channel from the configured or factory-wide binding and address, passes its
 * arguments through unchanged and returns the reply as received. Around that call it logs a start
 * line and registers the call with ClientsProfiler. If the call throws, it logs the error and
 * rethrows. In a finally block it logs the elapsed seconds, reports the call done and closes the
 * channel through CloseChannel. The only state kept between calls is the optional Url and Binding
 * overrides and the logger, so calls need no set order and share no connection.
 */
namespace Decisions.Repository.Service
{
    using Decisions.Repository.Service.Data;
    using TorveNor;
    using TorveNor.Data.DataTypes;
    using TorveNor.ServiceLayer.Services.ImportExport;
    using TorveNor.ServiceLayer.Utilities;
    using System;
    using System.CodeDom.Compiler;
    using System.Net.Security;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Holds no open connection between calls. Every operation method builds its endpoint from the
    /// Url and Binding properties at the moment it runs, falling back to ServiceClientFactory for
    /// whichever one is null. All methods and both properties are virtual, so a subclass can
    /// replace any single operation or how the endpoint is chosen without touching the rest.
    /// </summary>
    public class RepositoryServiceClient
    {
        /// <summary>
        /// Backing store for Url. Null, the default, makes every call use
        /// ServiceClientFactory.BaseUrl with "RepositoryService" appended.
        /// </summary>
        private string url;

        /// <summary>
        /// Backing store for Binding. Null, the default, makes every call use
        /// ServiceClientFactory.Binding instead.
        /// </summary>
        private Binding binding;

        /// <summary>
        /// One logger per client instance, named after the class. Every message in this class
        /// passes null as the first argument and puts the operation name in square brackets, so all
        /// of a client's lines can be filtered by that bracketed tag.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("RepositoryServiceClient");

        /// <summary>
        /// Read once at the start of each operation and not checked or normalised. A new value
        /// therefore affects only calls that begin after it is set, and setting it back to null
        /// restores the factory address.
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
        /// Read once at the start of each operation, like Url, and not copied or validated here.
        /// Null means the factory binding is used. The binding and the address are chosen
        /// independently, so an override of one still combines with the factory default of the
        /// other.
        /// </summary>
        public virtual Binding Binding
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
        /// Ends the lifetime of a per-call channel without letting a failure escape. Every
        /// operation calls this last in its finally block. An exception thrown from a finally block
        /// would replace the exception already in flight, or turn a successful return into a
        /// failure. That is why all errors here end in Abort and are swallowed.
        /// </summary>
        private void CloseChannel(IRepositoryService channel)
        {
            // The channel is typed as the service interface, so closing needs the WCF
            // communication-object view of it. If the object does not implement
            // ICommunicationObject, the cast yields null and the method returns without closing
            // anything.
            ICommunicationObject comm = channel as ICommunicationObject;
            if (comm == null)
            {
                return;
            }
            try
            {
                // Close on a faulted WCF object throws, so a channel that faulted during the call
                // is aborted directly instead of first trying a graceful close.
                if (comm.State == CommunicationState.Faulted)
                {
                    comm.Abort();
                }
                else
                {
                    // A graceful close can still fail, for example on a timeout or a broken
                    // connection. Such failures fall through to the catch below.
                    comm.Close();
                }
            }
            catch (Exception)
            {
                // Abort tears the channel down at once without a handshake. It is the last resort
                // after a failed Close, and the caught exception is dropped on purpose so it
                // cannot mask the operation's own result or exception.
                comm.Abort();
            }
        }

        /// <summary>
        /// Shows the template that every operation below repeats. It builds a fresh channel, logs
        /// "calling", calls CallingApi, makes one service call and returns its reply as received.
        /// On failure it logs the error and rethrows. In finally it logs the elapsed time, calls
        /// Done and closes the channel. This method forwards context and name to the service's
        /// CreateBaseModule and returns the FolderData it sends back. Nothing checks the reply, so
        /// a null reply reaches the caller as null.
        /// </summary>
        public virtual FolderData CreateBaseModule(AbstractUserContext context, string name)
        {
            // Builds the profiler key from the fixed interface name and this operation's name. The
            // same apiName value is handed to both CallingApi and Done so the two can be paired.
            // The operation name here, in the log tags and on the method must be edited together;
            // otherwise the logs and profiler keep reporting the old name.
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CreateBaseModule");
            // Null-coalescing picks the instance override when set. Only null triggers the factory
            // default; any non-null binding is used as given.
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            // The address is plain string concatenation with no separator added. A base URL ending
            // in a slash gives ".../RepositoryService", while one without a trailing slash gets
            // the service name glued onto its last path segment.
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            // A new channel per call means no connection state is shared between operations or
            // threads using the same client. This line and the two above run before the try block,
            // so an exception here is not logged, and neither Done nor CloseChannel runs for it.
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            // Taken before the try so the measured time covers the debug log, the profiler call
            // and the remote call itself.
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CreateBaseModule] calling");
                // Runs inside the try. If logging or this call throws, the finally block still
                // runs, so Done is reported even when CallingApi never completed.
                TorveNor.ClientsProfiler.CallingApi(apiName);
                // The only remote round trip in the method. Its result is held in a local so the
                // finally block can run the timing and close steps before the value leaves the
                // method.
                FolderData ret = channel.CreateBaseModule(context, name);
                return ret;
            }
            catch (Exception ex)
            {
                // Logs the exception with the operation tag and then lets it propagate. The bare
                // throw below keeps the original stack trace, so callers see the service or
                // transport exception itself rather than a wrapper.
                this.log.LogError((object)null, ex, "[CLIENT] [CreateBaseModule] error calling");
                throw;
            }
            finally
            {
                // The finally block runs after a return and after the rethrow alike, so each call
                // produces exactly one END line, placed after any error line.
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                // Rounds to two decimal places using Math.Round's default banker's rounding. For
                // example, 1.23456 s logs as "1.23s", 0.004 s logs as "0s", and a midpoint such as
                // 0.125 s rounds to the even neighbour, "0.12s".
                this.log.LogDebug((object)null, "[CLIENT] [CreateBaseModule] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                // Closing comes after the timing is taken, so the logged duration excludes channel
                // shutdown. It comes last so the channel stays usable until the call and its
                // bookkeeping are finished.
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Same template as CreateBaseModule. It forwards parentId and then name, both strings, so
        /// swapping the two arguments here would still compile and would send the values to the
        /// wrong service parameters. The FolderData reply is returned untouched, with no null or
        /// content check on this side.
        /// </summary>
        public virtual FolderData CreateSubModule(AbstractUserContext context, string parentId, string name)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CreateSubModule");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CreateSubModule] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData ret = channel.CreateSubModule(context, parentId, name);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CreateSubModule] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CreateSubModule] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryId as given and returns the service's FolderData array. An empty
        /// array and a null reply are both passed back unchanged, so callers must handle both. A
        /// failure surfaces only as the rethrown exception, never as an empty result.
        /// </summary>
        public virtual FolderData[] GetModules(AbstractUserContext context, string repositoryId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetModules");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetModules] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData[] ret = channel.GetModules(context, repositoryId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetModules] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetModules] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Passes the RepositoryPermission value straight through to the service with no check that
        /// it is a defined member of the enum. Returns the FolderData array from the reply as is.
        /// The first parameter is named userContext rather than context, but it is handled exactly
        /// like the context argument elsewhere.
        /// </summary>
        public virtual FolderData[] GetMyRootModules(AbstractUserContext userContext, RepositoryPermission permission)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetMyRootModules");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyRootModules] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData[] ret = channel.GetMyRootModules(userContext, permission);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetMyRootModules] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetMyRootModules] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards parentID and returns the sub-module array exactly as the service sends it.
        /// Because each call opens its own channel, walking a tree of modules by calling this
        /// repeatedly costs one channel setup and one close per level visited.
        /// </summary>
        public virtual FolderData[] GetSubModules(AbstractUserContext context, string parentID)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetSubModules");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetSubModules] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData[] ret = channel.GetSubModules(context, parentID);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetSubModules] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetSubModules] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Looks up a module by the given entityId through one service call. The FolderData reply,
        /// including null, is returned as received. The log tag and profiler name both read
        /// "GetModuleByStoredEntityId", which distinguishes this call in the logs from the other
        /// module lookups below.
        /// </summary>
        public virtual FolderData GetModuleByStoredEntityId(AbstractUserContext userContext, string entityId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetModuleByStoredEntityId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetModuleByStoredEntityId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData ret = channel.GetModuleByStoredEntityId(userContext, entityId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetModuleByStoredEntityId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetModuleByStoredEntityId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards moduleId unchanged and returns the FolderData reply. No trimming or
        /// empty-string check happens here, so any string the caller passes reaches the service
        /// exactly as given.
        /// </summary>
        public virtual FolderData GetModuleById(AbstractUserContext userContext, string moduleId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetModuleById");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetModuleById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData ret = channel.GetModuleById(userContext, moduleId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetModuleById] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetModuleById] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Same template; forwards repositoryItemId to the service's GetModuleByRepositoryItemId
        /// and returns its FolderData. It shares nothing with GetModuleById or
        /// GetModuleByStoredEntityId except the endpoint resolution, so each lookup is a separate
        /// round trip with its own channel.
        /// </summary>
        public virtual FolderData GetModuleByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetModuleByRepositoryItemId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetModuleByRepositoryItemId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData ret = channel.GetModuleByRepositoryItemId(userContext, repositoryItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetModuleByRepositoryItemId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetModuleByRepositoryItemId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards id and the includeSubModules flag in that order and returns the
        /// RepositoryItemReturn array as received. The flag is passed as is. Whatever it selects is
        /// decided entirely by the service, and this wrapper does no filtering of the reply.
        /// </summary>
        public virtual RepositoryItemReturn[] ListItemsInModule(AbstractUserContext context, string id, bool includeSubModules)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "ListItemsInModule");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [ListItemsInModule] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryItemReturn[] ret = channel.ListItemsInModule(context, id, includeSubModules);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [ListItemsInModule] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [ListItemsInModule] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Passes five arguments in a fixed order: userContext, repositoryPath, version, states and
        /// recurseSubmodules. The ItemState array may be null or empty and is forwarded without
        /// inspection. The reply is an array of string-keyed KeyValuePair entries holding
        /// Data.RepositoryItem values. It is returned as received, so duplicate keys, if the
        /// service sends any, are kept.
        /// </summary>
        public virtual System.Collections.Generic.KeyValuePair<string, Decisions.Repository.Service.Data.RepositoryItem>[] ListModuleContent(AbstractUserContext userContext, string repositoryPath, string version, ItemState[] states, bool recurseSubmodules)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "ListModuleContent");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [ListModuleContent] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                System.Collections.Generic.KeyValuePair<string, Decisions.Repository.Service.Data.RepositoryItem>[] ret = channel.ListModuleContent(userContext, repositoryPath, version, states, recurseSubmodules);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [ListModuleContent] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [ListModuleContent] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Fetches a single Data.RepositoryItem by itemId in one service call and returns it
        /// without inspection. The fully qualified type name is used both in the signature and for
        /// the local, so the result type is fixed to the Data namespace's RepositoryItem.
        /// </summary>
        public virtual Decisions.Repository.Service.Data.RepositoryItem GetRepositoryItemById(AbstractUserContext userContext, string itemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetRepositoryItemById");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                Decisions.Repository.Service.Data.RepositoryItem ret = channel.GetRepositoryItemById(userContext, itemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetRepositoryItemById] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemById] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards context and entityId and returns one RepositoryItemReturn. The three
        /// GetRepositoryItemInfoBy methods differ only in which identifier they send and which
        /// service operation they name; their handling on this side is identical.
        /// </summary>
        public virtual RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(AbstractUserContext context, string entityId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetRepositoryItemInfoByStoredEntityId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryItemReturn ret = channel.GetRepositoryItemInfoByStoredEntityId(context, entityId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Sends repositoryItemId to the service's GetRepositoryItemInfoByRepositoryItemId and
        /// returns the RepositoryItemReturn reply unchanged, null included. Errors are logged under
        /// the tag [GetRepositoryItemInfoByRepositoryItemId] before they are rethrown.
        /// </summary>
        public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetRepositoryItemInfoByRepositoryItemId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryItemReturn ret = channel.GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryItemFolderId, despite the service operation being named for a folder
        /// id, and returns its RepositoryItemReturn. Like every operation here, it resolves Url and
        /// Binding afresh, so a client retargeted between calls sends this lookup to the new
        /// endpoint.
        /// </summary>
        public virtual RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(AbstractUserContext userContext, string repositoryItemFolderId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetRepositoryItemInfoByRepositoryFolderId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryItemReturn ret = channel.GetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards fromItemId and returns the string array the service sends. The strings are
        /// passed back unparsed, and a null or empty array comes through as is.
        /// </summary>
        public virtual string[] ListDependentItems(AbstractUserContext context, string fromItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "ListDependentItems");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [ListDependentItems] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                string[] ret = channel.ListDependentItems(context, fromItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [ListDependentItems] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [ListDependentItems] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Returns the raw byte array from the service in one reply, with no decoding or size check
        /// here. Because the whole payload arrives in a single call, the END line's elapsed time
        /// includes transferring every byte of it.
        /// </summary>
        public virtual byte[] GetItemData(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetItemData");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetItemData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                byte[] ret = channel.GetItemData(userContext, repositoryItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetItemData] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetItemData] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Takes only the user context and returns the string the service produces. The channel
        /// used for this call is closed before the method returns, so nothing from this call stays
        /// open. Any later call that refers to this string does so only through the value the
        /// caller passes along.
        /// </summary>
        public virtual string StartCheckinSession(AbstractUserContext context)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "StartCheckinSession");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [StartCheckinSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                string ret = channel.StartCheckinSession(context);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [StartCheckinSession] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [StartCheckinSession] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards five arguments in order. The build date is a nullable DateTime, so a null value
        /// is sent to the service as null rather than being replaced by a default. The four other
        /// arguments are strings, so their order must match the service signature exactly, because
        /// the compiler cannot catch a swap among them.
        /// </summary>
        public virtual string CreateSession(AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CreateSession");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CreateSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                // Positional argument order is the only thing tying each string to the right
                // service parameter: platformVersion, host, buildDate, platformSvnRevision.
                string ret = channel.CreateSession(context, platformVersion, host, buildDate, platformSvnRevision);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CreateSession] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CreateSession] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards the session string and the skipLocalUpdate flag and returns the
        /// RepositorySession reply unchanged. As with every call here, the elapsed time logged at
        /// the end covers the whole server round trip for completing the session.
        /// </summary>
        public virtual RepositorySession CompleteCheckinSession(AbstractUserContext context, string session, bool skipLocalUpdate)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CompleteCheckinSession");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CompleteCheckinSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositorySession ret = channel.CompleteCheckinSession(context, session, skipLocalUpdate);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CompleteCheckinSession] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CompleteCheckinSession] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void operation: a normal return is the only sign of success, and any failure is logged
        /// and rethrown. The session string is forwarded without a null or empty check, so
        /// validating it is left to the service.
        /// </summary>
        public virtual void CancelCheckinSession(AbstractUserContext context, string session)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CancelCheckinSession");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CancelCheckinSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.CancelCheckinSession(context, session);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CancelCheckinSession] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CancelCheckinSession] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards twelve arguments in a fixed order. Six of them are strings: checkInSession,
        /// entityId, folderId, notes, modifiedBy and version. Reordering same-typed arguments still
        /// compiles, so any signature change must be matched on the channel call below. The
        /// returned string comes back unchanged. The data byte array and the dependencies array go
        /// into the request as given.
        /// </summary>
        public virtual string UpdateItem(AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "UpdateItem");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [UpdateItem] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                // The argument list mirrors the method's own parameter order one for one, which
                // keeps both signatures aligned with the service interface.
                string ret = channel.UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [UpdateItem] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [UpdateItem] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards fifteen arguments in a fixed order. Nine are strings, and entityName,
        /// shortTypeName and typeName sit side by side, so mixing them up would compile silently.
        /// The byte payload, dependency list, modification date, ItemState and version are passed
        /// through untouched, and the service's string reply is returned as is.
        /// </summary>
        public virtual string AddItem(AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.DateTime modifiedDate, string modifiedBy, ItemState state, string version)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "AddItem");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [AddItem] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                // Argument order here must match the method's parameter order exactly. Positional
                // passing with this many strings gives no compile-time protection against a swap.
                string ret = channel.AddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [AddItem] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [AddItem] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void call that forwards repositoryItemId and returns nothing. A caller can only tell
        /// that the delete went through by the absence of an exception, because failures are logged
        /// under [DeleteRepositoryItemById] and rethrown.
        /// </summary>
        public virtual void DeleteRepositoryItemById(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "DeleteRepositoryItemById");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [DeleteRepositoryItemById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.DeleteRepositoryItemById(userContext, repositoryItemId);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [DeleteRepositoryItemById] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [DeleteRepositoryItemById] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards storedEntityId and version, both strings, in that order. A version of null or
        /// empty is not replaced here, so whatever the caller passes is what the service receives.
        /// </summary>
        public virtual void DeleteStoredEntity(AbstractUserContext userContext, string storedEntityId, string version)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "DeleteStoredEntity");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [DeleteStoredEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.DeleteStoredEntity(userContext, storedEntityId, version);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [DeleteStoredEntity] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [DeleteStoredEntity] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Same shape as DeleteStoredEntity but sends repositoryItemId first. The two deletes use
        /// different service operations and different profiler names, so their timings are reported
        /// separately.
        /// </summary>
        public virtual void DeleteStoredEntityByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId, string version)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "DeleteStoredEntityByRepositoryItemId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.DeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards itemId and the onlyChanged flag and returns the CheckinObjectInfo array as
        /// received. No filtering happens here, so the flag's effect is entirely the service's
        /// doing.
        /// </summary>
        public virtual CheckinObjectInfo[] GetCheckinItemObjectInfo(AbstractUserContext userContext, string itemId, bool onlyChanged)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetCheckinItemObjectInfo");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetCheckinItemObjectInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                CheckinObjectInfo[] ret = channel.GetCheckinItemObjectInfo(userContext, itemId, onlyChanged);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetCheckinItemObjectInfo] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetCheckinItemObjectInfo] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void operation with seven arguments. They are the ids array, repositoryPath, the
        /// userRepository flag, the ItemState value, version and notes. The ids array is forwarded
        /// as is, so an empty or null array still produces a full round trip. Success is known only
        /// from a normal return.
        /// </summary>
        public virtual void CheckinLocalItemsInSession(AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, ItemState state, string version, string notes)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CheckinLocalItemsInSession");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CheckinLocalItemsInSession] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.CheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CheckinLocalItemsInSession] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CheckinLocalItemsInSession] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards seven arguments and returns the ImportResult from the service without reading
        /// it. Callers must inspect that result themselves, because this wrapper raises an
        /// exception only when the call itself fails, not for anything the result reports.
        /// </summary>
        public virtual ImportResult CheckoutItems(AbstractUserContext userContext, string destFolderId, string repositoryPath, string version, ItemState[] states, bool checkoutSubmodules, bool overwriteModified)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CheckoutItems");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CheckoutItems] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                ImportResult ret = channel.CheckoutItems(userContext, destFolderId, repositoryPath, version, states, checkoutSubmodules, overwriteModified);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CheckoutItems] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CheckoutItems] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryItemId and destinationFolderId, two strings in that order, and
        /// returns the service's ImportResult. Swapping them would compile, so their order must
        /// match the service signature.
        /// </summary>
        public virtual ImportResult CheckoutRepositoryItem(AbstractUserContext userContext, string repositoryItemId, string destinationFolderId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "CheckoutRepositoryItem");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [CheckoutRepositoryItem] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                ImportResult ret = channel.CheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [CheckoutRepositoryItem] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [CheckoutRepositoryItem] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Passes the integer revision straight through with no range check. Zero or a negative
        /// number reaches the service unchanged, as does a null userRepositoriesIds array. The
        /// CheckoutObjectInfo array from the reply is returned without changes.
        /// </summary>
        public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetCheckoutObjectsInfoByRevision");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                CheckoutObjectInfo[] ret = channel.GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetCheckoutObjectsInfoByRevision] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards six arguments, including a repositoryAreasIds string array and an ItemState
        /// array, both unchecked. The CheckoutObjectInfo array is returned as received. Only the
        /// service operation name and the revision-or-version arguments distinguish this call from
        /// GetCheckoutObjectsInfoByRevision.
        /// </summary>
        public virtual CheckoutObjectInfo[] GetCheckoutObjectsInfo(AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, ItemState[] states, bool includeSubmodules)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetCheckoutObjectsInfo");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetCheckoutObjectsInfo] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                CheckoutObjectInfo[] ret = channel.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetCheckoutObjectsInfo] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetCheckoutObjectsInfo] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryPath and returns the RevisionInfo array as received. No sorting or
        /// trimming happens on this side, so callers see the entries in whatever order the service
        /// sends them.
        /// </summary>
        public virtual RevisionInfo[] GetRevisionListForRepositoryPath(AbstractUserContext userContext, string repositoryPath)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetRevisionListForRepositoryPath");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetRevisionListForRepositoryPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RevisionInfo[] ret = channel.GetRevisionListForRepositoryPath(userContext, repositoryPath);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetRevisionListForRepositoryPath] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetRevisionListForRepositoryPath] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Takes only the user context and returns the service's RevisionInfo array unchanged.
        /// Unlike GetRevisionListForRepositoryPath it sends no path, so it calls a different
        /// service operation and reports under its own profiler key.
        /// </summary>
        public virtual RevisionInfo[] GetRevisions(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetRevisions");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetRevisions] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RevisionInfo[] ret = channel.GetRevisions(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetRevisions] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetRevisions] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void call that forwards repositoryItemId and an ItemState value. The state value is not
        /// checked against the enum's defined members here. A normal return is the only
        /// confirmation the caller gets.
        /// </summary>
        public virtual void SetItemState(AbstractUserContext userContext, string repositoryItemId, ItemState state)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "SetItemState");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [SetItemState] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.SetItemState(userContext, repositoryItemId, state);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [SetItemState] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [SetItemState] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryItemId and returns the string the service sends back. Null, empty or
        /// any other value is returned as is, because no checking happens here.
        /// </summary>
        public virtual string GetStoredEntityIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetStoredEntityIdByRepositoryItemId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                string ret = channel.GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards storedEntityId and returns the EntityRepositoryData reply without touching it.
        /// The call is remote like every other here, regardless of the method's name, and is timed
        /// and logged the same way.
        /// </summary>
        public virtual EntityRepositoryData GetLocalEntityData(AbstractUserContext userContext, string storedEntityId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetLocalEntityData");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetLocalEntityData] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                EntityRepositoryData ret = channel.GetLocalEntityData(userContext, storedEntityId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetLocalEntityData] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetLocalEntityData] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Returns the service's bool. A failed call is never turned into false: the exception is
        /// logged and rethrown. Callers therefore see false only when the service actually answered
        /// false.
        /// </summary>
        public virtual bool IsEntityStoredInRepository(AbstractUserContext userContext, string entityId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "IsEntityStoredInRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [IsEntityStoredInRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                bool ret = channel.IsEntityStoredInRepository(userContext, entityId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [IsEntityStoredInRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [IsEntityStoredInRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Takes only the context and returns the string array of the reply. No sorting or
        /// deduplication happens here, so the order and any repeats are exactly as the service
        /// sends them.
        /// </summary>
        public virtual string[] GetAllVersions(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetAllVersions");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAllVersions] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                string[] ret = channel.GetAllVersions(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetAllVersions] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetAllVersions] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryPath and returns the reply's string array as received. Compared with
        /// GetAllVersions it adds only the path argument and a different service operation name.
        /// </summary>
        public virtual string[] GetVersionsForPath(AbstractUserContext userContext, string repositoryPath)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetVersionsForPath");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetVersionsForPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                string[] ret = channel.GetVersionsForPath(userContext, repositoryPath);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetVersionsForPath] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetVersionsForPath] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards repositoryItemId and returns the service's string reply.
        /// GetAreaByRepositoryItemId below takes the same input but calls a separate operation
        /// returning FolderData, so each makes its own round trip.
        /// </summary>
        public virtual string GetAreaIdByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetAreaIdByRepositoryItemId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAreaIdByRepositoryItemId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                string ret = channel.GetAreaIdByRepositoryItemId(userContext, repositoryItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetAreaIdByRepositoryItemId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetAreaIdByRepositoryItemId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Sends repositoryItemId and returns the FolderData reply unchanged. This call is
        /// independent of GetAreaIdByRepositoryItemId: no result is cached between the two, so
        /// calling both costs two channels and two round trips.
        /// </summary>
        public virtual FolderData GetAreaByRepositoryItemId(AbstractUserContext userContext, string repositoryItemId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetAreaByRepositoryItemId");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetAreaByRepositoryItemId] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData ret = channel.GetAreaByRepositoryItemId(userContext, repositoryItemId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetAreaByRepositoryItemId] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetAreaByRepositoryItemId] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards the RepositoryPermission value unchecked and returns the FolderData array as
        /// received. The enum value is passed as is, and any selection by access level happens only
        /// on the service side.
        /// </summary>
        public virtual FolderData[] ListRepositoriesWithAccess(AbstractUserContext userContext, RepositoryPermission accessLevel)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "ListRepositoriesWithAccess");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [ListRepositoriesWithAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData[] ret = channel.ListRepositoriesWithAccess(userContext, accessLevel);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [ListRepositoriesWithAccess] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [ListRepositoriesWithAccess] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards accountId and then moduleId, two strings whose order must match the service
        /// signature, and returns the RepositoryPermission value. A failed call raises the logged
        /// exception rather than yielding a default enum value.
        /// </summary>
        public virtual RepositoryPermission GetSharedRepositoryPermissionForUser(AbstractUserContext userContext, string accountId, string moduleId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetSharedRepositoryPermissionForUser");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetSharedRepositoryPermissionForUser] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryPermission ret = channel.GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetSharedRepositoryPermissionForUser] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetSharedRepositoryPermissionForUser] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Takes only the user context and returns the FolderData reply, including null, without
        /// inspection. It is timed and profiled under the key "GetMyRepository".
        /// </summary>
        public virtual FolderData GetMyRepository(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetMyRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FolderData ret = channel.GetMyRepository(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetMyRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetMyRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void call forwarding repositoryPath, newVersionLabel, targetState and baseVersion in
        /// that order. The three strings among them can be swapped without a compile error, so
        /// their positions must follow the service signature. A normal return is the only sign of
        /// success.
        /// </summary>
        public virtual void TagModuleAsVersion(AbstractUserContext userContext, string repositoryPath, string newVersionLabel, ItemState targetState, string baseVersion)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "TagModuleAsVersion");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [TagModuleAsVersion] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [TagModuleAsVersion] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [TagModuleAsVersion] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards the ids array and returns the FileData reply as received. An empty or null
        /// array is sent as is. Since the reply arrives in a single call, the logged elapsed time
        /// includes receiving the whole result.
        /// </summary>
        public virtual FileData ExportItems(AbstractUserContext userContext, string[] ids)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "ExportItems");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [ExportItems] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                FileData ret = channel.ExportItems(userContext, ids);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [ExportItems] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [ExportItems] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Takes only the user context and returns the Data.VersionLabel reply. The type is named
        /// fully in both the signature and the local so the result stays bound to the Data
        /// namespace's VersionLabel.
        /// </summary>
        public virtual Decisions.Repository.Service.Data.VersionLabel GetLatestVersion(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetLatestVersion");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetLatestVersion] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                Decisions.Repository.Service.Data.VersionLabel ret = channel.GetLatestVersion(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetLatestVersion] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetLatestVersion] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Returns the service's bool unchanged. If the endpoint cannot be reached, the caller gets
        /// the logged exception rather than false, so a false result always comes from the
        /// service's own answer.
        /// </summary>
        public virtual bool IsUsingRemoteRepository(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "IsUsingRemoteRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [IsUsingRemoteRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                bool ret = channel.IsUsingRemoteRepository(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [IsUsingRemoteRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [IsUsingRemoteRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Returns the bool from the service. A transport or service failure is rethrown after
        /// logging, never mapped to false, so callers must catch exceptions separately from
        /// handling a false answer.
        /// </summary>
        public virtual bool UserHasValidCredentialsForRepository(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "UserHasValidCredentialsForRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [UserHasValidCredentialsForRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                bool ret = channel.UserHasValidCredentialsForRepository(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [UserHasValidCredentialsForRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [UserHasValidCredentialsForRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void call sending only the user context. It goes through the same fresh-channel path as
        /// every other operation, so a normal return shows that the resolved endpoint accepted a
        /// call. Any failure arrives as the rethrown exception, and the END line records how long
        /// the attempt took.
        /// </summary>
        public virtual void Ping(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "Ping");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [Ping] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.Ping(userContext);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [Ping] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [Ping] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void operation forwarding six arguments in order: userContext, checkedOutByEmail,
        /// entityId, repositoryItemId, modifiedBy and modifiedDate. Five are strings, so the
        /// compiler cannot catch a swap among them. A normal return is the only confirmation the
        /// caller receives.
        /// </summary>
        public virtual void SendRepositoryEntityChangedNotification(AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime modifiedDate)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "SendRepositoryEntityChangedNotification");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [SendRepositoryEntityChangedNotification] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.SendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, modifiedDate);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [SendRepositoryEntityChangedNotification] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [SendRepositoryEntityChangedNotification] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards moduleId, accountId and the RepositoryPermission value in that order. Note that
        /// the module id comes before the account id here, the reverse of
        /// GetSharedRepositoryPermissionForUser. Nothing is returned, so success is known only from
        /// the absence of an exception.
        /// </summary>
        public virtual void SetUserAccessForModule(AbstractUserContext userContext, string moduleId, string accountId, RepositoryPermission perm)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "SetUserAccessForModule");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [SetUserAccessForModule] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.SetUserAccessForModule(userContext, moduleId, accountId, perm);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [SetUserAccessForModule] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [SetUserAccessForModule] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Void call forwarding only accountId. Like the other void operations, it logs a failure
        /// under its own tag and rethrows it, and a normal return is the only confirmation.
        /// </summary>
        public virtual void RevokeUserAccessToRepository(AbstractUserContext userContext, string accountId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "RevokeUserAccessToRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [RevokeUserAccessToRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.RevokeUserAccessToRepository(userContext, accountId);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [RevokeUserAccessToRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [RevokeUserAccessToRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards accountId, the canAddNewModule flag and an ItemState array, with the array
        /// passed through unchecked even if null or empty. Returns nothing, so callers learn of
        /// failure only through the rethrown exception.
        /// </summary>
        public virtual void SetUserAccessToRepository(AbstractUserContext userContext, string accountId, bool canAddNewModule, ItemState[] states)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "SetUserAccessToRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [SetUserAccessToRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                channel.SetUserAccessToRepository(userContext, accountId, canAddNewModule, states);
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [SetUserAccessToRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [SetUserAccessToRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Forwards accountId and returns the RepositoryAccess reply as received. A null reply is
        /// not replaced with a default, so callers must handle it themselves.
        /// </summary>
        public virtual RepositoryAccess GetUserAccessToRepository(AbstractUserContext userContext, string accountId)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetUserAccessToRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetUserAccessToRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryAccess ret = channel.GetUserAccessToRepository(userContext, accountId);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetUserAccessToRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetUserAccessToRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }

        /// <summary>
        /// Takes only the user context and returns the RepositoryAccess reply unchanged. It differs
        /// from GetUserAccessToRepository only in sending no account id and naming a different
        /// service operation.
        /// </summary>
        public virtual RepositoryAccess GetMyAccessToRepository(AbstractUserContext userContext)
        {
            string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Repository.Service.IRepositoryService", "GetMyAccessToRepository");
            Binding currentBinding = this.Binding ?? TorveNor.ServiceClientFactory.Binding;
            string currentUrl = this.Url ?? TorveNor.ServiceClientFactory.BaseUrl + "RepositoryService";
            IRepositoryService channel = new RepositoryServiceWCFClient(currentBinding, new EndpointAddress(currentUrl));
            DateTime startTime = DateTime.Now;
            try
            {
                this.log.LogDebug((object)null, "[CLIENT] [GetMyAccessToRepository] calling");
                TorveNor.ClientsProfiler.CallingApi(apiName);
                RepositoryAccess ret = channel.GetMyAccessToRepository(userContext);
                return ret;
            }
            catch (Exception ex)
            {
                this.log.LogError((object)null, ex, "[CLIENT] [GetMyAccessToRepository] error calling");
                throw;
            }
            finally
            {
                DateTime endTime = DateTime.Now;
                TimeSpan executionTime = endTime - startTime;
                this.log.LogDebug((object)null, "[CLIENT] [GetMyAccessToRepository] [END] : " + Math.Round(executionTime.TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiName);
                this.CloseChannel(channel);
            }
        }
    }
}
