/*
 * Each method forwards one operation of the remote "ContractService" endpoint through a generic
 * call helper, and every method follows the same sequence. It first registers a profiler call,
 * resolves the endpoint URL and takes a start time. Inside the try block it describes the call in
 * a WCFCallInfo: the URL, the method name, the expected return type, and the arguments in
 * signature order. It passes that description to WCFCallHelper.MakeWCFCall and casts the result.
 * Failures are logged and rethrown unchanged, and the finally block logs the elapsed seconds and
 * closes the profiler call.
 */
using System;
using System.Collections.Generic;

namespace Decisions.ApplicationStore.Service.AppStore
{
 using System;
 using TorveNor;
 using TorveNor.Net;
 using TorveNor.Utilities;
 using System.ServiceModel;
 using System.ServiceModel.Channels;
 using TorveNor.ServiceLayer.Services.Accounts;
 
 			 
 using System.Collections.Generic;
 using TorveNor.ServiceLayer.Services.ConfigurationStorage;
 using TorveNor.ServiceLayer.Services.ContentRepository;
 using TorveNor.Data.ORMapper;
 using TorveNor.Data.Querying;
 using TorveNor.ServiceLayer.Utilities.UIModifications;
 using TorveNor.ServiceLayer.Services.ContentRepository.Utilities;
 using TorveNor.Data.Statistics;
 using TorveNor.ServiceLayer.Services.Context;
 using TorveNor.ServiceLayer.Services.WorkFlow.Mapping;
 using TorveNor.ServiceLayer.Services.Data;
 using TorveNor.ServiceLayer.Services.Document;
 using TorveNor.ServiceLayer.Services.Folder;
 using TorveNor.ServiceLayer.Actions;
 using TorveNor.ServiceLayer.Services.FormsService;
 using TorveNor.ServiceLayer.Services.FormsService.Utilities;
 using TorveNor.ServiceLayer;
 using TorveNor.ServiceLayer.Services.FormData;
 using TorveNor.ServiceLayer.Utilities;
 using TorveNor.ServiceLayer.Services.File;
 using TorveNor.ServiceLayer.Utilities.Parameters;
 using TorveNor.ServiceLayer.Services.InstanceTrackingService;
 using TorveNor.ServiceLayer.Utilities.Data;
 using TorveNor.ServiceLayer.Services.MailService;
 using TorveNor.ServiceLayer.Services.Maintenance;
 using TorveNor.ServiceLayer.Services.Notification;
 using TorveNor.ServiceLayer.Services.Reporting;
 using TorveNor.ServiceLayer.Services.RuleService; 
 		
 public partial class ContractServiceClient
 {
     
     		 
      /// <summary>
      /// Returns the string array that the helper gets back for the given user context and path.
      /// The method adds nothing to the result: whatever MakeWCFCall yields is cast and returned,
      /// including null, and no client-side filtering or caching happens here.
      /// </summary>
      public virtual System.String[] GetAllGroupsIDsByPath(AbstractUserContext userContext, String path)
      {
          
        // The id is created before the try block, so the finally block can always pass it to Done.
        // Anything that throws on this line or the next three lines escapes without reaching the
        // finally, so the END log line and Done do not run for it.
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllGroupsIDsByPath");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        // The ?? operator binds more loosely than +, so this reads as Url ?? (BaseUrl +
        // "ContractService"). An instance Url is used as it stands. Otherwise the suffix is
        // appended with no separator, so a BaseUrl of "base/" gives "base/ContractService", while
        // "base" would give "baseContractService".
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        // The start time is taken before the request is built, so the duration logged in the
        // finally block includes building the parameter list as well as the remote round trip.
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetAllGroupsIDsByPath] calling");
            // This marks the profiler call as in progress. It is paired with Done in the finally
            // block, so each CallingApi reached here is closed exactly once, whether the call
            // returns or throws.
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetAllGroupsIDsByPath";
            // The declared return type must agree with the cast on the return line. If only one of
            // them is changed, the helper and the caller disagree about the shape of the result.
            callInfo.ReturnType = typeof(System.String[]);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             // The type is passed explicitly instead of being read from the value, so a null
             // argument still carries its declared type.
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_path = new WCFCallParameterInfo("path", typeof(String), path);
             
             parameterInfos.Add(parameterInfo_path);  
             
            // The list is turned into an array only after every parameter has been added, so the
            // array order is the order of the Add calls, which matches the method signature.
            callInfo.ParameterInfos = parameterInfos.ToArray();
            // The cast is checked at run time. A null result passes through as null. A result of
            // another type raises InvalidCastException, which the catch block below logs and
            // rethrows like any remote failure.
            return (System.String[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            // The exception object is passed to the logger so its details sit next to the method
            // tag. Nothing is swallowed, because the next line rethrows.
            log.Error(e, "[CLIENT] [GetAllGroupsIDsByPath] error calling");
            // A bare throw rethrows the same exception with its original stack trace, so callers
            // see the helper's failure and not a new exception raised from this frame.
            throw;
        }
        finally
        {
            // The elapsed time is rounded to two decimals with Math.Round's default
            // midpoint-to-even rule, so 1.234 s logs as "1.23s" and a 0.004 s call logs as "0s".
            // This line runs on success and on failure alike.
            log.Debug($"[CLIENT] [GetAllGroupsIDsByPath] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            // Closes the profiler entry opened at the top. Because it sits in finally, a thrown
            // exception or a normal return both reach it after the END log line.
            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Same path as the group lookup above. The only differences are the operation name and the
      /// declared and cast return type, which here is an Account array.
      /// </summary>
      public virtual Account[] GetAllUsersByPath(AbstractUserContext userContext, String path)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersByPath");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetAllUsersByPath] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetAllUsersByPath";
            // If the remote side's result type changes, this typeof and the cast on the return
            // line must change together.
            callInfo.ReturnType = typeof(Account[]);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_path = new WCFCallParameterInfo("path", typeof(String), path);
             
             parameterInfos.Add(parameterInfo_path);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            return (Account[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetAllUsersByPath] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [GetAllUsersByPath] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Same path as the other path lookups, returning a string array. Only the operation name
      /// literal separates it from the group variant.
      /// </summary>
      public virtual System.String[] GetAllUsersIDsByPath(AbstractUserContext userContext, String path)
      {
          
        // The operation name appears as plain string literals in the profiler call, in every log
        // tag and in MethodName. Renaming this method requires updating all of them by hand,
        // because nothing ties them to the method name.
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAllUsersIDsByPath");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetAllUsersIDsByPath] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetAllUsersIDsByPath";
            callInfo.ReturnType = typeof(System.String[]);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_path = new WCFCallParameterInfo("path", typeof(String), path);
             
             parameterInfos.Add(parameterInfo_path);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            return (System.String[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetAllUsersIDsByPath] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [GetAllUsersIDsByPath] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Passes fourteen search criteria to the remote operation unchanged and in signature order.
      /// No argument is checked or defaulted here, so empty text, a null type array or
      /// contradictory date bounds reach the helper exactly as given.
      /// </summary>
      public virtual EntityHeaderData[] SearchEntities(AbstractUserContext userContext, String textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, DateTime? createdBefore, DateTime? createdAfter, bool createdByMe, bool lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, String[] tags, String rootFolderId, FolderSearchType? folderSearchType)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchEntities");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [SearchEntities] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "SearchEntities";
            callInfo.ReturnType = typeof(EntityHeaderData[]);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_textToSearch = new WCFCallParameterInfo("textToSearch", typeof(String), textToSearch);
             
             parameterInfos.Add(parameterInfo_textToSearch); 
             		 
             WCFCallParameterInfo parameterInfo_entityType = new WCFCallParameterInfo("entityType", typeof(EntityTypeInfo[]), entityType);
             
             parameterInfos.Add(parameterInfo_entityType); 
             		 
             // A bool is always a concrete value, so false is sent as false. Unlike the nullable
             // dates below, there is no way to say "not specified" for these flags.
             WCFCallParameterInfo parameterInfo_excludeHidden = new WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
             
             parameterInfos.Add(parameterInfo_excludeHidden); 
             		 
             WCFCallParameterInfo parameterInfo_searchDescription = new WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
             
             parameterInfos.Add(parameterInfo_searchDescription); 
             		 
             // A DateTime? with no value boxes to null. The explicit typeof(DateTime?) is then the
             // only record that this slot holds a nullable date.
             WCFCallParameterInfo parameterInfo_createdBefore = new WCFCallParameterInfo("createdBefore", typeof(DateTime?), createdBefore);
             
             parameterInfos.Add(parameterInfo_createdBefore); 
             		 
             WCFCallParameterInfo parameterInfo_createdAfter = new WCFCallParameterInfo("createdAfter", typeof(DateTime?), createdAfter);
             
             parameterInfos.Add(parameterInfo_createdAfter); 
             		 
             WCFCallParameterInfo parameterInfo_createdByMe = new WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
             
             parameterInfos.Add(parameterInfo_createdByMe); 
             		 
             WCFCallParameterInfo parameterInfo_lastUpdatedByMe = new WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
             
             parameterInfos.Add(parameterInfo_lastUpdatedByMe); 
             		 
             WCFCallParameterInfo parameterInfo_updatedAfter = new WCFCallParameterInfo("updatedAfter", typeof(DateTime?), updatedAfter);
             
             parameterInfos.Add(parameterInfo_updatedAfter); 
             		 
             WCFCallParameterInfo parameterInfo_notUpdatedAfter = new WCFCallParameterInfo("notUpdatedAfter", typeof(DateTime?), notUpdatedAfter);
             
             parameterInfos.Add(parameterInfo_notUpdatedAfter); 
             		 
             // Nothing here turns null into an empty array or the reverse, so both reach the
             // helper as different values.
             WCFCallParameterInfo parameterInfo_tags = new WCFCallParameterInfo("tags", typeof(String[]), tags);
             
             parameterInfos.Add(parameterInfo_tags); 
             		 
             WCFCallParameterInfo parameterInfo_rootFolderId = new WCFCallParameterInfo("rootFolderId", typeof(String), rootFolderId);
             
             parameterInfos.Add(parameterInfo_rootFolderId); 
             		 
             // The nullable enum behaves like the nullable dates: no value boxes to null, and the
             // declared type is carried separately.
             WCFCallParameterInfo parameterInfo_folderSearchType = new WCFCallParameterInfo("folderSearchType", typeof(FolderSearchType?), folderSearchType);
             
             parameterInfos.Add(parameterInfo_folderSearchType);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            // The cast returns EntityHeaderData[] as received; a null response stays null.
            return (EntityHeaderData[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [SearchEntities] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [SearchEntities] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Takes the same fourteen criteria as SearchEntities, in the same order, plus two integers
      /// appended at the end, and returns PlatformEntityData instead. Keep both lists in step if a
      /// criterion is added to one search.
      /// </summary>
      public virtual PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, String textToSearch, EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, DateTime? createdBefore, DateTime? createdAfter, bool createdByMe, bool lastUpdatedByMe, DateTime? updatedAfter, DateTime? notUpdatedAfter, String[] tags, String rootFolderId, FolderSearchType? folderSearchType, System.Int32 desiredResultCount, System.Int32 startFrom)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchPlatformEntity");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [SearchPlatformEntity] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "SearchPlatformEntity";
            callInfo.ReturnType = typeof(PlatformEntityData[]);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_textToSearch = new WCFCallParameterInfo("textToSearch", typeof(String), textToSearch);
             
             parameterInfos.Add(parameterInfo_textToSearch); 
             		 
             WCFCallParameterInfo parameterInfo_entityType = new WCFCallParameterInfo("entityType", typeof(EntityTypeInfo[]), entityType);
             
             parameterInfos.Add(parameterInfo_entityType); 
             		 
             WCFCallParameterInfo parameterInfo_excludeHidden = new WCFCallParameterInfo("excludeHidden", typeof(bool), excludeHidden);
             
             parameterInfos.Add(parameterInfo_excludeHidden); 
             		 
             WCFCallParameterInfo parameterInfo_searchDescription = new WCFCallParameterInfo("searchDescription", typeof(bool), searchDescription);
             
             parameterInfos.Add(parameterInfo_searchDescription); 
             		 
             WCFCallParameterInfo parameterInfo_createdBefore = new WCFCallParameterInfo("createdBefore", typeof(DateTime?), createdBefore);
             
             parameterInfos.Add(parameterInfo_createdBefore); 
             		 
             WCFCallParameterInfo parameterInfo_createdAfter = new WCFCallParameterInfo("createdAfter", typeof(DateTime?), createdAfter);
             
             parameterInfos.Add(parameterInfo_createdAfter); 
             		 
             WCFCallParameterInfo parameterInfo_createdByMe = new WCFCallParameterInfo("createdByMe", typeof(bool), createdByMe);
             
             parameterInfos.Add(parameterInfo_createdByMe); 
             		 
             WCFCallParameterInfo parameterInfo_lastUpdatedByMe = new WCFCallParameterInfo("lastUpdatedByMe", typeof(bool), lastUpdatedByMe);
             
             parameterInfos.Add(parameterInfo_lastUpdatedByMe); 
             		 
             WCFCallParameterInfo parameterInfo_updatedAfter = new WCFCallParameterInfo("updatedAfter", typeof(DateTime?), updatedAfter);
             
             parameterInfos.Add(parameterInfo_updatedAfter); 
             		 
             WCFCallParameterInfo parameterInfo_notUpdatedAfter = new WCFCallParameterInfo("notUpdatedAfter", typeof(DateTime?), notUpdatedAfter);
             
             parameterInfos.Add(parameterInfo_notUpdatedAfter); 
             		 
             WCFCallParameterInfo parameterInfo_tags = new WCFCallParameterInfo("tags", typeof(String[]), tags);
             
             parameterInfos.Add(parameterInfo_tags); 
             		 
             WCFCallParameterInfo parameterInfo_rootFolderId = new WCFCallParameterInfo("rootFolderId", typeof(String), rootFolderId);
             
             parameterInfos.Add(parameterInfo_rootFolderId); 
             		 
             WCFCallParameterInfo parameterInfo_folderSearchType = new WCFCallParameterInfo("folderSearchType", typeof(FolderSearchType?), folderSearchType);
             
             parameterInfos.Add(parameterInfo_folderSearchType); 
             		 
             // The two integers are boxed and forwarded without range checks, so zero or negative
             // values are left for the remote side to handle.
             WCFCallParameterInfo parameterInfo_desiredResultCount = new WCFCallParameterInfo("desiredResultCount", typeof(System.Int32), desiredResultCount);
             
             parameterInfos.Add(parameterInfo_desiredResultCount); 
             		 
             WCFCallParameterInfo parameterInfo_startFrom = new WCFCallParameterInfo("startFrom", typeof(System.Int32), startFrom);
             
             parameterInfos.Add(parameterInfo_startFrom);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            // The element type differs from SearchEntities, so the two methods are not
            // interchangeable even though their first fourteen arguments match.
            return (PlatformEntityData[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [SearchPlatformEntity] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [SearchPlatformEntity] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Returns a single string for the given SystemFolder value. The enum-like argument is
      /// forwarded as is, with its declared type recorded explicitly.
      /// </summary>
      public virtual System.String GetSystemFolderID(AbstractUserContext userContext, SystemFolder systemFolder)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSystemFolderID");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetSystemFolderID] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetSystemFolderID";
            callInfo.ReturnType = typeof(System.String);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_systemFolder = new WCFCallParameterInfo("systemFolder", typeof(SystemFolder), systemFolder);
             
             parameterInfos.Add(parameterInfo_systemFolder);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            // Casting to String lets a null result pass through, so callers must handle null
            // themselves.
            return (System.String) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetSystemFolderID] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [GetSystemFolderID] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Forwards a folder id together with an array of EntityActionType values and returns one
      /// FolderViewData object cast from the helper's result.
      /// </summary>
      public virtual FolderViewData GetFolderViewData(AbstractUserContext userContext, String folderID, EntityActionType[] actionTypes)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderViewData");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetFolderViewData] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetFolderViewData";
            callInfo.ReturnType = typeof(FolderViewData);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             WCFCallParameterInfo parameterInfo_folderID = new WCFCallParameterInfo("folderID", typeof(String), folderID);
             
             parameterInfos.Add(parameterInfo_folderID); 
             		 
             // The action types array is added last, so it stays in the third position the
             // signature gives it.
             WCFCallParameterInfo parameterInfo_actionTypes = new WCFCallParameterInfo("actionTypes", typeof(EntityActionType[]), actionTypes);
             
             parameterInfos.Add(parameterInfo_actionTypes);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            // FolderViewData is declared as the return type above, so the helper's result is
            // expected to be that type.
            return (FolderViewData) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetFolderViewData] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [GetFolderViewData] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Looks up one entity header by a single string id. A null or empty id is not checked here
      /// and is sent as given.
      /// </summary>
      public virtual EntityHeaderData GetEntityByID(AbstractUserContext userContext, String entityID)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntityByID");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetEntityByID] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetEntityByID";
            callInfo.ReturnType = typeof(EntityHeaderData);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             // The parameter is described as typeof(String) here, while the batch method below
             // sends a String[] under the same "entityID" name. The declared types keep the two
             // apart.
             WCFCallParameterInfo parameterInfo_entityID = new WCFCallParameterInfo("entityID", typeof(String), entityID);
             
             parameterInfos.Add(parameterInfo_entityID);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            return (EntityHeaderData) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetEntityByID] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [GetEntityByID] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Sends a whole array of ids in one call and returns an array of headers. The result is cast
      /// without comparing its length or order to the ids sent.
      /// </summary>
      public virtual EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, String[] entityID)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesEnsuringPermission");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetEntitiesEnsuringPermission] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetEntitiesEnsuringPermission";
            callInfo.ReturnType = typeof(EntityHeaderData[]);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             // The slot name is the singular "entityID" even though the value is an array. The
             // literal must stay exactly as written, because it is the name the parameter is sent
             // under.
             WCFCallParameterInfo parameterInfo_entityID = new WCFCallParameterInfo("entityID", typeof(String[]), entityID);
             
             parameterInfos.Add(parameterInfo_entityID);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            return (EntityHeaderData[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");
            throw;
        }
        finally
        {
            log.Debug($"[CLIENT] [GetEntitiesEnsuringPermission] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            ClientsProfiler.Done(apiCallId);
        }
      }
     
     		 
      /// <summary>
      /// Asks for entities of the given types in one folder, limited by a requested count, and
      /// returns an EntitySearchReturn object.
      /// </summary>
      public virtual EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, String folderid, EntityTypeInfo[] typeNames, System.Int32 desiredCount)
      {
          
        string apiCallId = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetEntitiesForFolder");
        Binding binding = this.Binding ?? ServiceClientFactory.Binding;
        String url = this.Url ?? ServiceClientFactory.BaseUrl + "ContractService";
        DateTime wcfStartTime = DateUtilities.Now();
        try
        {		
            log.Debug("[CLIENT] [GetEntitiesForFolder] calling");
            ClientsProfiler.CallingApi(apiCallId);
            WCFCallInfo callInfo = new WCFCallInfo();
            callInfo.ServiceUrl = url;
            callInfo.MethodName = "GetEntitiesForFolder";
            callInfo.ReturnType = typeof(EntitySearchReturn);
            List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
             		 
             WCFCallParameterInfo parameterInfo_userContext = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
             
             parameterInfos.Add(parameterInfo_userContext); 
             		 
             // This parameter name is written "folderid" in lowercase, unlike "folderID" in
             // GetFolderViewData. Each literal must match its own method's signature exactly, so
             // neither can be copied from the other.
             WCFCallParameterInfo parameterInfo_folderid = new WCFCallParameterInfo("folderid", typeof(String), folderid);
             
             parameterInfos.Add(parameterInfo_folderid); 
             		 
             WCFCallParameterInfo parameterInfo_typeNames = new WCFCallParameterInfo("typeNames", typeof(EntityTypeInfo[]), typeNames);
             
             parameterInfos.Add(parameterInfo_typeNames); 
             		 
             // The requested count is forwarded as a boxed Int32 without any bounds check, so zero
             // and negative values are sent unchanged.
             WCFCallParameterInfo parameterInfo_desiredCount = new WCFCallParameterInfo("desiredCount", typeof(System.Int32), desiredCount);
             
             parameterInfos.Add(parameterInfo_desiredCount);  
             
            callInfo.ParameterInfos = parameterInfos.ToArray();
            // This is the only method here returning EntitySearchReturn. As elsewhere, a
            // mismatched response type surfaces as InvalidCastException, which is logged and
            // rethrown.
            return (EntitySearchReturn) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (System.Exception e)
        {
            log.Error(e, "[CLIENT] [GetEntitiesForFolder] error calling");
            throw;
        }
        finally
        {
            // The END line prints the rounded duration even when the catch block has already
            // logged an error, so a failed call produces both an error entry and a timing entry.
            log.Debug($"[CLIENT] [GetEntitiesForFolder] [END] : {Math.Round((DateUtilities.Now() - wcfStartTime).TotalSeconds, 2)}s");

            // This is the last step on every path that entered the try block, closing the profiler
            // entry opened when the call began.
            ClientsProfiler.Done(apiCallId);
        }
      }
     
 }
}
