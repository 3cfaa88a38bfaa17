/*
 * Sends folder and entity queries to a remote SoftwareService endpoint over WCF, with one public
 * virtual method per operation that returns whatever that operation's End call yields. Every
 * method follows the same sequence. It registers an API call id with ClientsProfiler, takes the
 * binding and endpoint from the instance Binding and Url properties or from the
 * ServiceClientFactory defaults, and builds a fresh SoftwareServiceWCFClient. It then issues the
 * Begin call and waits at once on the matching End call. The finally block logs the elapsed
 * seconds, marks the profiler entry done and passes the proxy to CloseClient, so no proxy outlives
 * the call that created it; exceptions are logged and rethrown unchanged.
 */
using System;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.SL;
using ServiceClientFactory = TorveNor.SL.ServiceClientFactory;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using TorveNor.Utilities;
namespace Decisions.Tasks.Service.CMDB
{
	public partial class SoftwareServiceClient
	{
        
        /// <summary>
        /// Passes folderID and includeHidden to the service unchanged. Nothing is checked locally,
        /// so a null or empty folderID reaches the server as is, and the server decides the
        /// outcome.
        /// </summary>
        public virtual FolderSummary[] GetFolderSummaryByVisibility(AbstractUserContext userContext,string folderID,bool includeHidden)
        {
			// The id returned here links the profiler calls in this method: CallingApi just before
			// the request and Done in the finally block. Once the try block is entered, Done is
			// reached for this id on every path.
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderSummaryByVisibility");
			
			Binding binding;
            // An explicitly set Binding wins, and the factory binding applies only when the
            // property is null. The property is read again on every call, so no binding is cached
            // between calls.
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            // When Url is null the address is built by plain concatenation with no separator
            // added, so BaseUrl must already end with one: a BaseUrl of "base/" gives
            // "base/SoftwareService". A non-null Url is used exactly as given, and the service
            // name is not appended to it.
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            // A new proxy is built on every call, so nothing from one call's proxy is reused by
            // another call or by a concurrent call on the same client.
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            // The start time is taken before the try block so that the finally block can always
            // compute the elapsed time, including for calls that throw.
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] calling");
				// CallingApi is called only after the proxy exists, just before the request goes
				// out.
				ClientsProfiler.CallingApi(apiCallId);

                // Callback and state are both null because nothing runs asynchronously here. The
                // IAsyncResult exists only to be handed to the End call that follows.
                IAsyncResult result = proxy.BeginGetFolderSummaryByVisibility(userContext,folderID,includeHidden, null, null);
                // End blocks until the reply arrives, so the method is synchronous from the
                // caller's side, and a fault from the service surfaces here as an exception. The
                // return value is evaluated before the finally block runs, so closing the proxy
                // afterwards does not affect what is returned.
                return proxy.EndGetFolderSummaryByVisibility(result);

            }
            catch (Exception ex)
            {
                // The bare throw that follows rethrows the original exception with its stack trace
                // intact, so callers see the same exception the proxy raised; logging is the only
                // side effect added.
                log.LogError(null, ex, "[CLIENT] [GetFolderSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                // Runs on both success and failure. The elapsed time is rounded to two decimals,
                // so a call taking 1.2368 seconds logs "[END] : 1.24s".
                log.LogDebug(null, "[CLIENT] [GetFolderSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				// Done and CloseClient come after the timing log, so the logged duration leaves
				// out the time spent closing the proxy.
				ClientsProfiler.Done(apiCallId);
				// CloseClient receives the proxy on every path that entered the try block,
				// including after an exception from the End call.
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Has the same shape as GetFolderSummaryByVisibility but returns FolderStateSummary items.
        /// folderID and includeHidden are forwarded in the order the Begin signature expects;
        /// because their types differ, swapping them would not compile.
        /// </summary>
        public virtual FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext,string folderID,bool includeHidden)
        {
			// The interface name stays "Decisions.Tasks.Service.CMDB.ISoftwareService" for every
			// method in this class, and only the operation name changes. That string must be
			// edited whenever a method is copied to make a new operation, or its profiler entries
			// will carry the wrong name.
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetFolderStateSummaryByVisibility");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] calling");
				ClientsProfiler.CallingApi(apiCallId);

                IAsyncResult result = proxy.BeginGetFolderStateSummaryByVisibility(userContext,folderID,includeHidden, null, null);
                // Returns the array exactly as received from the service; nothing here checks it
                // for null.
                return proxy.EndGetFolderStateSummaryByVisibility(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Takes only the user context. Nothing else is sent, so which folders come back depends
        /// entirely on how the service treats that context.
        /// </summary>
        public virtual Folder[] GetAllMyFolders(AbstractUserContext userContext)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllMyFolders");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // With no operation arguments, the Begin call receives the context followed
                // directly by the null callback and null state.
                IAsyncResult result = proxy.BeginGetAllMyFolders(userContext, null, null);
                return proxy.EndGetAllMyFolders(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// accountId is forwarded untouched after userContext. The client does not compare it with
        /// anything in the context.
        /// </summary>
        public virtual Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext,string accountId)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllFoldersByAccountId");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] calling");
				ClientsProfiler.CallingApi(apiCallId);

                IAsyncResult result = proxy.BeginGetAllFoldersByAccountId(userContext,accountId, null, null);
                return proxy.EndGetAllFoldersByAccountId(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                // The operation name in the log text is a literal, so renaming the method does not
                // change what gets logged; the text has to be edited along with the name.
                log.LogDebug(null, "[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Sends only the user context, like GetAllMyFolders, and returns the Folder array from
        /// EndGetRootFolders with no null check.
        /// </summary>
        public virtual Folder[] GetRootFolders(AbstractUserContext userContext)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetRootFolders");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // Begin and End must name the same operation. Pairing BeginGetRootFolders with a
                // different End method would fail at runtime rather than at compile time, because
                // both methods take an IAsyncResult.
                IAsyncResult result = proxy.BeginGetRootFolders(userContext, null, null);
                return proxy.EndGetRootFolders(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Sends only the user context and returns Folder items. GetMyRootFoldersForTree makes the
        /// same call shape but returns FolderForTree items.
        /// </summary>
        public virtual Folder[] GetMyRootFolders(AbstractUserContext userContext)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyRootFolders");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // The proxy is created earlier in this same call, so this request never shares a
                // channel with GetRootFolders or any other method here.
                IAsyncResult result = proxy.BeginGetMyRootFolders(userContext, null, null);
                return proxy.EndGetMyRootFolders(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Returns FolderForTree rather than Folder; otherwise it matches GetMyRootFolders step for
        /// step.
        /// </summary>
        public virtual FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetMyRootFoldersForTree");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // No arguments beyond the context are sent. Any difference from GetMyRootFolders
                // comes from the service operation chosen, not from anything done in this client.
                IAsyncResult result = proxy.BeginGetMyRootFoldersForTree(userContext, null, null);
                return proxy.EndGetMyRootFoldersForTree(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// id is passed through as the single operation argument. Empty or null values are not
        /// caught here and go straight to the service.
        /// </summary>
        public virtual Folder[] GetSubFolders(AbstractUserContext userContext,string id)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSubFolders");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // The timing captured above covers only the request and reply, because proxy
                // construction finishes before start is read.
                IAsyncResult result = proxy.BeginGetSubFolders(userContext,id, null, null);
                return proxy.EndGetSubFolders(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// searchFor and rootfolderId are both strings, so the compiler will not catch them being
        /// swapped. The order here must match the Begin signature: search text first, then the
        /// folder id, then matchType.
        /// </summary>
        public virtual Folder[] SearchSubFolders(AbstractUserContext userContext,string searchFor,string rootfolderId,QueryMatchType matchType)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchSubFolders");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // matchType is forwarded as given; the client does not interpret it or choose a
                // default.
                IAsyncResult result = proxy.BeginSearchSubFolders(userContext,searchFor,rootfolderId,matchType, null, null);
                return proxy.EndSearchSubFolders(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// searchFor and folderBehaviorType are both strings, so their order in the Begin call
        /// below matters and is not checked by the compiler. matchType follows them, as in
        /// SearchSubFolders.
        /// </summary>
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext,string searchFor,string folderBehaviorType,QueryMatchType matchType)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "SearchForSameFolderBehaviorType");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // All three search arguments travel in one request, and there is no local
                // filtering of the returned Folder array.
                IAsyncResult result = proxy.BeginSearchForSameFolderBehaviorType(userContext,searchFor,folderBehaviorType,matchType, null, null);
                return proxy.EndSearchForSameFolderBehaviorType(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Returns FolderForTree items for the children of id. It mirrors GetSubFolders except for
        /// the element type and the service operation it calls.
        /// </summary>
        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext,string id)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetSubFoldersForTree");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // The id string goes out unchanged; no trimming or formatting is applied.
                IAsyncResult result = proxy.BeginGetSubFoldersForTree(userContext,id, null, null);
                return proxy.EndGetSubFoldersForTree(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Returns ParentFolderData items for id. The order of those items is whatever the service
        /// sends, because nothing is sorted here.
        /// </summary>
        public virtual ParentFolderData[] GetParentFolders(AbstractUserContext userContext,string id)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetParentFolders");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // Like every other method in this class, the Begin call is followed at once by its
                // End call, so the calling thread waits for the full reply.
                IAsyncResult result = proxy.BeginGetParentFolders(userContext,id, null, null);
                return proxy.EndGetParentFolders(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Forwards id and returns EntityHeaderData items. Despite the name, the request carries
        /// only id and the user context, so the scope of what comes back is set by the service.
        /// </summary>
        public virtual EntityHeaderData[] GetAllEntities(AbstractUserContext userContext,string id)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetAllEntities");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // No paging arguments exist here, so the whole result arrives in a single reply.
                IAsyncResult result = proxy.BeginGetAllEntities(userContext,id, null, null);
                return proxy.EndGetAllEntities(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Returns a single string, not an array. typeName and entityID are both strings, so their
        /// order in the Begin call below must match the service signature.
        /// </summary>
        public virtual string GetDescriptionForAnyEntity(AbstractUserContext userContext,string typeName,string entityID)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetDescriptionForAnyEntity");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // A null result from the service is returned to the caller as null; no fallback
                // text is supplied.
                IAsyncResult result = proxy.BeginGetDescriptionForAnyEntity(userContext,typeName,entityID, null, null);
                return proxy.EndGetDescriptionForAnyEntity(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// actionTypes is an array forwarded as given after the user context, followed by typeName
        /// and entityID. A null array is not replaced with an empty one before sending.
        /// </summary>
        public virtual BaseActionType[] GetActionsForAnyEntity(AbstractUserContext userContext,EntityActionType[] actionTypes,string typeName,string entityID)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetActionsForAnyEntity");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // The two trailing string arguments have the same type, so a swapped typeName and
                // entityID would compile and reach the service unnoticed.
                IAsyncResult result = proxy.BeginGetActionsForAnyEntity(userContext,actionTypes,typeName,entityID, null, null);
                return proxy.EndGetActionsForAnyEntity(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Sends the action types and a batch of EntityTypeAndId values in one request, and returns
        /// GroupAction items. The entities array is forwarded without checks for null, emptiness or
        /// duplicates.
        /// </summary>
        public virtual GroupAction[] GetGroupActionsForEntities(AbstractUserContext userContext,EntityActionType[] actionTypes,EntityTypeAndId[] entities)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGroupActionsForEntities");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // One request covers every entity in the array, so a failure for the batch
                // surfaces as a single exception from the End call.
                IAsyncResult result = proxy.BeginGetGroupActionsForEntities(userContext,actionTypes,entities, null, null);
                return proxy.EndGetGroupActionsForEntities(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
        /// <summary>
        /// Sends only the action types with the user context and identifies no entity.
        /// GetActionsForAnyEntity is the variant that targets one entity.
        /// </summary>
        public virtual BaseActionType[] GetGlobalActions(AbstractUserContext userContext,EntityActionType[] actionTypes)
        {
			string apiCallId = ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ISoftwareService", "GetGlobalActions");
			
			Binding binding;
            if (Binding == null) binding = ServiceClientFactory.Binding; else binding = Binding;
            string url;
            if (Url == null) url = ServiceClientFactory.BaseUrl + "SoftwareService"; else url = Url;
            ISoftwareService proxy = new SoftwareServiceWCFClient(binding, new EndpointAddress(url));
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
				ClientsProfiler.CallingApi(apiCallId);

                // actionTypes is forwarded unchanged, as in the per-entity and group variants.
                IAsyncResult result = proxy.BeginGetGlobalActions(userContext,actionTypes, null, null);
                return proxy.EndGetGlobalActions(result);

            }
            catch (Exception ex)
            {
                log.LogError(null, ex, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                // The same cleanup as in every other method: the timing log first, then Done for
                // this call's profiler id, then CloseClient for the proxy created in this call.
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(apiCallId);
				CloseClient(proxy);

			}
		}
       
    }
}
