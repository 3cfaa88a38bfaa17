/*
 * Each method here is a client-side proxy for one operation of a remote contract service dealing
 * with folders, folder trees, parent chains and entity headers. Every method follows the same
 * path: it registers a profiler call, resolves the service URL from the instance or from shared
 * factory defaults, and starts a timer. It then builds a WCFCallInfo with the operation name,
 * expected return type and an ordered list of named parameters, and passes it to
 * WCFCallHelper.MakeWCFCall. The untyped result is cast back to the declared array type. Failures
 * are logged and rethrown, and a finally block logs the elapsed time and closes the profiler call
 * on both outcomes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Net;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.ApplicationStore.Service.AppStore;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ContractServiceClient
    {
        /// <summary>
        /// Asks the remote service for the state summaries of one folder, with includeHidden sent
        /// as a third named argument, and returns them as the service delivered them. Being
        /// virtual, this proxy and its siblings can be overridden by a subclass, for example a test
        /// double, without touching the call plumbing.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] GetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)
        {
    	    // The profiler call is created before the try block, so a failure here propagates
    	    // without the Done call in finally. The id returned here is what CallingApi and Done
    	    // are given later; the interface and operation names are plain literals and are not
    	    // derived from the method.
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderStateSummaryByVisibility");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            // The instance Url, when set, is used as the full endpoint and takes precedence.
            // Otherwise the shared BaseUrl is joined to the literal service name by plain string
            // concatenation with no separator added, so BaseUrl must already end with its own
            // separator for the result to be well formed.
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            // The start time is taken before the try so the finally block can always compute a
            // duration. That duration covers logging, building the call description and the remote
            // call itself.
            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetFolderStateSummaryByVisibility] calling");
        	    // CallingApi sits inside the try, so if it throws, the catch still logs the error
        	    // and the finally still marks the profiler call done.
        	    ClientsProfiler.CallingApi(m_apiCallId);

                // The call is described as data rather than made through a typed channel. The
                // helper receives the URL, the operation name, the expected result type and the
                // arguments, and performs the call from that description.
                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetFolderStateSummaryByVisibility";
                // This type should match the cast on the return line. If the two drift apart after
                // an edit, the cast can fail at run time with an InvalidCastException even when
                // the remote call succeeded.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	// Parameter names are string literals, so renaming the C# parameter does not
            	// change the name sent with the call. Each entry carries its declared type next to
            	// the value, so a null userContext or folderID still travels with a known type.
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("folderID", typeof(string), folderID);
            	parameterInfos.Add(parameterInfo1);
            	// The bool is boxed into the parameter info. False is sent as a real value rather
            	// than being dropped or treated as missing.
            	WCFCallParameterInfo parameterInfo2 = new WCFCallParameterInfo("includeHidden", typeof(bool), includeHidden);
            	parameterInfos.Add(parameterInfo2);
            	// The list is frozen into an array in the order of the Add calls. That order,
            	// userContext then folderID then includeHidden, is the argument order the helper
            	// receives.
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	// MakeWCFCall returns an untyped object that is cast here. A null result casts to
            	// a null array without error, so callers must be ready for null as well as for an
            	// empty array.
            	return (TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                // The exception object is passed to the logger together with the message, so the
                // log entry can include its details.
                log.Error(ex, @"[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                // A bare throw rethrows the same exception with its original stack trace. The
                // caller sees exactly what the helper raised, wrapped in nothing.
                throw;
            }
            finally
            {
                // Elapsed seconds are rounded to two decimals for the log line. For example, a
                // call taking 1.23456 s is logged as "1.23s", and one taking 0.004 s as "0s".
                log.Debug(@"[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Done runs in finally on success and on error alike, which closes the profiler
                // entry opened by CreateApiCall at the top of the method.
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches the folders tied to the calling user. The only argument is the user context, so
        /// which folders come back is decided entirely by the remote side from that context.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllMyFolders");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetAllMyFolders] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetAllMyFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	// With a single parameter the list holds exactly one entry. The service still
            	// receives the call in the same named-parameter form used by the multi-argument
            	// methods.
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	// The result is cast to a Folder array and returned, which is the same element
            	// type used by most of the other folder proxies in this class.
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetAllMyFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches the folders for an account id supplied by the caller, not one taken from the
        /// context. The user context is still sent first, as in every method in this class.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String accountId)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllFoldersByAccountId");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetAllFoldersByAccountId] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetAllFoldersByAccountId";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	// The account id goes out under the name "accountId" as a string. An empty or null
            	// id is forwarded unchanged because no check is made on this side.
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("accountId", typeof(string), accountId);
            	parameterInfos.Add(parameterInfo1);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches the top-level folders using only the user context. The remote operation name
        /// differs from GetMyRootFolders, so the two calls may return different sets even though
        /// the request shapes match.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetRootFolders");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetRootFolders] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetRootFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	// A null result from the helper becomes a null array here, not an empty one, so
            	// callers that enumerate the result must check for null first.
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Same request shape as GetRootFolders, aimed at a different remote operation. Editing one
        /// of the two does not affect the other, because each builds its own call description.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRootFolders");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetMyRootFolders] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetMyRootFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	// The cast matches the ReturnType set a few lines earlier, which keeps the
            	// declared and actual result types in step.
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetMyRootFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches root folders as FolderForTree elements rather than Folder. Both the ReturnType
        /// and the final cast use that element type and must stay in step with each other.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRootFoldersForTree");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetMyRootFoldersForTree] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetMyRootFoldersForTree";
                // This is where the tree-shaped element type is declared to the helper. It differs
                // from the plain Folder array used by GetMyRootFolders above.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches the child folders of the folder whose id is given. The parameter is sent under
        /// the short name "id", which is also used by three later methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFolders");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetSubFolders] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetSubFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	// The "id" literal is what identifies the argument on the wire. Changing this
            	// literal alone, without the remote side, would send a name the service does not
            	// expect.
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("id", typeof(string), id);
            	parameterInfos.Add(parameterInfo1);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Searches under a root folder using a search text and a match mode. Four arguments are
        /// sent in a fixed order: context, search text, root folder id, match type.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchSubFolders");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [SearchSubFolders] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "SearchSubFolders";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	// The search text is forwarded as given. Null or empty strings are not filtered
            	// here and reach the service unchanged.
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("searchFor", typeof(string), searchFor);
            	parameterInfos.Add(parameterInfo1);
            	// The name literal is "rootfolderId" with a lowercase f, unlike the C#-style
            	// casing used elsewhere. It is sent exactly as written.
            	WCFCallParameterInfo parameterInfo2 = new WCFCallParameterInfo("rootfolderId", typeof(string), rootfolderId);
            	parameterInfos.Add(parameterInfo2);
            	// The match mode is sent as its enum type from the ORMapper namespace, so the
            	// value keeps its type through the generic parameter list.
            	WCFCallParameterInfo parameterInfo3 = new WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
            	parameterInfos.Add(parameterInfo3);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [SearchSubFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Searches by text and by a folder behavior type given as a string. The shape matches
        /// SearchSubFolders except that the third argument is the behavior type rather than a root
        /// folder id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SearchForSameFolderBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchForSameFolderBehaviorType");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [SearchForSameFolderBehaviorType] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "SearchForSameFolderBehaviorType";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("searchFor", typeof(string), searchFor);
            	parameterInfos.Add(parameterInfo1);
            	// The behavior type travels as a string, not as a type object, so whatever text
            	// the caller passes is what the service receives.
            	WCFCallParameterInfo parameterInfo2 = new WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
            	parameterInfos.Add(parameterInfo2);
            	WCFCallParameterInfo parameterInfo3 = new WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
            	parameterInfos.Add(parameterInfo3);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	// As in the other search proxy, the result is a Folder array, or null if the
            	// helper returned null.
            	return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Tree-shaped counterpart of GetSubFolders. It takes the same context and "id" arguments
        /// but expects FolderForTree elements in the result.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetSubFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSubFoldersForTree");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetSubFoldersForTree] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetSubFoldersForTree";
                // ReturnType here must agree with the FolderForTree[] cast on the return line
                // further down.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("id", typeof(string), id);
            	parameterInfos.Add(parameterInfo1);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	return (TorveNor.ServiceLayer.Services.Folder.FolderForTree[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches ParentFolderData entries for the folder id given. The element type is specific
        /// to this operation and appears only in this method.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.ParentFolderData[] GetParentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetParentFolders");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetParentFolders] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetParentFolders";
                // If the service's result type changes, this line and the cast below both need
                // updating together, or the call fails after the data has arrived.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.ParentFolderData[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("id", typeof(string), id);
            	parameterInfos.Add(parameterInfo1);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	return (TorveNor.ServiceLayer.Services.Folder.ParentFolderData[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug(@"[CLIENT] [GetParentFolders] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(m_apiCallId);
            }
        }
        /// <summary>
        /// Fetches entity header records for an id. The element type comes from the ORMapper
        /// namespace rather than the folder service namespace used by the other proxies.
        /// </summary>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetAllEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
    	    string m_apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllEntities");
            Binding binding = this.Binding == null ? ServiceClientFactory.Binding : this.Binding;
            String serviceUrl = this.Url == null ? ServiceClientFactory.BaseUrl + @"ContractService" : this.Url;

            DateTime startTime = DateUtilities.Now();
            try
            {
                log.Debug(@"[CLIENT] [GetAllEntities] calling");
        	    ClientsProfiler.CallingApi(m_apiCallId);

                WCFCallInfo callInfo = new WCFCallInfo();
            	callInfo.ServiceUrl = serviceUrl;
                callInfo.MethodName = "GetAllEntities";
                // EntityHeaderData[] is the only non-folder result type in this class. Any edit to
                // it must also be made in the matching cast.
                callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
            	List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
            	WCFCallParameterInfo parameterInfo0 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            	parameterInfos.Add(parameterInfo0);
            	WCFCallParameterInfo parameterInfo1 = new WCFCallParameterInfo("id", typeof(string), id);
            	parameterInfos.Add(parameterInfo1);
            	callInfo.ParameterInfos = parameterInfos.ToArray();
            	// The cast mirrors the ReturnType above. A mismatch between the two raises an
            	// InvalidCastException here, and that exception is logged and rethrown by the
            	// catch.
            	return (TorveNor.Data.ORMapper.EntityHeaderData[])WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (System.Exception ex)
            {
                log.Error(ex, @"[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                // The same timing line as in the other proxies. The method name is hard-coded in
                // the log text, so copies of this block must have it edited to match the new
                // method.
                log.Debug(@"[CLIENT] [GetAllEntities] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                // Closing the profiler call in finally keeps each CreateApiCall paired with
                // exactly one Done, as long as the try block was entered.
                ClientsProfiler.Done(m_apiCallId);
            }
        }

    }
}
