/*
 * Forwards folder, root-node and filtered-entity requests to a remote application store service,
 * with one public method per remote operation. Each method picks a binding and endpoint URL,
 * preferring the instance's Binding and Url and otherwise using the ServiceClientFactory defaults.
 * It then describes the call as a WCFCallInfo holding the URL, the operation name, an optional
 * return type and ordered parameters, and passes it to WCFCallHelper.MakeWCFCall. ClientsProfiler
 * is told the call has started, and a finally block tells it the call is done and logs the elapsed
 * seconds. Failures are logged and rethrown unchanged. The methods share no state beyond the
 * instance's Binding and Url, which are read again on every call.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
  using System;
  using System.Collections.Generic;
  using System.ServiceModel;
  using System.ServiceModel.Channels;
  using System.Xml.Schema;

  using TorveNor;
  using TorveNor.SL;
  using TorveNor.Utilities;
  
  /// <summary>
  /// Creates a WCF client that connects to a service.
  /// </summary>
  public partial class ApplicationStoreServiceClient
  {
    /// <summary>
    /// Sends a folder id and a state string to the remote SetFolderState operation. No ReturnType
    /// is set on the call info, and the result of MakeWCFCall is discarded.
    /// </summary>
    public virtual void SetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state)
    {
      
      // The profiler handle is created first so that the same apiName reaches both CallingApi and
      // Done. It is built from the service contract name and the operation name.
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SetFolderState");
      Binding binding;
      // Binding and Url are read on every call, so changing either on the instance affects only
      // later calls. A null value means the factory-wide default is used.
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      // This is plain concatenation with no separator added. A base URL that ends in a slash gives
      // that base followed directly by ApplicationStoreService; without the trailing slash the two
      // run together.
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      // The start time is taken before the try so that the finally block can always compute a
      // duration, even when the call throws.
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [SetFolderState] calling");
          // CallingApi sits inside the try, so the matching Done in the finally block runs whether
          // the remote call succeeds or throws, keeping start and end notifications paired.
          TorveNor.ClientsProfiler.CallingApi(apiName);
          // A fresh WCFCallInfo is built for each call, so nothing from an earlier call carries
          // over.
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "SetFolderState";
          
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          // Each parameter is described by its name, its declared type and its value. The type
          // comes from the signature rather than from the value, so a null argument is still sent
          // with its type. Entries are added in signature order.
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("state", typeof(string), state);
          parameterInfos.Add(parameterInfo);

          // ToArray copies the list into the array the call info holds, so any later additions to
          // the list would not reach the call.
          callInfo.ParameterInfos = parameterInfos.ToArray();
          // MakeWCFCall performs the remote call from the description built above. Because this
          // operation returns nothing, its result is ignored.
          WCFCallHelper.MakeWCFCall(callInfo);
          return;
        }
        catch (Exception e)
        {
          // The bare throw rethrows the caught exception with its original stack trace after
          // logging it, so the caller sees the same exception it would get without this wrapper.
          log.Error(e, "[CLIENT] [SetFolderState] error calling");
          throw;
        }
        finally
        {
          // The elapsed time is rounded to two decimals, so a call lasting 1.2345 seconds is
          // logged as "[END] : 1.23s". This line runs after success and after failure.
          log.Debug("[CLIENT] [SetFolderState] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Fetches summaries of the entities in one folder, identified by folderId, and returns them as
    /// an array cast from the helper's result.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] GetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderEntitySummaries");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        // Endpoint resolution here matches the other methods: instance values win, and factory
        // values are used when the instance values are null.
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetFolderEntitySummaries] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetFolderEntitySummaries";
          // ReturnType is set only on operations that return a value and tells the helper which
          // type to produce. The void operations in this class leave it unset.
          callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // MakeWCFCall returns object, and the cast happens inside the try. A result of the wrong
          // type therefore raises InvalidCastException, which is logged and rethrown like any
          // other call failure. A null result passes through as null.
          return  (TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [GetFolderEntitySummaries] error calling");
          throw;
        }
        finally
        {
          // Timing and profiler completion run here even when the cast above fails, so a slow
          // failing call is still measured.
          log.Debug("[CLIENT] [GetFolderEntitySummaries] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Sends a folder id and an enabled flag as separate primitive arguments to the remote
    /// AddRootNodeFolder operation. Nothing is returned.
    /// </summary>
    public virtual void AddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolder");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [AddRootNodeFolder] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "AddRootNodeFolder";
          
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          // This parameter is sent under the name "folderID", which differs in casing from the
          // "folderId" used by the folder methods above. Each call passes its own method's
          // parameter name.
          parameterInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
          parameterInfos.Add(parameterInfo);
          // The bool is boxed into the parameter info's value, and typeof(bool) records its
          // declared type explicitly alongside it.
          parameterInfo = new WCFCallParameterInfo("isEnabled", typeof(bool), isEnabled);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // Completion is signalled only by returning without an exception. Any failure reported
          // by the helper surfaces through the catch block below.
          WCFCallHelper.MakeWCFCall(callInfo);
          return;
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [AddRootNodeFolder] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [AddRootNodeFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Sends a whole RootNodeFolder instance rather than separate id and flag arguments. The object
    /// is handed to the helper as given, with its declared type recorded.
    /// </summary>
    public virtual void AddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddRootNodeFolderObject");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        // The binding and URL rules are the same as in every other method here, so overriding Url
        // on the instance redirects this call as well.
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [AddRootNodeFolderObject] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "AddRootNodeFolderObject";
          
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          // If rootNodeFolder is null, the parameter info still carries the RootNodeFolder type,
          // because the type comes from typeof and not from the value.
          parameterInfo = new WCFCallParameterInfo("rootNodeFolder", typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder), rootNodeFolder);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // This is a void operation, so no ReturnType was set and the helper's return value is
          // discarded.
          WCFCallHelper.MakeWCFCall(callInfo);
          return;
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [AddRootNodeFolderObject] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [AddRootNodeFolderObject] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Looks up a RootNodeFolder by folder id. A null reply is returned to the caller as null,
    /// because casting null to a reference type succeeds.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder GetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootNodeByFolderId");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetRootNodeByFolderId] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetRootNodeByFolderId";
          // The declared ReturnType is a single RootNodeFolder, not an array, and it matches the
          // cast on the return line.
          callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // The cast must agree with the ReturnType set above. If the two are changed
          // independently, a mismatch would surface as an InvalidCastException at this point.
          return  (TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [GetRootNodeByFolderId] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [GetRootNodeByFolderId] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Takes only the user context, so the parameter array sent to the remote
    /// GetAllEnabledRootNodeFolders operation has exactly one entry.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] GetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllEnabledRootNodeFolders");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetAllEnabledRootNodeFolders";
          // An array type is declared as the return type, so the helper's result is cast to
          // RootNodeFolder[] below.
          callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);

          // With a single parameter the array holds one element. An empty array would never be
          // sent here, because userContext is always added, even when it is null.
          callInfo.ParameterInfos = parameterInfos.ToArray();
          return  (TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [GetAllEnabledRootNodeFolders] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [GetAllEnabledRootNodeFolders] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Requests sub-folder information for the folder identified by folderId and returns it as a
    /// SubFolderInfo array.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] GetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSubFolderInfo");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetSubFolderInfo] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetSubFolderInfo";
          // The return type is declared before any parameters are added. The order of these
          // assignments on the call info does not matter, but the order of the parameter list
          // does.
          callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // The cast follows the same pattern as the other array-returning methods, and a null
          // reply is returned to the caller unchanged.
          return  (TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [GetSubFolderInfo] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [GetSubFolderInfo] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Returns the string produced by the remote GetFolderPath operation for the given folder id.
    /// </summary>
    public virtual string GetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetFolderPath");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetFolderPath] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetFolderPath";
          // typeof(string) is declared as the return type, so the (string) cast below fails only
          // if the helper returns some other non-null object.
          callInfo.ReturnType = typeof(string);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // A null path from the helper is returned as null without error.
          return  (string) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [GetFolderPath] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [GetFolderPath] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Sends entity types, a folder id, search text and filter names to the remote
    /// SearchEntitiesWithFilters operation, and returns EntityHeaderData entries.
    /// </summary>
    public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SearchEntitiesWithFilters");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [SearchEntitiesWithFilters] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "SearchEntitiesWithFilters";
          callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          // The arrays are passed as-is with their declared array types. A null array is sent as
          // null, still typed as EntityTypeInfo[] or string[].
          parameterInfo = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
          parameterInfos.Add(parameterInfo);
          // textToSearch sits between folderId and filterNames, matching the method signature. The
          // parameter list is built in that same sequence.
          parameterInfo = new WCFCallParameterInfo("textToSearch", typeof(string), textToSearch);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // The EntityHeaderData[] cast matches the ReturnType declared above, so a mismatch
          // between the two would raise an InvalidCastException inside the try.
          return  (TorveNor.Data.ORMapper.EntityHeaderData[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [SearchEntitiesWithFilters] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [SearchEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Takes the same arguments as SearchEntitiesWithFilters except textToSearch, keeping the
    /// remaining arguments in the same relative order. It returns EntityHeaderData entries.
    /// </summary>
    public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesWithFilters");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetEntitiesWithFilters] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetEntitiesWithFilters";
          callInfo.ReturnType = typeof(TorveNor.Data.ORMapper.EntityHeaderData[]);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("folderId", typeof(string), folderId);
          parameterInfos.Add(parameterInfo);
          // filterNames is the last parameter, as in the signature. The list therefore holds four
          // entries: userContext, types, folderId and filterNames.
          parameterInfo = new WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
          parameterInfos.Add(parameterInfo);

          callInfo.ParameterInfos = parameterInfos.ToArray();
          // The cast result is returned directly. Because the finally block below runs first, the
          // timing line and Done are recorded before the caller receives the array.
          return  (TorveNor.Data.ORMapper.EntityHeaderData[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          log.Error(e, "[CLIENT] [GetEntitiesWithFilters] error calling");
          throw;
        }
        finally
        {
          log.Debug("[CLIENT] [GetEntitiesWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
    /// <summary>
    /// Unlike the other filter methods, this one takes no folder id. It sends only the user
    /// context, the entity types and the filter names, and returns FolderForTree entries.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames)
    {
      
      string apiName = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetRootFoldersWithFilters");
      Binding binding;
      if(Binding == null)
        binding = ServiceClientFactory.Binding;
      else binding = Binding;
      string url;
      if(Url == null)
        url = ServiceClientFactory.BaseUrl + "ApplicationStoreService";
      else url = Url;
        IApplicationStoreService service = new ApplicationStoreServiceWCFClient(binding, new EndpointAddress(url));
      DateTime start = DateUtilities.Now();
        
        
        try
        {
          log.Debug("[CLIENT] [GetRootFoldersWithFilters] calling");
          TorveNor.ClientsProfiler.CallingApi(apiName);
          WCFCallInfo callInfo = new WCFCallInfo();
          callInfo.ServiceUrl = url;
          callInfo.MethodName = "GetRootFoldersWithFilters";
          // FolderForTree[] is the declared return type here, which differs from the
          // EntityHeaderData[] used by the two entity filter methods above.
          callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderForTree[]);
          List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
          WCFCallParameterInfo parameterInfo;
          parameterInfo = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
          parameterInfos.Add(parameterInfo);
          parameterInfo = new WCFCallParameterInfo("filterNames", typeof(string[]), filterNames);
          parameterInfos.Add(parameterInfo);

          // Three parameters are sent, in signature order: userContext, types and filterNames.
          callInfo.ParameterInfos = parameterInfos.ToArray();
          return  (TorveNor.ServiceLayer.Services.Folder.FolderForTree[]) WCFCallHelper.MakeWCFCall(callInfo);
        }
        catch (Exception e)
        {
          // The operation name is embedded in the log text, so a failure can be matched to its
          // call. The exception itself is logged and then rethrown.
          log.Error(e, "[CLIENT] [GetRootFoldersWithFilters] error calling");
          throw;
        }
        finally
        {
          // Elapsed seconds are rounded to two decimals before logging, so a call lasting 0.004
          // seconds is reported as "0s".
          log.Debug("[CLIENT] [GetRootFoldersWithFilters] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
          // Done receives the apiName created at the top of the method, closing the profiler entry
          // opened by CallingApi on every path out of the try.
          TorveNor.ClientsProfiler.Done(apiName);
        }
         
    }
    
  }

}
