/*
 * Forwards calls on the IHL7InterfaceService contract to a remote endpoint through
 * TorveNor.Net.WCFCallHelper, with one client method per operation. Each method packs its
 * arguments as named, typed WCFCallParameterInfo entries and casts the untyped reply back. Every
 * method follows the same fixed sequence: register an API call with ClientsProfiler, resolve the
 * endpoint from the instance Url or the ServiceClientFactory base address, and mark the call as
 * started. It then invokes the service, and in a finally block logs the elapsed seconds and marks
 * the call done. Failures are logged under the method's tag and rethrown unchanged, so callers see
 * the original exception. The methods read the instance members Url, Binding and log and the
 * static ServiceClientFactory and ClientsProfiler, and write none of them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// Asks the service for group IDs under path on behalf of userContext. Both arguments are
        /// forwarded with no client-side check, so a null or empty path is sent as is. Because the
        /// method is virtual, a subclass can replace the remote call.
        /// </summary>
        public virtual string[] GetAllGroupsIDsByPath(AbstractUserContext userContext, string path)
        {
            // The profiler handle is created before the try. If CreateApiCall itself throws,
            // neither the error log nor Done runs. Once it returns, the finally guarantees that
            // Done is called with this same identifier.
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllGroupsIDsByPath");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            // An explicitly set Url wins. Only when Url is null is the address built by appending
            // the service name to ServiceClientFactory.BaseUrl; plain concatenation inserts no
            // separator, so the base must already end with one. An empty-string Url is not null
            // and is used as is.
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            // Start time for the elapsed-seconds figure logged in the finally block. It is taken
            // before the try, so the figure covers parameter packing, the remote call and the
            // cast.
            DateTime start = DateUtilities.Now();
            // Parameter packing, the remote call and the cast all sit inside this try, so any
            // failure among them is logged with this method's tag.
            try
            {
                this.log.Debug("[CLIENT] [GetAllGroupsIDsByPath] calling");
                // Marks the registered call as in flight. It pairs with Done in the finally, which
                // still runs if anything after this point throws.
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetAllGroupsIDsByPath";
                // ReturnType is set to the same type the reply is cast to on return. When changing
                // the signature, keep the two in step.
                wcfCallInfo.ReturnType = typeof(string[]);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                // Each entry carries a name string, the declared type via typeof, and the value.
                // typeof records the type even when the value is null, which value.GetType() could
                // not do. Entries are added in signature order, with userContext first.
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo pathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathParameterInfo);
                // The list becomes an array only after every entry is added. A new parameter must
                // therefore be added before this point, or it is not sent.
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                // MakeWCFCall returns object. The explicit cast turns a null reply into a null
                // array rather than an error, while a reply of another type throws
                // InvalidCastException inside the try.
                return (string[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                // Logs the exception with the method tag. The bare throw that follows keeps the
                // original stack trace, where throw ex would reset it.
                this.log.Error(ex, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
                throw;
            }
            finally
            {
                // Runs on success and failure alike. Elapsed time is rounded to two decimals with
                // Math.Round's default to-even midpoint rule, so 1.2349 s logs as 1.23 and 0.125 s
                // logs as 0.12.
                this.log.Debug("[CLIENT] [GetAllGroupsIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened by CreateApiCall, after the END log line,
                // whether the call returned or threw.
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Same call sequence as the group-ID lookup, but returns full Account objects instead of
        /// ID strings. Both ReturnType and the cast therefore name Account[].
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Accounts.Account[] GetAllUsersByPath(AbstractUserContext userContext, string path)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersByPath");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            // Every method targets the same service name, so a single Url override on an instance
            // redirects all of its operations at once.
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetAllUsersByPath] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetAllUsersByPath";
                // Account[] is fully qualified here and in the cast on return. If either is
                // changed, both must be changed together.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Accounts.Account[]);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo pathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                // A null reply casts to null, so callers may receive a null array as well as an
                // empty one.
                return (TorveNor.ServiceLayer.Services.Accounts.Account[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllUsersByPath] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetAllUsersByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Returns only the ID strings of users under path. It sends the same two parameters, in
        /// the same order, as GetAllUsersByPath.
        /// </summary>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersIDsByPath");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetAllUsersIDsByPath] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                // MethodName is a plain string, so renaming the C# method does not rename the
                // operation sent; the string must be updated by hand.
                wcfCallInfo.MethodName = "GetAllUsersIDsByPath";
                wcfCallInfo.ReturnType = typeof(string[]);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo pathParameterInfo = new TorveNor.Net.WCFCallParameterInfo("path", typeof(string), path);
                parameterInfos.Add(pathParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return (string[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetAllUsersIDsByPath] error calling");
                throw;
            }
            finally
            {
                // For a call taking 0.4567 s, the logged text ends in ": 0.46s".
                this.log.Debug("[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Entity search whose fourteen arguments are forwarded as one entry each, in signature
        /// order. The nullable dates, the nullable folder search type, tags and rootFolderId may be
        /// null and are sent as null. The four bools always carry a value.
        /// </summary>
        public virtual EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, DateTime? createdBefore, DateTime? createdAfter, bool createdByMe, bool lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, string[] tags, string rootFolderId, FolderSearchType? folderSearchType)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchEntities");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SearchEntities] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "SearchEntities";
                wcfCallInfo.ReturnType = typeof(EntityHeaderData[]);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo textToSearchParameterInfo = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                parameterInfos.Add(textToSearchParameterInfo);
                TorveNor.Net.WCFCallParameterInfo entityTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("entityType", typeof(EntityTypeInfo[]), entityType);
                parameterInfos.Add(entityTypeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo excludeHiddenParameterInfo = new TorveNor.Net.WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                parameterInfos.Add(excludeHiddenParameterInfo);
                TorveNor.Net.WCFCallParameterInfo searchDescriptionParameterInfo = new TorveNor.Net.WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                parameterInfos.Add(searchDescriptionParameterInfo);
                // Boxing a DateTime? with no value produces a null reference, and one with a value
                // boxes the plain DateTime. The declared type typeof(DateTime?) is therefore the
                // only place the nullability is recorded.
                TorveNor.Net.WCFCallParameterInfo createdBeforeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("createdBefore", typeof(DateTime?), createdBefore);
                parameterInfos.Add(createdBeforeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo createdAfterParameterInfo = new TorveNor.Net.WCFCallParameterInfo("createdAfter", typeof(DateTime?), createdAfter);
                parameterInfos.Add(createdAfterParameterInfo);
                // createdByMe and lastUpdatedByMe carry no identity themselves; the only caller
                // information sent is userContext.
                TorveNor.Net.WCFCallParameterInfo createdByMeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                parameterInfos.Add(createdByMeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo lastUpdatedByMeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                parameterInfos.Add(lastUpdatedByMeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo updatedAfterParameterInfo = new TorveNor.Net.WCFCallParameterInfo("updatedAfter", typeof(DateTime?), updatedAfter);
                parameterInfos.Add(updatedAfterParameterInfo);
                TorveNor.Net.WCFCallParameterInfo notUpdatedAfterParameterInfo = new TorveNor.Net.WCFCallParameterInfo("notUpdatedAfter", typeof(DateTime?), notUpdatedAfter);
                parameterInfos.Add(notUpdatedAfterParameterInfo);
                // tags is forwarded as the array reference. An empty array and null are distinct
                // values here and are not normalised.
                TorveNor.Net.WCFCallParameterInfo tagsParameterInfo = new TorveNor.Net.WCFCallParameterInfo("tags", typeof(string[]), tags);
                parameterInfos.Add(tagsParameterInfo);
                TorveNor.Net.WCFCallParameterInfo rootFolderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                parameterInfos.Add(rootFolderIdParameterInfo);
                // FolderSearchType? is handled like the dates: null when unset, otherwise the
                // boxed underlying value.
                TorveNor.Net.WCFCallParameterInfo folderSearchTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderSearchType", typeof(FolderSearchType?), folderSearchType);
                parameterInfos.Add(folderSearchTypeParameterInfo);
                // Fourteen entries at this point, in the same order as the method signature.
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return (EntityHeaderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [SearchEntities] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [SearchEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Takes the same fourteen filters as SearchEntities plus desiredResultCount and startFrom,
        /// sixteen entries in all. It returns PlatformEntityData rather than EntityHeaderData.
        /// </summary>
        public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, DateTime? createdBefore, DateTime? createdAfter, bool createdByMe, bool lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, string[] tags, string rootFolderId, FolderSearchType? folderSearchType, int desiredResultCount, int startFrom)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchPlatformEntity");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [SearchPlatformEntity] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "SearchPlatformEntity";
                wcfCallInfo.ReturnType = typeof(PlatformEntityData[]);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo textToSearchParameterInfo = new TorveNor.Net.WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
                parameterInfos.Add(textToSearchParameterInfo);
                TorveNor.Net.WCFCallParameterInfo entityTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("entityType", typeof(EntityTypeInfo[]), entityType);
                parameterInfos.Add(entityTypeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo excludeHiddenParameterInfo = new TorveNor.Net.WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
                parameterInfos.Add(excludeHiddenParameterInfo);
                TorveNor.Net.WCFCallParameterInfo searchDescriptionParameterInfo = new TorveNor.Net.WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
                parameterInfos.Add(searchDescriptionParameterInfo);
                TorveNor.Net.WCFCallParameterInfo createdBeforeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("createdBefore", typeof(DateTime?), createdBefore);
                parameterInfos.Add(createdBeforeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo createdAfterParameterInfo = new TorveNor.Net.WCFCallParameterInfo("createdAfter", typeof(DateTime?), createdAfter);
                parameterInfos.Add(createdAfterParameterInfo);
                TorveNor.Net.WCFCallParameterInfo createdByMeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
                parameterInfos.Add(createdByMeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo lastUpdatedByMeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
                parameterInfos.Add(lastUpdatedByMeParameterInfo);
                TorveNor.Net.WCFCallParameterInfo updatedAfterParameterInfo = new TorveNor.Net.WCFCallParameterInfo("updatedAfter", typeof(DateTime?), updatedAfter);
                parameterInfos.Add(updatedAfterParameterInfo);
                TorveNor.Net.WCFCallParameterInfo notUpdatedAfterParameterInfo = new TorveNor.Net.WCFCallParameterInfo("notUpdatedAfter", typeof(DateTime?), notUpdatedAfter);
                parameterInfos.Add(notUpdatedAfterParameterInfo);
                TorveNor.Net.WCFCallParameterInfo tagsParameterInfo = new TorveNor.Net.WCFCallParameterInfo("tags", typeof(string[]), tags);
                parameterInfos.Add(tagsParameterInfo);
                TorveNor.Net.WCFCallParameterInfo rootFolderIdParameterInfo = new TorveNor.Net.WCFCallParameterInfo("rootFolderId", typeof(string), rootFolderId);
                parameterInfos.Add(rootFolderIdParameterInfo);
                TorveNor.Net.WCFCallParameterInfo folderSearchTypeParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderSearchType", typeof(FolderSearchType?), folderSearchType);
                parameterInfos.Add(folderSearchTypeParameterInfo);
                // Both paging values are sent as plain ints with no range check, so zero or
                // negative counts and offsets reach the service unchanged.
                TorveNor.Net.WCFCallParameterInfo desiredResultCountParameterInfo = new TorveNor.Net.WCFCallParameterInfo("desiredResultCount", typeof(int), desiredResultCount);
                parameterInfos.Add(desiredResultCountParameterInfo);
                TorveNor.Net.WCFCallParameterInfo startFromParameterInfo = new TorveNor.Net.WCFCallParameterInfo("startFrom", typeof(int), startFrom);
                parameterInfos.Add(startFromParameterInfo);
                // Sixteen entries; the two paging values come last, after folderSearchType.
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return (PlatformEntityData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [SearchPlatformEntity] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Resolves an ID string for the given systemFolder. The argument is sent with its declared
        /// type SystemFolder, next to userContext.
        /// </summary>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSystemFolderID");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetSystemFolderID] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetSystemFolderID";
                wcfCallInfo.ReturnType = typeof(string);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo systemFolderParameterInfo = new TorveNor.Net.WCFCallParameterInfo("systemFolder", typeof(SystemFolder), systemFolder);
                parameterInfos.Add(systemFolderParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                // The result is a single string. A null reply comes back as null rather than
                // raising, since casting null to string succeeds.
                return (string)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetSystemFolderID] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetSystemFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Fetches a FolderViewData for folderID, with actionTypes passed third as an
        /// EntityActionType array.
        /// </summary>
        public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, EntityActionType[] actionTypes)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderViewData");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetFolderViewData] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetFolderViewData";
                wcfCallInfo.ReturnType = typeof(FolderViewData);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                TorveNor.Net.WCFCallParameterInfo folderIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderID", typeof(string), folderID);
                parameterInfos.Add(folderIDParameterInfo);
                TorveNor.Net.WCFCallParameterInfo actionTypesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("actionTypes", typeof(EntityActionType[]), actionTypes);
                parameterInfos.Add(actionTypesParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                // The reply is cast directly to FolderViewData. If it is of another type, the
                // InvalidCastException is caught below, logged under the GetFolderViewData tag and
                // rethrown.
                return (FolderViewData)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetFolderViewData] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFolderViewData] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Looks up one entity header by its ID string, using the same two-parameter shape as the
        /// path lookups.
        /// </summary>
        public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntityByID");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetEntityByID] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetEntityByID";
                wcfCallInfo.ReturnType = typeof(EntityHeaderData);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // entityID is a single string here, whereas GetEntitiesEnsuringPermission sends
                // the same parameter name with type string[]. The declared type in each entry
                // keeps the two apart.
                TorveNor.Net.WCFCallParameterInfo entityIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string), entityID);
                parameterInfos.Add(entityIDParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return (EntityHeaderData)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetEntityByID] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetEntityByID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Sends an array of IDs under the name entityID and returns an EntityHeaderData array.
        /// </summary>
        public virtual EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntitiesEnsuringPermission");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetEntitiesEnsuringPermission] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetEntitiesEnsuringPermission";
                wcfCallInfo.ReturnType = typeof(EntityHeaderData[]);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The declared type is string[], so even a null array is described as an array
                // parameter. Duplicate IDs and empty arrays are forwarded without filtering.
                TorveNor.Net.WCFCallParameterInfo entityIDParameterInfo = new TorveNor.Net.WCFCallParameterInfo("entityID", typeof(string[]), entityID);
                parameterInfos.Add(entityIDParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return (EntityHeaderData[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }
        /// <summary>
        /// Lists entities in folderid, narrowed by typeNames and desiredCount, and returns an
        /// EntitySearchReturn rather than a bare array.
        /// </summary>
        public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, EntityTypeInfo[] typeNames, int desiredCount)
        {
            string apiCallIdentifier = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntitiesForFolder");
            System.ServiceModel.Channels.Binding hL7ServiceBinding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            string serviceUrl = (Url == null ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url);
            DateTime start = DateUtilities.Now();
            try
            {
                this.log.Debug("[CLIENT] [GetEntitiesForFolder] calling");
                ClientsProfiler.CallingApi(apiCallIdentifier);
                TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
                wcfCallInfo.ServiceUrl = serviceUrl;
                wcfCallInfo.MethodName = "GetEntitiesForFolder";
                wcfCallInfo.ReturnType = typeof(EntitySearchReturn);
                List<TorveNor.Net.WCFCallParameterInfo> parameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
                TorveNor.Net.WCFCallParameterInfo userContextParameterInfo = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
                parameterInfos.Add(userContextParameterInfo);
                // The name string "folderid" is sent exactly as written. It differs in casing from
                // "folderID" in GetFolderViewData, and changing either string changes what the
                // service receives.
                TorveNor.Net.WCFCallParameterInfo folderidParameterInfo = new TorveNor.Net.WCFCallParameterInfo("folderid", typeof(string), folderid);
                parameterInfos.Add(folderidParameterInfo);
                TorveNor.Net.WCFCallParameterInfo typeNamesParameterInfo = new TorveNor.Net.WCFCallParameterInfo("typeNames", typeof(EntityTypeInfo[]), typeNames);
                parameterInfos.Add(typeNamesParameterInfo);
                // desiredCount is forwarded with no bounds check; zero or negative values reach
                // the service unchanged.
                TorveNor.Net.WCFCallParameterInfo desiredCountParameterInfo = new TorveNor.Net.WCFCallParameterInfo("desiredCount", typeof(int), desiredCount);
                parameterInfos.Add(desiredCountParameterInfo);
                wcfCallInfo.ParameterInfos = parameterInfos.ToArray();
                return (EntitySearchReturn)TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);
            }
            catch (Exception ex)
            {
                this.log.Error(ex, "[CLIENT] [GetEntitiesForFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Done runs last here too, closing the profiler entry whether the folder query
                // returned or threw.
                ClientsProfiler.Done(apiCallIdentifier);
            }
        }

    }



}
