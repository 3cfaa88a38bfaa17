/*
 * Client-side proxy methods for the folder operations of the HL7 interface service. Each public
 * method packs its arguments into a WCFCallInfo descriptor, passes it to
 * WCFCallHelper.MakeWCFCall, and casts the object it gets back to the array type it declares. All
 * twelve methods follow the same steps: create a profiler tag, resolve the binding and endpoint
 * from instance settings or the ServiceClientFactory defaults, start a timer, log and mark the
 * call, run it, and then in a finally block log the elapsed seconds and close the tag. Errors are
 * logged and rethrown unchanged. No method here depends on an earlier call, so they can be used in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Net;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
/**
         * <summary>
         * Returns a list of states for a folder.
         * 
         * </summary>
         */
        public virtual FolderStateSummary[] GetFolderStateSummaryByVisibility(AbstractUserContext userContext, System.String folderID, System.Boolean includeHidden)
        {
            // The tag returned here is passed to CallingApi and Done below. It is created before
            // the try block, so if anything throws before the try is entered, neither the error
            // log nor Done runs for this tag.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderStateSummaryByVisibility");
            // A binding set on this client instance takes precedence. The factory-wide Binding is
            // used only when the instance property is null.
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            // The endpoint uses the same precedence. A non-null instance Url is used as is, so an
            // empty string set on Url wins over the fallback. Otherwise the service name is
            // appended directly to BaseUrl with no separator added, so BaseUrl must already end
            // with one.
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            // Start time for the duration logged in the finally block. It is taken before the try,
            // so the reported time covers failing calls as well as successful ones.
            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetFolderStateSummaryByVisibility] calling");
                ClientsProfiler.CallingApi(profileTag);
                // The descriptor carries the endpoint, the remote operation name and the expected
                // return type. This object is the only thing handed to MakeWCFCall.
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetFolderStateSummaryByVisibility";
                wcfCallInfo.ReturnType = typeof(FolderStateSummary[]);
                // Parameters are added in the order of this method's signature, each with its name
                // as a string, its declared type and its value. Renaming the C# parameter does not
                // change the name sent; only the string literal does that.
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                // The declared type is the static parameter type, so a context of any derived
                // class is still described as AbstractUserContext. Nothing is validated here, and
                // a null context is forwarded unchanged.
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                WCFCallParameterInfo folderIDParam = new WCFCallParameterInfo("folderID", typeof(System.String), folderID);
                parameters.Add(folderIDParam);
                // includeHidden is sent explicitly for both true and false. No value is treated as
                // a default and left out.
                WCFCallParameterInfo includeHiddenParam = new WCFCallParameterInfo("includeHidden", typeof(System.Boolean), includeHidden);
                parameters.Add(includeHiddenParam);
                // ToArray fixes the parameter set at the three entries added above. Later changes
                // to the list would not reach the descriptor.
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // The untyped result is cast to FolderStateSummary[]. A null result casts to null
                // without error. An object of any other type raises InvalidCastException, which
                // the catch below logs and rethrows.
                return (FolderStateSummary[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the same exception object with its stack trace intact.
                // Callers therefore see exactly what MakeWCFCall or the cast raised, and this
                // layer only adds the log entry.
                log.Error(ex, "[CLIENT] [GetFolderStateSummaryByVisibility] error calling");
                throw;
            }
            finally
            {
                // This runs on success and on failure. Elapsed seconds are rounded to two places:
                // a call taking 1.2345 s logs "1.23s". Done pairs with the tag from CreateApiCall
                // at the top of the method.
                log.Debug("[CLIENT] [GetFolderStateSummaryByVisibility] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

/**
 *  <summary>
         * Returns all root folders that the user has View rights on.
         * 
         * </summary>
         */
        public virtual Folder[] GetAllMyFolders(AbstractUserContext userContext)
        {
            // This is the same proxy sequence as GetFolderStateSummaryByVisibility. Only the
            // operation name, return type and parameter list differ.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllMyFolders");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllMyFolders] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetAllMyFolders";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                // The user context is the only argument sent. The request is identical in shape to
                // those of GetRootFolders and GetMyRootFolders, and the operation name alone tells
                // them apart.
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // A null result from the call is returned as null. Callers must not assume an
                // empty array.
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                // The log entry names this operation, so failures can be told apart from other
                // folder calls sharing the same endpoint.
                log.Error(ex, "[CLIENT] [GetAllMyFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllMyFolders] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

/**
 * <summary>
         * Returns all folders related to accountid that the user has View rights on. All = those that are hidden and those that aren't hidden.
         * First all the folders where the accountid is specifically specified on their list are collected. This list is iterated on and add all those
         * that is shown and those with accountID specified are added. If a folder has it's own accountid then it is not added, but
         * anything underneath that folder is still iterated through and added if appropriate. If a folder is shown and it is hidden and the accountID
         * is specifically defined then the folder is not added, but the subfolders are iterated through and added if both they are also correct.
         * At this point the original list is lost and then the remaining list is checked to see if the folders were created underneath
         * the specified folders that are already in the list. If so they are removed from the remaining list because they are already in the list.
         * 
         * </summary>
         */
        public virtual Folder[] GetAllFoldersByAccountId(AbstractUserContext userContext, System.String accountId)
        {
            // The account filtering described in the summary is not carried out in this method. It
            // only sends the user context and accountId and returns the Folder array it receives.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllFoldersByAccountId");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                // The debug line is written before the profiler is marked, so a debug entry with
                // no matching END line points to a failure before the try was reached.
                log.Debug("[CLIENT] [GetAllFoldersByAccountId] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetAllFoldersByAccountId";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                // accountId is forwarded as given, without trimming or validation. A null or empty
                // id reaches the call descriptor unchanged.
                WCFCallParameterInfo accountIdParam = new WCFCallParameterInfo("accountId", typeof(System.String), accountId);
                parameters.Add(accountIdParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // The cast to Folder[] must agree with the ReturnType set above. A result of
                // another type raises InvalidCastException inside the try, so it is logged as a
                // call error.
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllFoldersByAccountId] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllFoldersByAccountId] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

        /// <summary>
        /// Requests root folders with the user context as the only argument. Its request differs
        /// from GetAllMyFolders and GetMyRootFolders only in the operation name string.
        /// </summary>
        public virtual Folder[] GetRootFolders(AbstractUserContext userContext)
        {
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootFolders");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetRootFolders] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                // This string alone selects the remote operation. Two sibling methods send the
                // same parameter list, so a wrong value here would still produce a well-formed
                // request.
                wcfCallInfo.MethodName = "GetRootFolders";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetRootFolders] error calling");
                throw;
            }
            finally
            {
                // Timing and profiler completion run here even when the call throws, so every call
                // that reaches the try leaves an END entry.
                log.Debug("[CLIENT] [GetRootFolders] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

        /// <summary>
        /// Same single-argument request as GetRootFolders, sent under a different operation name
        /// and cast to Folder[].
        /// </summary>
        public virtual Folder[] GetMyRootFolders(AbstractUserContext userContext)
        {
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRootFolders");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyRootFolders] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetMyRootFolders";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // The result array is returned directly, with no copying, filtering or sorting in
                // this layer.
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyRootFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetMyRootFolders] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

        /// <summary>
        /// Same argument as GetMyRootFolders, but the declared return type is FolderForTree[], so
        /// the result is cast to that type instead of Folder[].
        /// </summary>
        public virtual FolderForTree[] GetMyRootFoldersForTree(AbstractUserContext userContext)
        {
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRootFoldersForTree");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetMyRootFoldersForTree] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetMyRootFoldersForTree";
                // Keep ReturnType and the cast in the return statement on the same type. The cast
                // throws for any result that is not a FolderForTree array.
                wcfCallInfo.ReturnType = typeof(FolderForTree[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                return (FolderForTree[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetMyRootFoldersForTree] error calling");
                throw;
            }
            finally
            {
                // The rounded duration is concatenated as a double, so a very fast call logs "0s"
                // rather than a fractional value below 0.01.
                log.Debug("[CLIENT] [GetMyRootFoldersForTree] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

/**
 *  <summary>
         * Returns all folders that the user has View rights on.
         * </summary>
         */
        public virtual Folder[] GetSubFolders(AbstractUserContext userContext, System.String id)
        {
            // Sends the user context and a folder id. GetSubFoldersForTree, GetParentFolders and
            // GetAllEntities send the same two-parameter shape and differ in operation name and
            // result type.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFolders");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSubFolders] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetSubFolders";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                // The id goes out under the name "id" as a String. A null id is not rejected here
                // and is passed on unchanged.
                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetSubFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSubFolders] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

/**
 * <summary>
         * Searches for sub-folders of a specified parent folder that the user has View rights on, searching for a folder where the searchFor value
         * is replacing property of the folder with the corresponding match type.
         * </summary>
         */
        public virtual Folder[] SearchSubFolders(AbstractUserContext userContext, System.String searchFor, System.String rootfolderId, QueryMatchType matchType)
        {
            // Four arguments are sent in signature order: user context, search text, root folder
            // id and match type.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchSubFolders");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SearchSubFolders] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "SearchSubFolders";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                // searchFor is forwarded untrimmed, so an empty search string reaches the call as
                // an empty string, not as null.
                WCFCallParameterInfo searchForParam = new WCFCallParameterInfo("searchFor", typeof(System.String), searchFor);
                parameters.Add(searchForParam);
                WCFCallParameterInfo rootfolderIdParam = new WCFCallParameterInfo("rootfolderId", typeof(System.String), rootfolderId);
                parameters.Add(rootfolderIdParam);
                // matchType is described with QueryMatchType as its declared type. Its value is
                // passed through without any check in this method.
                WCFCallParameterInfo matchTypeParam = new WCFCallParameterInfo("matchType", typeof(QueryMatchType), matchType);
                parameters.Add(matchTypeParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // An empty result and a null result are both possible return values here. Nothing
                // in this method turns one into the other.
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SearchSubFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SearchSubFolders] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

/**
 *  <summary>
         * Searches for sub-folders, where the folder type (behavior type) is the same as the folderBehaviorType.
         * </summary>
         */
        public virtual Folder[] SearchForSameFolderBehaviorType(AbstractUserContext userContext, System.String searchFor, System.String folderBehaviorType, QueryMatchType matchType)
        {
            // Differs from SearchSubFolders only in the third argument: folderBehaviorType is sent
            // where SearchSubFolders sends rootfolderId, and both are declared as String.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchForSameFolderBehaviorType");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SearchForSameFolderBehaviorType] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "SearchForSameFolderBehaviorType";
                wcfCallInfo.ReturnType = typeof(Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                WCFCallParameterInfo searchForParam = new WCFCallParameterInfo("searchFor", typeof(System.String), searchFor);
                parameters.Add(searchForParam);
                // The behavior type travels as a plain string, so any spelling or case difference
                // is passed on unchanged.
                WCFCallParameterInfo folderBehaviorTypeParam = new WCFCallParameterInfo("folderBehaviorType", typeof(System.String), folderBehaviorType);
                parameters.Add(folderBehaviorTypeParam);
                WCFCallParameterInfo matchTypeParam = new WCFCallParameterInfo("matchType", typeof(QueryMatchType), matchType);
                parameters.Add(matchTypeParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // The result is cast to Folder[], the same type as SearchSubFolders, so callers
                // can handle the results of both searches the same way.
                return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SearchForSameFolderBehaviorType] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SearchForSameFolderBehaviorType] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

        /// <summary>
        /// Tree variant of GetSubFolders. It sends the same user context and id, but declares and
        /// casts the result as FolderForTree[].
        /// </summary>
        public virtual FolderForTree[] GetSubFoldersForTree(AbstractUserContext userContext, System.String id)
        {
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSubFoldersForTree");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSubFoldersForTree] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetSubFoldersForTree";
                wcfCallInfo.ReturnType = typeof(FolderForTree[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // If the response is a Folder array instead of a FolderForTree array, this cast
                // throws. The exception is logged under this operation's name and rethrown.
                return (FolderForTree[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetSubFoldersForTree] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetSubFoldersForTree] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

        /// <summary>
        /// Sends the same user context and id pair as GetSubFolders, but expects ParentFolderData[]
        /// back.
        /// </summary>
        public virtual ParentFolderData[] GetParentFolders(AbstractUserContext userContext, System.String id)
        {
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetParentFolders");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetParentFolders] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetParentFolders";
                wcfCallInfo.ReturnType = typeof(ParentFolderData[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // The order of elements in the returned array is whatever the call produced. No
                // sorting happens in this method.
                return (ParentFolderData[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetParentFolders] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetParentFolders] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(profileTag);
            }
        }

/**
 *  <summary>
         * Gets all entities for the given folder, user must have View rights on the target folder.
         * </summary>
         */
        public virtual EntityHeaderData[] GetAllEntities(AbstractUserContext userContext, System.String id)
        {
            // Requests the entity headers for one folder id, using the same two-parameter shape as
            // GetSubFolders. The result is typed as EntityHeaderData[] instead of a folder array.
            String profileTag = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllEntities");
            Binding binding;
            if (this.Binding != null)
            {
                binding = this.Binding;
            }
            else
            {
                binding = ServiceClientFactory.Binding;
            }
            String url;
            if (this.Url != null)
            {
                url = Url;
            }
            else
            {
                url = ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            }

            DateTime nowDate = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAllEntities] calling");
                ClientsProfiler.CallingApi(profileTag);
                WCFCallInfo wcfCallInfo = new WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetAllEntities";
                // ReturnType names EntityHeaderData[], which must match the cast in the return
                // statement. A mismatch surfaces as InvalidCastException only after the remote
                // call has finished.
                wcfCallInfo.ReturnType = typeof(EntityHeaderData[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameters.Add(userContextParam);
                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);
                wcfCallInfo.ParameterInfos = parameters.ToArray();
                // Like the other methods, the result is returned without copying. Changes the
                // caller makes to the array or its elements stay on the caller's side of this
                // layer.
                return (EntityHeaderData[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                // The original exception is preserved by the bare throw, so any fault from the
                // call reaches the caller after being logged here.
                log.Error(ex, "[CLIENT] [GetAllEntities] error calling");
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetAllEntities] [END] : " + Math.Round(DateUtilities.Now().Subtract(nowDate).TotalSeconds, 2) + "s");
                // Done closes the profiler tag opened at the top of the method, on the success
                // path and the error path alike.
                ClientsProfiler.Done(profileTag);
            }
        }

   }
}
