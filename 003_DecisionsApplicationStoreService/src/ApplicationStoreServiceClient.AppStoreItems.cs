/*
 * Every public method here calls one operation of the IApplicationStoreService contract over WCF
 * and returns the remote result, or lets the remote exception through. Each call first picks a
 * Binding and an endpoint address. It uses this instance's Binding and Url when they are set, and
 * falls back to the ServiceClientFactory defaults when they are not. It then builds a fresh
 * ApplicationStoreServiceWCFClient used for that single call only. Around the remote call every
 * method runs the same order of steps: create a ClientsProfiler entry, log "calling", call
 * CallingApi, invoke the operation, log and rethrow any exception, and in finally log the elapsed
 * seconds, call Done and pass the channel to CloseClient.
 */
using System;
using TorveNor;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.KnowledgeBase;
using TorveNor.ServiceLayer.Utilities;
using static TorveNor.ClientsProfiler;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// One logger per client object, shared by all eleven methods. Each message it writes
        /// starts with a "[CLIENT] [operation]" prefix naming the method that wrote it, which lets
        /// log lines be matched to a specific call.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("ApplicationStoreServiceClient");

        /// <summary>
        /// Returns the array the service sends back exactly as received. There is no client-side
        /// filtering or null check, so an empty or null result reaches the caller as-is.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[] GetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext)
        {
            // The profiler entry is created before anything else, keyed by the contract's full
            // interface name and the operation name. The same handle is later passed to CallingApi
            // and, in finally, to Done.
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllApplicationStoreItems");
            Binding binding = null;
            // A Binding set on this instance wins. The shared ServiceClientFactory.Binding is used
            // only when it is null, so setting Binding once changes the transport for every method
            // of this client.
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            // Only a null Url selects the default address. The default is plain string
            // concatenation with no separator added. For example, a BaseUrl of "base/" yields
            // "base/ApplicationStoreService", while "base" would yield
            // "baseApplicationStoreService".
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            // A new WCF client is built for each call and is never reused. This line sits before
            // the try, so an exception here (such as EndpointAddress rejecting a malformed url)
            // leaves the method before the finally block is entered. In that case neither Done nor
            // CloseClient runs.
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            // The start time is taken after the channel is built. The logged duration therefore
            // covers logging, profiler bookkeeping and the remote call, but not binding
            // resolution, address resolution or channel construction.
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllApplicationStoreItems] calling");
                // CallingApi marks the moment just before the request goes out, between
                // CreateApiCall and the Done in finally.
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // The return value is fully received before the finally block runs, so the result
                // is already in hand when the channel is passed to CloseClient.
                return svc.GetAllApplicationStoreItems(abstractUserContext);
            }
            catch (System.Exception __ex__)
            {
                // The exception object itself is handed to LogError, so its details reach the log.
                // The bare throw then rethrows that same exception with its original stack trace,
                // and callers see the WCF or service exception unchanged.
                this.log.LogError(null, __ex__, "[CLIENT] [GetAllApplicationStoreItems] error calling");
                throw;
            }
            finally
            {
                // Elapsed wall-clock time is rounded to two decimals. For example, a call taking
                // 1.2371 seconds logs "[END] : 1.24s". Because this is in finally, the line is
                // written after success and after failure alike.
                this.log.LogDebug(null, ("[CLIENT] [GetAllApplicationStoreItems] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                // Done pairs with the CreateApiCall above. Being in finally, it runs whether the
                // remote call returned or threw.
                TorveNor.ClientsProfiler.Done(__connProfile__);
                // The channel is handed to CloseClient last, after the end log and Done, so a
                // failure inside CloseClient cannot skip those two steps. If CloseClient throws,
                // its exception replaces any exception still propagating from the try.
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Follows the same per-call sequence as GetAllApplicationStoreItems. The applicationId is
        /// forwarded without any null or empty check, so whatever the caller passes is sent to the
        /// service as-is.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetApplicationStoreItemById");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            // Each invocation constructs its own client object. Two calls on the same
            // ApplicationStoreServiceWCFClient instance never share a channel, even when they
            // target the same operation.
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetApplicationStoreItemById] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // The service's return value is passed straight back. A null result for an unknown
                // id would reach the caller without any translation into an exception here.
                return svc.GetApplicationStoreItemById(userContext, applicationId);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetApplicationStoreItemById] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetApplicationStoreItemById] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Lookup by name rather than by id; the name string is sent to the service unmodified,
        /// with no trimming or case change on the client side.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationName)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetApplicationStoreItemByName");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                // Url is read again on every call rather than cached. Changing Url between calls
                // therefore takes effect on the next call without rebuilding this object.
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetApplicationStoreItemByName] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // Any matching, case sensitivity or handling of a missing name is decided by the
                // service, since the client only forwards applicationName.
                return svc.GetApplicationStoreItemByName(userContext, applicationName);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetApplicationStoreItemByName] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetApplicationStoreItemByName] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Returns a FileData rather than an application record. The same applicationId convention
        /// as GetApplicationStoreItemById is used to pick the item whose icon is fetched.
        /// </summary>
        public virtual TorveNor.Data.DataTypes.FileData GetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetIconData");
            Binding binding = null;
            // Like Url, Binding is re-read on each call, so assigning a new Binding affects only
            // calls that start after the assignment.
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetIconData] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // The icon is returned as received. Any size limits or encoding rules for the file
                // content are governed by the binding in use, not by code here.
                return svc.GetIconData(userContext, applicationId);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetIconData] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetIconData] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// A void operation: success is signalled only by the absence of an exception. The
        /// TitleDescriptionAndFile argument and entityId are forwarded together in one request.
        /// </summary>
        public virtual void AddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddIconFile");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            // For void operations the logged duration still covers the full round trip, because
            // WCF request/reply calls wait for the service's reply before returning.
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [AddIconFile] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // There is no result to return, so control falls through to finally after this
                // line. The "[END]" log therefore appears for both a successful upload and a
                // failed one.
                svc.AddIconFile(userContext, entityId, file);
            }
            catch (System.Exception __ex__)
            {
                // The upload's failure is logged here before being rethrown, so an exception from
                // a large or rejected file appears once in this client's log and again wherever
                // the caller handles it.
                this.log.LogError(null, __ex__, "[CLIENT] [AddIconFile] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [AddIconFile] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Another void operation keyed by applicationId. Whether deleting an icon that does not
        /// exist raises an error depends entirely on the service's response.
        /// </summary>
        public virtual void DeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteItemIcon");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [DeleteItemIcon] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // Nothing from the deletion is returned; a caller needing confirmation must issue
                // a follow-up call such as GetIconData.
                svc.DeleteItemIcon(userContext, applicationId);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [DeleteItemIcon] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [DeleteItemIcon] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Unlike GetAllApplicationStoreItems, this returns ApplicationStoreDataResult items rather
        /// than ApplicationStoreData. The two list operations are distinct contract calls, each
        /// with its own profiler key.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllApplicationStoreItemsWithIcons");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // The whole array arrives in one reply, so the binding's message size limits apply
                // to the combined data of all items.
                return svc.GetAllApplicationStoreItemsWithIcons(userContext);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllApplicationStoreItemsWithIcons] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Lists ApplicationStoreDocumentData for one folder; folderId is passed through unchanged.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllDocumentsByApplicationFolderId");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllDocumentsByApplicationFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // Returns the service's document array directly, with no client-side ordering or
                // filtering.
                return svc.GetAllDocumentsByApplicationFolderId(userContext, folderId);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetAllDocumentsByApplicationFolderId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllDocumentsByApplicationFolderId] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Takes the same folderId argument as GetAllDocumentsByApplicationFolderId but returns
        /// KnowledgeBaseResult items from the KnowledgeBase namespace. It goes to a separate
        /// contract operation rather than reusing the documents call.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllArticlesByApplicationFolderId");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetAllArticlesByApplicationFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // The KnowledgeBaseResult array is passed back exactly as the service returned it.
                return svc.GetAllArticlesByApplicationFolderId(userContext, folderId);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetAllArticlesByApplicationFolderId] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetAllArticlesByApplicationFolderId] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Three string arguments are sent positionally as fromAddress, applicationName, comments.
        /// Swapping any of them at a call site still compiles, so argument order must be checked by
        /// hand.
        /// </summary>
        public virtual void SendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SendRequestDemoEmail");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [SendRequestDemoEmail] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // Nothing is returned. Any result of sending, or any rejection of the addresses or
                // text, reaches the caller only as an exception thrown by the service call.
                svc.SendRequestDemoEmail(userContext, fromAddress, applicationName, comments);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [SendRequestDemoEmail] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [SendRequestDemoEmail] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                CloseClient(svc);
            }
        }

        /// <summary>
        /// Returns a plain string array from the service, with no deduplication or validation of
        /// the entries applied here.
        /// </summary>
        public virtual string[] GetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            var __connProfile__ = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSalesGroupEmails");
            Binding binding = null;
            if ((this.Binding == null))
            {
                binding = TorveNor.ServiceClientFactory.Binding;
            }
            else
            {
                binding = this.Binding;
            }
            string url = null;
            if ((this.Url == null))
            {
                url = (TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService");
            }
            else
            {
                url = this.Url;
            }
            Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService svc = ((Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService)(new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url))));
            DateTime __startTime__ = System.DateTime.Now;
            try
            {
                this.log.LogDebug(null, "[CLIENT] [GetSalesGroupEmails] calling");
                TorveNor.ClientsProfiler.CallingApi(__connProfile__);
                // Only the user context is sent; which addresses come back is determined entirely
                // by the service for that context.
                return svc.GetSalesGroupEmails(userContext);
            }
            catch (System.Exception __ex__)
            {
                this.log.LogError(null, __ex__, "[CLIENT] [GetSalesGroupEmails] error calling");
                throw;
            }
            finally
            {
                this.log.LogDebug(null, ("[CLIENT] [GetSalesGroupEmails] [END] : " + (System.Math.Round((System.DateTime.Now - __startTime__).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(__connProfile__);
                // As in every method, the channel is passed to CloseClient in finally, so each
                // call's client is handed off whether or not the request succeeded.
                CloseClient(svc);
            }
        }
    }
}
