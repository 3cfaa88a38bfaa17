/*
 * Wraps each remote operation of an HL7 interface service in a blocking call that opens a fresh
 * WCF client, runs one request, and closes the client again. Every public method follows the same
 * path: register a profiler call, resolve the binding and endpoint from the instance's own Binding
 * and Url or fall back to the shared ServiceClientFactory values, build the client, log and run
 * the Begin/End pair, then log elapsed time, close the client and mark the profiler call done in a
 * finally block. CloseClient is the one shared helper, used by every method for teardown. No
 * client instance is kept between calls, so methods share no connection state.
 */
using TorveNor.ServiceLayer;
using System;
using System.ServiceModel;
namespace WelriFen
{
    public partial class HL7InterfaceServiceClient {

        /// <summary>
        /// Shuts down a per-call client without letting teardown errors escape into the caller's
        /// finally block, where they would replace the exception from the call itself. The client
        /// is only a WCF object if it implements ICommunicationObject; anything else returns at
        /// once with nothing to release.
        /// </summary>
        private static void CloseClient(IHL7InterfaceService client) {
            // A plain implementation of the service interface yields null here, which is treated
            // as "nothing to close" rather than an error.
            var channel = client as ICommunicationObject;
            if(channel == null)
                return;
            // Close on a faulted channel throws, so a faulted channel is aborted directly. A
            // healthy one is closed gracefully so pending work can finish.
            try {
                if(channel.State == CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            } catch(Exception) {
                // Close can still fail, for example on a timeout or a communication error. Abort
                // always drops the channel's resources, so it is the last resort, and the
                // exception is swallowed on purpose.
                channel.Abort();
            }
        }

        /// <summary>
        /// Returns the service's FolderSummary array for folderID, passing includeHidden through
        /// unchanged. Arguments are not checked here; validation and any null handling are left to
        /// the server. The result, including a null or empty array, goes back to the caller as
        /// received.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderSummary[] GetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderID, bool includeHidden) {
            // The key identifies this one invocation to the profiler; CallingApi and Done later
            // take the same key, so it must be created before either.
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderSummaryByVisibility");

            System.ServiceModel.Channels.Binding bindingToUse;
            // A Binding set on this instance wins; only when it is null does the process-wide
            // factory binding apply, so one instance can be pointed at a different transport
            // without affecting others.
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            // The service name is appended with plain concatenation and no separator is inserted,
            // so BaseUrl must already end with one for the address to be well formed. A non-null
            // Url on the instance is used verbatim instead.
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            // A new client per call means no channel is shared between threads or calls; the cost
            // is a channel open on every request.
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            // The start time is taken after the client is built, so the logged duration covers the
            // request and teardown logging but not client construction.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Both callback and state are null because nothing waits on a callback; End is
                // called right away instead.
                var asyncResult = client.BeginGetFolderSummaryByVisibility(userContext, folderID, includeHidden, null, null);

                // End blocks until the reply arrives or the call fails, so the Begin/End pair
                // behaves as a synchronous call. Service faults and transport errors surface here
                // as exceptions.
                var ret = client.EndGetFolderSummaryByVisibility(asyncResult);

                return ret;
            }  catch(Exception ex) {
                // The error is logged with the full exception before rethrowing.
                this.log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                // A bare throw keeps the original stack trace, so callers see where the failure
                // arose inside the WCF call.
                throw;
            } finally {
                // Elapsed seconds are rounded to two places; for example, 1.2345 s becomes 1.23
                // and is logged as "1.23s". Math.Round uses round-half-to-even by default.
                this.log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closing in finally means the channel is released on success and on failure
                // alike; the order after logging keeps the timing figure free of close time only
                // in the sense that the figure is computed first.
                CloseClient(client);
                // Done runs last, in finally, so every call that reached the try block is marked
                // finished whether it returned or threw.
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Same flow as the summary query above, but the reply is an array of FolderStateSummary.
        /// folderID and includeHidden are forwarded in that order, so swapping parameters on either
        /// side changes what the server receives.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderID, bool includeHidden) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderStateSummaryByVisibility");

            System.ServiceModel.Channels.Binding bindingToUse;
            // Same instance-first, factory-second choice of binding as elsewhere in the class;
            // setting Binding back to null restores the shared default for later calls.
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            // Each call constructs and later disposes its own client.
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Begin only starts the request; nothing is received until End is called on the
                // next step.
                var asyncResult = client.BeginGetFolderStateSummaryByVisibility(userContext, folderID, includeHidden, null, null);

                var ret = client.EndGetFolderStateSummaryByVisibility(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            } finally {
                // The logged label must match the method's name for log lines to line up with the
                // profiler entry created at the top.
                this.log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Fetches a Folder array using only the user context; with no other argument, the
        /// selection of folders rests entirely on what the server derives from userContext.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllMyFolders");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            // Setting Url on the instance bypasses BaseUrl entirely, so the full endpoint address
            // must then be supplied, service name included.
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Only the user context is sent, followed by the null callback and state pair
                // required by the Begin signature.
                var asyncResult = client.BeginGetAllMyFolders(userContext, null, null);

                var ret = client.EndGetAllMyFolders(asyncResult);

                // The array is returned without copying or filtering.
                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Forwards accountId alongside the user context and returns the server's Folder array for
        /// it. An empty or null accountId is sent as is.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string accountId) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllFoldersByAccountId");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            // The address comes from the resolved URL; an invalid URL makes the EndpointAddress
            // constructor throw before the try block starts.
            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // accountId goes second, directly after the context, matching the Begin
                // operation's parameter order.
                var asyncResult = client.BeginGetAllFoldersByAccountId(userContext, accountId, null, null);

                var ret = client.EndGetAllFoldersByAccountId(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Another context-only query returning a Folder array; it differs from the other
        /// context-only queries only in the remote operation it invokes.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootFolders");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            // Timing starts here, just before the try block that the elapsed-time log in finally
            // measures against.
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                var asyncResult = client.BeginGetRootFolders(userContext, null, null);

                var ret = client.EndGetRootFolders(asyncResult);

                return ret;
            }  catch(Exception ex) {
                // Any exception type is caught for logging, not just communication errors, and
                // every one is rethrown.
                this.log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Context-only query returning a Folder array through the remote operation of the same
        /// name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRootFolders");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                var asyncResult = client.BeginGetMyRootFolders(userContext, null, null);

                // If the server faults, this call throws and the catch below logs it before the
                // finally block tears the client down.
                var ret = client.EndGetMyRootFolders(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Returns FolderForTree elements instead of Folder; the transport pattern is identical to
        /// the Folder queries.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRootFoldersForTree");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                var asyncResult = client.BeginGetMyRootFoldersForTree(userContext, null, null);

                // End's return type matches this method's FolderForTree[] result, so no conversion
                // happens on the client side.
                var ret = client.EndGetMyRootFoldersForTree(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Sends a single id with the context and returns the Folder array the server produces for
        /// it.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFolders");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // id is forwarded unchanged; this wrapper does not check it for null or empty
                // values.
                var asyncResult = client.BeginGetSubFolders(userContext, id, null, null);

                var ret = client.EndGetSubFolders(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Forwards four values in order: context, searchFor, rootfolderId and matchType. matchType
        /// is an ORMapper QueryMatchType and is only passed through, so how it affects matching is
        /// decided on the server.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchSubFolders");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Argument order here must stay aligned with the Begin operation's contract; two
                // adjacent string parameters make a swap compile without error.
                var asyncResult = client.BeginSearchSubFolders(userContext, searchFor, rootfolderId, matchType, null, null);

                // The matching folders come back as a Folder array, possibly empty, as the server
                // returns it.
                var ret = client.EndSearchSubFolders(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Same shape as the sub-folder search but sends folderBehaviorType in place of a root
        /// folder id; the strings and match type are passed on untouched.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string searchFor, string folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchForSameFolderBehaviorType");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // searchFor precedes folderBehaviorType; both are strings, so the compiler cannot
                // catch an accidental reordering.
                var asyncResult = client.BeginSearchForSameFolderBehaviorType(userContext, searchFor, folderBehaviorType, matchType, null, null);

                var ret = client.EndSearchForSameFolderBehaviorType(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Takes one id and returns FolderForTree elements through the matching remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFoldersForTree");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // A failure in Begin itself, before any reply, is handled by the same catch and
                // finally as a failure in End.
                var asyncResult = client.BeginGetSubFoldersForTree(userContext, id, null, null);

                var ret = client.EndGetSubFoldersForTree(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Sends one id and returns ParentFolderData elements from the server.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetParentFolders");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                var asyncResult = client.BeginGetParentFolders(userContext, id, null, null);

                // The blocking End call is where most of the elapsed time logged in finally is
                // spent.
                var ret = client.EndGetParentFolders(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Sends one id and returns ORMapper EntityHeaderData elements, not folder types, yet still
        /// goes through the same HL7InterfaceService endpoint.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEntities");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Context and id are the only payload; the remaining two nulls are the callback
                // and state.
                var asyncResult = client.BeginGetAllEntities(userContext, id, null, null);

                var ret = client.EndGetAllEntities(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// The only wrapper here with a single string result; it forwards typeName and entityID and
        /// returns the server's string, which may be null, without change.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string typeName, string entityID) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDescriptionForAnyEntity");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // typeName comes before entityID; both are strings, so their order must match the
                // contract.
                var asyncResult = client.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);

                // The string from End is returned as is, with no trimming or default applied.
                var ret = client.EndGetDescriptionForAnyEntity(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Forwards an EntityActionType array together with typeName and entityID and returns
        /// BaseActionType elements. The actionTypes array reference is passed straight to the
        /// client and serialized for the request.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetActionsForAnyEntity");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // A null actionTypes array is passed through; whether that is accepted is up to
                // the service.
                var asyncResult = client.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);

                var ret = client.EndGetActionsForAnyEntity(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Sends an EntityActionType array and an array of EntityTypeAndId pairs in one request and
        /// returns GroupAction elements, so a batch of entities costs a single round trip.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupActionsForEntities");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Both arrays travel in the same message, so very large entity arrays increase
                // message size for this one call.
                var asyncResult = client.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);

                var ret = client.EndGetGroupActionsForEntities(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            } finally {
                this.log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }


        /// <summary>
        /// Sends the context and an EntityActionType array with no entity reference and returns
        /// BaseActionType elements.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
            string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGlobalActions");

            System.ServiceModel.Channels.Binding bindingToUse;
            if(this.Binding == null)
                bindingToUse = TorveNor.SL.ServiceClientFactory.Binding;
            else
                bindingToUse = this.Binding;

            string urlToUse;
            if(this.Url == null)
                urlToUse = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                urlToUse = this.Url;

            IHL7InterfaceService client = new HL7InterfaceServiceWCFClient(bindingToUse, new System.ServiceModel.EndpointAddress(urlToUse));
            DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(profilerKey);
                // Like the other action queries, the array argument is forwarded unchanged before
                // the null callback and state.
                var asyncResult = client.BeginGetGlobalActions(userContext, actionTypes, null, null);

                var ret = client.EndGetGlobalActions(asyncResult);

                return ret;
            }  catch(Exception ex) {
                this.log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            } finally {
                // The timing log still runs when the call failed, so the duration of failed calls
                // is recorded too.
                this.log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Teardown follows the same order as every other wrapper: log, close the client,
                // then finish the profiler entry.
                CloseClient(client);
                TorveNor.ClientsProfiler.Done(profilerKey);
            }
        }
    }
}
