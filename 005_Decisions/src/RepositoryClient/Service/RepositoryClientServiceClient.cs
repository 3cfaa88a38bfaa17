/*
 * Forwards each repository operation to a remote IRepositoryClientService endpoint over WCF, using
 * one short-lived proxy per call. Every public method resolves two settings the same way: the
 * instance's Binding and Url when they are set, otherwise the shared ServiceClientFactory binding
 * and its base URL with the service name appended. Each method then logs a debug start line, marks
 * the call in ClientsProfiler and forwards its arguments unchanged; on failure it logs the
 * exception and rethrows it. A finally block logs the elapsed seconds, closes the profiler entry
 * and hands the proxy to CloseProxy, so no channel outlives the call that opened it. The only
 * state kept between calls is the two settings and the logger.
 */
namespace Decisions.RepositoryClient.Service;

using TorveNor.ServiceLayer.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

public class RepositoryClientServiceClient
{
    /// <summary>
    /// Logger shared by every method of this instance. Each call writes a debug line before
    /// forwarding, an error line only if the forwarded call throws, and a debug line with the
    /// elapsed time when it ends. The first argument passed to LogDebug and LogError is always null
    /// here, and the messages carry only the operation name, never the forwarded arguments.
    /// </summary>
    TorveNor.Log log = new TorveNor.Log("RepositoryClientServiceClient");
    /// <summary>
    /// Backing store for Url. It stays null until assigned, and null is the value that makes every
    /// call fall back to the factory's base URL.
    /// </summary>
    private string url;
    /// <summary>
    /// Endpoint address override that each call reads afresh, so a change affects only calls
    /// started after it. Assigning null restores the default, which is ServiceClientFactory.BaseUrl
    /// followed directly by the service name. Any non-null string is used as the whole address
    /// without further checks. The property is virtual, so a subclass can supply the address in
    /// another way.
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
    /// Backing store for Binding. Null means that ServiceClientFactory.Binding is used instead.
    /// </summary>
    private System.ServiceModel.Channels.Binding binding;
    /// <summary>
    /// Per-instance WCF binding override. Each call reads it at the start instead of caching it in
    /// a proxy, so reassigning it between calls changes the transport settings for the next call
    /// only. If it is left null, every method uses the shared factory binding and passes it to each
    /// new proxy.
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
    /// Closes the proxy's channel when it has one, aborting it if it is faulted or cannot close.
    /// </summary>
    private static void CloseProxy(object proxy)
    {
        // The parameter is typed object so that the interface-typed proxies can be passed in. If
        // the instance does not implement ICommunicationObject, there is no channel to close and
        // the method returns at the null check without doing anything.
        System.ServiceModel.ICommunicationObject channel = proxy as System.ServiceModel.ICommunicationObject;
        if (channel == null)
        {
            return;
        }
        try
        {
            // Calling Close on a faulted channel throws, so a faulted channel goes straight to
            // Abort, which tears it down without the closing handshake.
            if (channel.State == System.ServiceModel.CommunicationState.Faulted)
            {
                channel.Abort();
            }
            else
            {
                // A channel that is not faulted gets a graceful Close. Close can still throw, for
                // example on a timeout or a lost connection, and the catch below handles that.
                channel.Close();
            }
        }
        catch (System.Exception)
        {
            // A failure while closing is absorbed by falling back to Abort. As a result, the
            // cleanup in the callers' finally blocks does not replace the result or the exception
            // of the service call itself.
            channel.Abort();
        }
    }
    /// <summary>
    /// Forwards name and the user context to the service's CreateBaseModule and returns the
    /// FolderData it gives back. Like every method below, it builds a new proxy for this single
    /// call and closes it before returning, so there is no connection to keep open or reuse. The
    /// steps traced in this method apply line for line to the rest of the class, which differs only
    /// in the operation name and the arguments forwarded.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData CreateBaseModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name)
    {
        // The profiler key is built from the service contract name and the operation name. The
        // same apiCall value is later passed to both CallingApi and Done, which pairs the start
        // and the end of this call.
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CreateBaseModule");
        System.ServiceModel.Channels.Binding binding;
        // The binding is resolved per call: the instance override wins when it is non-null, and
        // otherwise the shared factory binding is used. Reading the property rather than the field
        // lets a subclass that overrides Binding take part.
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        // The default address is formed by plain string concatenation with no separator added, so
        // BaseUrl must already end with the separator the path needs. A base ending in a slash
        // gives that base followed by RepositoryClientService; a base without the slash runs the
        // two parts together.
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        // The proxy is created outside the try block. If construction fails, for example when
        // EndpointAddress rejects the URL, the exception reaches the caller with no error log, no
        // timing line, no profiler entry and no close attempt.
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        // The start time is taken after the proxy is built. The duration logged in the finally
        // block therefore covers the forwarded call and its logging, but not proxy construction or
        // the close that follows.
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CreateBaseModule] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            // The return value is computed here, but the finally block still runs before the
            // caller receives it. The proxy is therefore closed only after the response has been
            // read.
            return clientSideProxy.CreateBaseModule(context, name);
        }
        catch (System.Exception ex)
        {
            // The exception object is logged before it is rethrown. Because catch runs before
            // finally, the error line appears in the log ahead of the END timing line.
            this.log.LogError(null, ex, "[CLIENT] [CreateBaseModule] error calling");
            // A bare throw keeps the original exception and its stack trace, so callers see the
            // service or communication exception itself rather than a wrapper.
            throw;
        }
        finally
        {
            // The elapsed wall-clock seconds are rounded to two decimals with Math.Round and given
            // an s suffix. For example, a call lasting 1.23456 seconds is logged as 1.23s. This
            // line runs on success and on failure alike.
            this.log.LogDebug(null, ("[CLIENT] [CreateBaseModule] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            // Done closes the profiler entry that CallingApi opened for the same apiCall, whatever
            // the outcome.
            TorveNor.ClientsProfiler.Done(apiCall);
            // Closing comes last, after logging and profiling, so a slow or failing close cannot
            // delay or hide those records. CloseProxy absorbs failures of Close itself.
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards parentId and name, in that order, to CreateSubModule and returns the resulting
    /// FolderData. Both are plain strings, so swapping them at a call site still compiles. The
    /// wrapper passes them through untouched and adds no validation, which leaves null or empty
    /// values for the service to accept or reject.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData CreateSubModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentId, string name)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CreateSubModule");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        // A new proxy per call means this call's binding and endpoint can differ from the previous
        // call's if Url or Binding was changed in between.
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CreateSubModule] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.CreateSubModule(context, parentId, name);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [CreateSubModule] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [CreateSubModule] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the FolderData array from the service's GetModules for repositoryId, exactly as the
    /// proxy hands it back, with no filtering in this wrapper. A failure to reach the endpoint
    /// surfaces as the rethrown exception, not as an empty result.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string repositoryId)
    {
        // CreateApiCall runs before any setting is read, so the key exists even if proxy
        // construction throws. In that case CallingApi is never reached, because it sits inside
        // the try block.
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetModules");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetModules] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetModules(context, repositoryId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetModules] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetModules] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Passes the RepositoryPermission value straight to the service's GetMyRootModules and returns
    /// its FolderData array. Here the context parameter is named userContext rather than context,
    /// which makes no difference to the call. When forwarding, only the position of each argument
    /// matters.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData[] GetMyRootModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission permission)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetMyRootModules");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetMyRootModules] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetMyRootModules(userContext, permission);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetMyRootModules] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetMyRootModules] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the service's FolderData array for parentID. The binding and URL chosen at the start
    /// of this call stay fixed for the whole call, even if Binding or Url is reassigned meanwhile,
    /// because both are copied into locals before the proxy is built.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData[] GetSubModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string parentID)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetSubModules");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetSubModules] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetSubModules(context, parentID);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetSubModules] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetSubModules] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Looks up a single FolderData through the service's GetModuleByStoredEntityId, forwarding
    /// entityId as given. This method and the two lookups below differ only in which service
    /// operation receives the string identifier. The kind of id passed must therefore match the
    /// method chosen, because the wrapper cannot tell the ids apart.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData GetModuleByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetModuleByStoredEntityId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetModuleByStoredEntityId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetModuleByStoredEntityId(userContext, entityId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetModuleByStoredEntityId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetModuleByStoredEntityId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the FolderData that the service's GetModuleById yields for moduleId. Whatever the
    /// service returns for an unknown id reaches the caller unchanged, because the wrapper inspects
    /// nothing.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData GetModuleById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetModuleById");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetModuleById] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetModuleById(userContext, moduleId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetModuleById] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetModuleById] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Third variant of the single-module lookup, keyed by repositoryItemId and forwarded to
    /// GetModuleByRepositoryItemId. Its profiler key and log tag carry the same operation name as
    /// the forwarded call, which keeps its timing entries separate from those of the other two
    /// lookups.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData GetModuleByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetModuleByRepositoryItemId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetModuleByRepositoryItemId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetModuleByRepositoryItemId(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetModuleByRepositoryItemId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetModuleByRepositoryItemId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards the module id and the includeSubModules flag to ListItemsInModule and returns the
    /// RepositoryItemReturn array. The flag is sent as given. This method makes exactly one remote
    /// call whatever the flag's value, so any descent into sub-modules happens on the service side.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryItemReturn[] ListItemsInModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string id, bool includeSubModules)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "ListItemsInModule");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [ListItemsInModule] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.ListItemsInModule(context, id, includeSubModules);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [ListItemsInModule] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [ListItemsInModule] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns a RepositoryItemInfo from the service's GetRepositoryItemInfoById. The three lookups
    /// below return RepositoryItemReturn instead, so a caller switching between these variants must
    /// handle a different result type.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryItemInfo GetRepositoryItemInfoById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetRepositoryItemInfoById");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoById] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetRepositoryItemInfoById(userContext, itemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetRepositoryItemInfoById] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetRepositoryItemInfoById] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the RepositoryItemReturn that GetRepositoryItemInfoByStoredEntityId gives for
    /// entityId. The context parameter is named context here and userContext in the neighbouring
    /// methods; it is the same AbstractUserContext type and is always forwarded first.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByStoredEntityId(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string entityId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetRepositoryItemInfoByStoredEntityId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetRepositoryItemInfoByStoredEntityId(context, entityId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetRepositoryItemInfoByStoredEntityId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetRepositoryItemInfoByStoredEntityId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Keyed by repositoryItemId, which is forwarded unchanged to
    /// GetRepositoryItemInfoByRepositoryItemId. Its result type matches the stored-entity variant
    /// above and the folder variant below it.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetRepositoryItemInfoByRepositoryItemId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetRepositoryItemInfoByRepositoryItemId(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetRepositoryItemInfoByRepositoryItemId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards repositoryItemFolderId to GetRepositoryItemInfoByRepositoryFolderId and returns a
    /// RepositoryItemReturn. The log tag contains the full operation name, so this method's start
    /// and END lines can be paired with each other and told apart from the similarly named lookups.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryItemReturn GetRepositoryItemInfoByRepositoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemFolderId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetRepositoryItemInfoByRepositoryFolderId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetRepositoryItemInfoByRepositoryFolderId(userContext, repositoryItemFolderId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetRepositoryItemInfoByRepositoryFolderId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the string array that ListDependentItems produces for fromItemId. The wrapper makes
    /// exactly one remote call and does no traversal or merging of its own.
    /// </summary>
    public virtual string[] ListDependentItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string fromItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "ListDependentItems");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [ListDependentItems] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.ListDependentItems(context, fromItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [ListDependentItems] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [ListDependentItems] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the raw byte array from GetItemData for repositoryItemId. The finally block runs
    /// only after the call has returned, so the END timing includes transferring the whole payload.
    /// </summary>
    public virtual byte[] GetItemData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetItemData");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetItemData] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetItemData(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetItemData] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetItemData] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Asks the service to start a check-in session and returns the string it produces. Every call
    /// in this class uses a fresh proxy, so the client side carries no session state between calls.
    /// The caller must keep the returned string and pass it to the session parameter of UpdateItem,
    /// AddItem, CompleteCheckinSession or CancelCheckinSession.
    /// </summary>
    public virtual string StartCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "StartCheckinSession");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [StartCheckinSession] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.StartCheckinSession(context);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [StartCheckinSession] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [StartCheckinSession] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards five arguments to CreateSession and returns the service's string. The nullable
    /// buildDate is sent as given, null included. The wrapper supplies no defaults for the version,
    /// host or revision strings.
    /// </summary>
    public virtual string CreateSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string platformVersion, string host, System.Nullable<System.DateTime> buildDate, string platformSvnRevision)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CreateSession");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CreateSession] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.CreateSession(context, platformVersion, host, buildDate, platformSvnRevision);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [CreateSession] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [CreateSession] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Sends the session string to CompleteCheckinSession and returns the RepositorySessionInfo the
    /// service reports. If the call fails, the exception is rethrown after logging and nothing here
    /// cancels the session.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositorySessionInfo CompleteCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CompleteCheckinSession");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CompleteCheckinSession] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.CompleteCheckinSession(context, session);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [CompleteCheckinSession] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [CompleteCheckinSession] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Void counterpart of CompleteCheckinSession: the same kind of session string is forwarded and
    /// nothing is returned. Success is signalled only by the absence of an exception.
    /// </summary>
    public virtual void CancelCheckinSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string session)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CancelCheckinSession");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CancelCheckinSession] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            // There is no return statement, so for this void operation the try block simply falls
            // through to the finally block.
            clientSideProxy.CancelCheckinSession(context, session);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [CancelCheckinSession] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [CancelCheckinSession] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards twelve arguments to UpdateItem in exactly the order received and returns the
    /// service's string. Six of them are plain strings, so transposing entityId and folderId, or
    /// modifiedBy and version, would compile and reach the service unnoticed. The data and
    /// dependencies arrays and the nullable modifiedDate go through as given, null included.
    /// </summary>
    public virtual string UpdateItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, bool userRepository, string entityId, string folderId, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "UpdateItem");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [UpdateItem] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.UpdateItem(userContext, checkInSession, userRepository, entityId, folderId, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [UpdateItem] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [UpdateItem] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards fifteen arguments positionally to AddItem, ten of them plain strings, so the same
    /// care over argument order as in UpdateItem applies. The service's string result is handed
    /// back unchanged. Unlike UpdateItem, this method takes a modulePath and three name strings in
    /// place of the userRepository flag.
    /// </summary>
    public virtual string AddItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkInSession, string modulePath, string entityId, string folderId, string entityName, string shortTypeName, string typeName, byte[] data, string notes, string[] dependencies, System.Nullable<System.DateTime> modifiedDate, string modifiedBy, Decisions.Repository.Data.ItemState state, string version)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "AddItem");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [AddItem] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.AddItem(userContext, checkInSession, modulePath, entityId, folderId, entityName, shortTypeName, typeName, data, notes, dependencies, modifiedDate, modifiedBy, state, version);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [AddItem] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [AddItem] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Void forward of repositoryItemId to DeleteRepositoryItemById. No confirmation is read, so
    /// completing without an exception is the only sign of success. The wrapper never retries, so a
    /// timeout surfaces to the caller as the rethrown exception.
    /// </summary>
    public virtual void DeleteRepositoryItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "DeleteRepositoryItemById");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [DeleteRepositoryItemById] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.DeleteRepositoryItemById(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [DeleteRepositoryItemById] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [DeleteRepositoryItemById] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards storedEntityId together with version to DeleteStoredEntity. Both are strings, so
    /// their order at the call site matters and nothing here would catch a swap.
    /// </summary>
    public virtual void DeleteStoredEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId, string version)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "DeleteStoredEntity");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [DeleteStoredEntity] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.DeleteStoredEntity(userContext, storedEntityId, version);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [DeleteStoredEntity] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [DeleteStoredEntity] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Same shape as DeleteStoredEntity, but keyed by repositoryItemId, which is forwarded together
    /// with version to DeleteStoredEntityByRepositoryItemId. It returns nothing, so failure appears
    /// only as the rethrown exception.
    /// </summary>
    public virtual void DeleteStoredEntityByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string version)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "DeleteStoredEntityByRepositoryItemId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.DeleteStoredEntityByRepositoryItemId(userContext, repositoryItemId, version);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [DeleteStoredEntityByRepositoryItemId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [DeleteStoredEntityByRepositoryItemId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards repositoryPath, userRepositoriesIds, the int revision and includeSubModules to
    /// GetCheckoutObjectsInfoByRevision and returns the CheckoutObjectInfo array. The revision
    /// number is passed as is, with no range check, so zero or negative values are left to the
    /// service.
    /// </summary>
    public virtual Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfoByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] userRepositoriesIds, int revision, bool includeSubModules)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetCheckoutObjectsInfoByRevision");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfoByRevision] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetCheckoutObjectsInfoByRevision(userContext, repositoryPath, userRepositoriesIds, revision, includeSubModules);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetCheckoutObjectsInfoByRevision] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetCheckoutObjectsInfoByRevision] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Counterpart of the revision query that takes a version string and an ItemState array instead
    /// of a revision number, plus repositoryAreasIds and includeSubmodules. All of these are
    /// forwarded positionally to GetCheckoutObjectsInfo. The states and ids arrays are sent as
    /// given, whether empty or null.
    /// </summary>
    public virtual Decisions.Repository.Data.CheckoutObjectInfo[] GetCheckoutObjectsInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string[] repositoryAreasIds, string version, Decisions.Repository.Data.ItemState[] states, bool includeSubmodules)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetCheckoutObjectsInfo");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetCheckoutObjectsInfo] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetCheckoutObjectsInfo(userContext, repositoryPath, repositoryAreasIds, version, states, includeSubmodules);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetCheckoutObjectsInfo] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetCheckoutObjectsInfo] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the RevisionInfo array that GetRevisionListForRepositoryPath yields for a single
    /// repositoryPath, with the path forwarded unchanged. GetRevisions below is the variant that
    /// takes no path.
    /// </summary>
    public virtual Decisions.Repository.Data.RevisionInfo[] GetRevisionListForRepositoryPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetRevisionListForRepositoryPath");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetRevisionListForRepositoryPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetRevisionListForRepositoryPath(userContext, repositoryPath);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetRevisionListForRepositoryPath] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetRevisionListForRepositoryPath] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Calls GetRevisions with only the user context and returns its RevisionInfo array as the
    /// proxy hands it back.
    /// </summary>
    public virtual Decisions.Repository.Data.RevisionInfo[] GetRevisions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetRevisions");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetRevisions] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetRevisions(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetRevisions] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetRevisions] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards repositoryItemId and the ItemState value to SetItemState and returns nothing. There
    /// is no range check on the enum here, so whatever value the caller supplies is what the proxy
    /// receives.
    /// </summary>
    public virtual void SetItemState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, Decisions.Repository.Data.ItemState state)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "SetItemState");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [SetItemState] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.SetItemState(userContext, repositoryItemId, state);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [SetItemState] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [SetItemState] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the string that GetStoredEntityIdByRepositoryItemId produces for repositoryItemId.
    /// Like every lookup in this class, it costs one full round trip with its own proxy, so
    /// repeated calls for the same id are not cached here.
    /// </summary>
    public virtual string GetStoredEntityIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetStoredEntityIdByRepositoryItemId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetStoredEntityIdByRepositoryItemId(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetStoredEntityIdByRepositoryItemId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetStoredEntityIdByRepositoryItemId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the service's boolean for entityId. A false result and a failed call are different
    /// outcomes: false comes back as a value, while a communication or service error is rethrown
    /// and is never turned into false.
    /// </summary>
    public virtual bool IsEntityStoredInRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "IsEntityStoredInRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [IsEntityStoredInRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.IsEntityStoredInRepository(userContext, entityId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [IsEntityStoredInRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [IsEntityStoredInRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Calls GetAllVersions with only the user context and returns its string array unchanged.
    /// </summary>
    public virtual string[] GetAllVersions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetAllVersions");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetAllVersions] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetAllVersions(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetAllVersions] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetAllVersions] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Path-scoped variant of GetAllVersions: forwards repositoryPath to GetVersionsForPath and
    /// returns the resulting string array.
    /// </summary>
    public virtual string[] GetVersionsForPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetVersionsForPath");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetVersionsForPath] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetVersionsForPath(userContext, repositoryPath);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetVersionsForPath] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetVersionsForPath] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the string that GetAreaIdByRepositoryItemId gives for repositoryItemId.
    /// GetAreaByRepositoryItemId below takes the same key but returns a FolderData, and each of the
    /// two is a separate remote call with its own proxy.
    /// </summary>
    public virtual string GetAreaIdByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetAreaIdByRepositoryItemId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetAreaIdByRepositoryItemId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetAreaIdByRepositoryItemId(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetAreaIdByRepositoryItemId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetAreaIdByRepositoryItemId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards repositoryItemId to GetAreaByRepositoryItemId and returns the FolderData the
    /// service supplies. The wrapper does not check the result for null.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData GetAreaByRepositoryItemId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetAreaByRepositoryItemId");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetAreaByRepositoryItemId] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetAreaByRepositoryItemId(userContext, repositoryItemId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetAreaByRepositoryItemId] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetAreaByRepositoryItemId] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards the RepositoryPermission accessLevel to ListRepositoriesWithAccess and returns the
    /// FolderData array the service selects. The filtering happens on the service side, because the
    /// result is passed through as received.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData[] ListRepositoriesWithAccess(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.Repository.Data.RepositoryPermission accessLevel)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "ListRepositoriesWithAccess");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [ListRepositoriesWithAccess] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.ListRepositoriesWithAccess(userContext, accessLevel);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [ListRepositoriesWithAccess] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [ListRepositoriesWithAccess] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards accountId and then moduleId to GetSharedRepositoryPermissionForUser and returns the
    /// RepositoryPermission value. This order, account before module, is the reverse of
    /// SetUserAccessForModule, which takes moduleId first, so a call site must follow each
    /// signature separately.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryPermission GetSharedRepositoryPermissionForUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, string moduleId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetSharedRepositoryPermissionForUser");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetSharedRepositoryPermissionForUser] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetSharedRepositoryPermissionForUser(userContext, accountId, moduleId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetSharedRepositoryPermissionForUser] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetSharedRepositoryPermissionForUser] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Calls GetMyRepository with only the user context and returns the FolderData it yields.
    /// </summary>
    public virtual Decisions.Repository.Data.FolderData GetMyRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetMyRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetMyRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetMyRepository(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetMyRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetMyRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Void forward of repositoryPath, newVersionLabel, targetState and baseVersion to
    /// TagModuleAsVersion. The two version strings sit on either side of the state argument, and
    /// swapping them at a call site would still compile. Completing without an exception is the
    /// only sign of success.
    /// </summary>
    public virtual void TagModuleAsVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryPath, string newVersionLabel, Decisions.Repository.Data.ItemState targetState, string baseVersion)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "TagModuleAsVersion");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [TagModuleAsVersion] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.TagModuleAsVersion(userContext, repositoryPath, newVersionLabel, targetState, baseVersion);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [TagModuleAsVersion] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [TagModuleAsVersion] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards the ids array to ExportItems and returns the FileData the service builds. The END
    /// timing covers producing and receiving the export, since it is logged after the call returns.
    /// </summary>
    public virtual TorveNor.Data.DataTypes.FileData ExportItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "ExportItems");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [ExportItems] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.ExportItems(userContext, ids);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [ExportItems] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [ExportItems] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Calls GetLatestVersion with only the user context and returns its VersionLabelInfo.
    /// </summary>
    public virtual Decisions.Repository.Data.VersionLabelInfo GetLatestVersion(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetLatestVersion");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetLatestVersion] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetLatestVersion(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetLatestVersion] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetLatestVersion] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Round-trip check with the user context. It returns nothing, so an unreachable or failing
    /// endpoint shows up only as the rethrown exception, and the END line records how long the
    /// round trip took.
    /// </summary>
    public virtual void Ping(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "Ping");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [Ping] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.Ping(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [Ping] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [Ping] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// The only method that takes no user context, so the proxy call carries no arguments at all.
    /// It still resolves Binding and Url like every other method, so it exercises the same endpoint
    /// that the rest of the class would use.
    /// </summary>
    public virtual void PingWithoutUserContext()
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "PingWithoutUserContext");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [PingWithoutUserContext] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            // No context is passed here, so the profiler and log entries are the only record of
            // who made this call on the client side.
            clientSideProxy.PingWithoutUserContext();
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [PingWithoutUserContext] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [PingWithoutUserContext] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards moduleId, accountId and the RepositoryPermission perm to SetUserAccessForModule.
    /// The module comes before the account here, unlike GetSharedRepositoryPermissionForUser. The
    /// method returns nothing, so success is the absence of an exception.
    /// </summary>
    public virtual void SetUserAccessForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId, string accountId, Decisions.Repository.Data.RepositoryPermission perm)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "SetUserAccessForModule");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [SetUserAccessForModule] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.SetUserAccessForModule(userContext, moduleId, accountId, perm);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [SetUserAccessForModule] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [SetUserAccessForModule] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards accountId to RevokeUserAccessToRepository and returns nothing. A failed revoke
    /// surfaces only as the rethrown exception.
    /// </summary>
    public virtual void RevokeUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "RevokeUserAccessToRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [RevokeUserAccessToRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.RevokeUserAccessToRepository(userContext, accountId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [RevokeUserAccessToRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [RevokeUserAccessToRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards accountId, the canAddNewModule flag and the ItemState array to
    /// SetUserAccessToRepository. The array is sent exactly as given, null or empty included, and
    /// nothing is returned.
    /// </summary>
    public virtual void SetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, bool canAddNewModule, Decisions.Repository.Data.ItemState[] states)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "SetUserAccessToRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [SetUserAccessToRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.SetUserAccessToRepository(userContext, accountId, canAddNewModule, states);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [SetUserAccessToRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [SetUserAccessToRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the RepositoryAccess that GetUserAccessToRepository reports for accountId.
    /// GetMyAccessToRepository below is the variant that relies on the user context alone.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryAccess GetUserAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetUserAccessToRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetUserAccessToRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetUserAccessToRepository(userContext, accountId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetUserAccessToRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetUserAccessToRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Calls GetMyAccessToRepository with only the user context and returns the RepositoryAccess
    /// value unchanged.
    /// </summary>
    public virtual Decisions.Repository.Data.RepositoryAccess GetMyAccessToRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetMyAccessToRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetMyAccessToRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetMyAccessToRepository(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetMyAccessToRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetMyAccessToRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards six arguments to SendRepositoryEntityChangedNotification and returns nothing.
    /// Unlike modifiedDate elsewhere, dateTime is a non-nullable DateTime, so a value must always
    /// be supplied, and its Kind travels as the caller set it. The email and other values appear in
    /// no log line written here.
    /// </summary>
    public virtual void SendRepositoryEntityChangedNotification(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string checkedOutByEmail, string entityId, string repositoryItemId, string modifiedBy, System.DateTime dateTime)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "SendRepositoryEntityChangedNotification");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [SendRepositoryEntityChangedNotification] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.SendRepositoryEntityChangedNotification(userContext, checkedOutByEmail, entityId, repositoryItemId, modifiedBy, dateTime);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [SendRepositoryEntityChangedNotification] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [SendRepositoryEntityChangedNotification] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the service's boolean from UserHasValidCredentialsForRepository. A transport or
    /// service failure is rethrown rather than reported as false, so callers must handle both
    /// outcomes.
    /// </summary>
    public virtual bool UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "UserHasValidCredentialsForRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [UserHasValidCredentialsForRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.UserHasValidCredentialsForRepository(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [UserHasValidCredentialsForRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [UserHasValidCredentialsForRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the boolean from IsRepositoryServerAccessible. If this client cannot reach its own
    /// endpoint, the result is the rethrown exception, not false, because the catch block only logs
    /// and rethrows.
    /// </summary>
    public virtual bool IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "IsRepositoryServerAccessible");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [IsRepositoryServerAccessible] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.IsRepositoryServerAccessible(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [IsRepositoryServerAccessible] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [IsRepositoryServerAccessible] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards itemId and the onlyChanged flag to GetCheckinItemObjectInfo and returns the
    /// CheckinObjectInfo array. Any selection by the flag happens on the service side.
    /// </summary>
    public virtual Decisions.Repository.Data.CheckinObjectInfo[] GetCheckinItemObjectInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string itemId, bool onlyChanged)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetCheckinItemObjectInfo");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetCheckinItemObjectInfo] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetCheckinItemObjectInfo(userContext, itemId, onlyChanged);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetCheckinItemObjectInfo] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetCheckinItemObjectInfo] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards the ids array, repositoryPath, the userRepository flag, state, version and notes to
    /// CheckinLocalItemsInSession. Unlike UpdateItem and AddItem, it takes no check-in session
    /// string. It returns nothing, so success is the absence of an exception.
    /// </summary>
    public virtual void CheckinLocalItemsInSession(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string[] ids, string repositoryPath, bool userRepository, Decisions.Repository.Data.ItemState state, string version, string notes)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CheckinLocalItemsInSession");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CheckinLocalItemsInSession] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.CheckinLocalItemsInSession(userContext, ids, repositoryPath, userRepository, state, version, notes);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [CheckinLocalItemsInSession] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [CheckinLocalItemsInSession] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards repositoryItemId and destinationFolderId, both strings, to CheckoutRepositoryItem
    /// and returns the ImportResult. The result is passed back as received, so any per-item outcome
    /// it holds is for the caller to inspect.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult CheckoutRepositoryItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string repositoryItemId, string destinationFolderId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "CheckoutRepositoryItem");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [CheckoutRepositoryItem] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.CheckoutRepositoryItem(userContext, repositoryItemId, destinationFolderId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [CheckoutRepositoryItem] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [CheckoutRepositoryItem] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the EntityRepositoryData that GetLocalEntityData gives for storedEntityId. It is the
    /// only method here whose result type comes from the Decisions.RepositoryClient.Data namespace
    /// rather than Decisions.Repository.Data.
    /// </summary>
    public virtual Decisions.RepositoryClient.Data.EntityRepositoryData GetLocalEntityData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string storedEntityId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "GetLocalEntityData");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [GetLocalEntityData] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.GetLocalEntityData(userContext, storedEntityId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [GetLocalEntityData] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [GetLocalEntityData] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Returns the boolean from IsLocalEntityFromRepository for entityId. It is a separate remote
    /// operation from IsEntityStoredInRepository even though both take the same kind of argument,
    /// and failures are rethrown rather than turned into false.
    /// </summary>
    public virtual bool IsLocalEntityFromRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "IsLocalEntityFromRepository");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [IsLocalEntityFromRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            return clientSideProxy.IsLocalEntityFromRepository(userContext, entityId);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [IsLocalEntityFromRepository] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [IsLocalEntityFromRepository] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Forwards email, password and the updateAccount flag to UpdateUserCredentials and returns
    /// nothing. The debug lines here contain only the operation name, so the password is not
    /// written by them. The error line logs the exception object, whose content depends on whatever
    /// raised it.
    /// </summary>
    public virtual void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string email, string password, bool updateAccount)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "UpdateUserCredentials");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [UpdateUserCredentials] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.UpdateUserCredentials(userContext, email, password, updateAccount);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [UpdateUserCredentials] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [UpdateUserCredentials] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
    /// <summary>
    /// Calls ResetCachedCredentials with only the user context and returns nothing. Completing
    /// without an exception is the only sign that the reset succeeded.
    /// </summary>
    public virtual void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
        string apiCall = TorveNor.ClientsProfiler.CreateApiCall("Decisions.RepositoryClient.Service.IRepositoryClientService", "ResetCachedCredentials");
        System.ServiceModel.Channels.Binding binding;
        if((this.Binding == null))
        {
            binding = TorveNor.ServiceClientFactory.Binding;
        }
        else
        {
            binding = this.Binding;
        }
        string url;
        if((this.Url == null))
        {
            url = (TorveNor.ServiceClientFactory.BaseUrl + "RepositoryClientService");
        }
        else
        {
            url = this.Url;
        }
        IRepositoryClientService clientSideProxy = new RepositoryClientServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
        System.DateTime datetimeStart = System.DateTime.Now;
        try
        {
            this.log.LogDebug(null, "[CLIENT] [ResetCachedCredentials] calling");
            TorveNor.ClientsProfiler.CallingApi(apiCall);
            clientSideProxy.ResetCachedCredentials(userContext);
        }
        catch (System.Exception ex)
        {
            this.log.LogError(null, ex, "[CLIENT] [ResetCachedCredentials] error calling");
            throw;
        }
        finally
        {
            this.log.LogDebug(null, ("[CLIENT] [ResetCachedCredentials] [END] : " + (System.Math.Round(((System.DateTime.Now - datetimeStart).TotalSeconds), 2) + "s")));
            TorveNor.ClientsProfiler.Done(apiCall);
            CloseProxy(clientSideProxy);
        }
    }
}
