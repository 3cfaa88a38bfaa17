namespace Decisions.Tasks.Service.CMDB {
  
  /// <summary>
  /// Auto Generated WebService CMDB.Tasks/CellPhoneService
  /// </summary>
  public partial class CellPhoneServiceClient {
    
    /// <summary>
    /// Invokes the CellPhoneService.SetNameAndDescription, which is mapped to the public method SetNameAndDescription
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String description)
    /// </para>
    /// </summary>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="folderId">  </param>
    /// <param name="name">  </param>
    /// <param name="description">  </param>
    /// <summary>
    /// Documentation Method: SetNameAndDescription
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String description)
    /// </para>
    /// </summary>
    public virtual void SetNameAndDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, System.String name, System.String description) {
      #pragma warning restore 1591
      // The profiler key is created before the try block so the finally block can always close it
      // with Done, whether the call returns or throws.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SetNameAndDescription");
      // Binding and Url are read on each call, so changing either property affects the next call
      // and not one already running.
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      // A new WCF client is built for every call, so no channel state carries over between calls
      // or between methods.
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      // The start time is taken before the try block, so the logged duration includes the debug
      // log, the profiler step and the full remote round trip.
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        // This "calling" line and the END line in the finally block bracket each call in the debug
        // log.
        log.LogDebug(null, "[CLIENT] [SetNameAndDescription] calling");
        // The profiler is marked as calling just before the request is sent, after the client and
        // endpoint are built.
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // No callback or state is passed. Completion is seen only through the End call below,
        // which waits for the reply and surfaces any fault from the server.
        var result = client.BeginSetNameAndDescription(userContext, folderId, name, description, null, null);
        // End must receive the same IAsyncResult that Begin returned. It blocks until the reply
        // arrives, so this method returns only after the server has finished.
        client.EndSetNameAndDescription(result);
        // The operation has no result, so it returns once End has confirmed the server finished.
        return;
      }
      catch (System.Exception ex) {
        // The error is logged with the exception before it is rethrown, so failures are recorded
        // even if a caller swallows them.
        log.LogError(null, ex, "[CLIENT] [SetNameAndDescription] error calling");
        // A bare throw keeps the original exception and stack trace, so callers see the same error
        // that was just logged.
        throw;
      }
      finally {
        // The elapsed time is rounded to two decimals. For example, 1.2345 seconds is logged as
        // "1.23s". This runs on success and on failure, so every call gets an END line.
        log.LogDebug(null, "[CLIENT] [SetNameAndDescription] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        // Done runs after the END log line and pairs with the CreateApiCall above, so each call is
        // closed exactly once in the profiler.
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.SearchForActionsForAnyEntity, which is mapped to the public method SearchForActionsForAnyEntity
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.ServiceLayer.Actions.BaseActionType[]
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="actionTypes">  </param>
    /// <param name="typeName">  </param>
    /// <param name="entityID">  </param>
    /// <param name="searchActionText">  </param>
    /// <param name="searchType">  </param>
    /// <summary>
    /// Documentation Method: SearchForActionsForAnyEntity
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType)
    /// </para>
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) {
      #pragma warning restore 1591
      // Same sequence as the other methods: create a profiler key, pick the endpoint, build a
      // fresh client, time the call, and log and rethrow on error.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SearchForActionsForAnyEntity");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // actionTypes, searchActionText and searchType are passed through unchanged. Any filtering
        // or matching happens on the server.
        var result = client.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, null, null);
        // The array from the server is returned as received, with no null or empty check here.
        return client.EndSearchForActionsForAnyEntity(result);
      }
      catch (System.Exception ex) {
        // The error is logged and then rethrown, so callers still have to handle the failure.
        log.LogError(null, ex, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
        throw;
      }
      finally {
        // The finally block logs the rounded duration even when End threw.
        log.LogDebug(null, "[CLIENT] [SearchForActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetDescriptionAndActionsForAnyEntity, which is mapped to the public method GetDescriptionAndActionsForAnyEntity
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="actionTypes">  </param>
    /// <param name="typeName">  </param>
    /// <param name="entityID">  </param>
    /// <summary>
    /// Documentation Method: GetDescriptionAndActionsForAnyEntity
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
    /// </para>
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID) {
      #pragma warning restore 1591
      // The profiler key names the service interface and operation, so calls group by operation in
      // the profiler.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetDescriptionAndActionsForAnyEntity");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // typeName and entityID identify the entity on the server. Nothing here validates them
        // before sending.
        var result = client.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
        // The EntityDescriptionAndActions object is returned as received from End.
        return client.EndGetDescriptionAndActionsForAnyEntity(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetFolderUrl, which is mapped to the public method GetFolderUrl
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: System.String
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="folderId">  </param>
    /// <summary>
    /// Documentation Method: GetFolderUrl
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
    /// </para>
    /// </summary>
    public virtual System.String GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId) {
      #pragma warning restore 1591
      // Each call to this method opens its own client and profiler entry.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFolderUrl");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetFolderUrl] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // folderId is sent as given. A null or unknown id is left to the server to reject.
        var result = client.BeginGetFolderUrl(userContext, folderId, null, null);
        // The folder address string comes from the server and is returned unchanged.
        return client.EndGetFolderUrl(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetFolderUrl] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetFolderUrl] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetHistoryFolderId, which is mapped to the public method GetHistoryFolderId
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: System.String
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="entityId">  </param>
    /// <param name="entityTypeName">  </param>
    /// <summary>
    /// Documentation Method: GetHistoryFolderId
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
    /// </para>
    /// </summary>
    public virtual System.String GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName) {
      #pragma warning restore 1591
      // Same pattern as the other history-folder calls below.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetHistoryFolderId");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // The argument order is entityId first, then entityTypeName, matching the service
        // signature.
        var result = client.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, null, null);
        // The returned id is whatever the server sends back. No lookup or caching happens on the
        // client.
        return client.EndGetHistoryFolderId(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetHistoryFolderId] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetHistoryFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.HasHistoryFolder, which is mapped to the public method HasHistoryFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.Boolean HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: System.Boolean
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="entityId">  </param>
    /// <param name="entityTypeName">  </param>
    /// <summary>
    /// Documentation Method: HasHistoryFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.Boolean HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
    /// </para>
    /// </summary>
    public virtual System.Boolean HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName) {
      #pragma warning restore 1591
      // This method reports whether a history folder exists. The client keeps no record of it, so
      // each check goes to the server.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "HasHistoryFolder");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [HasHistoryFolder] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // The argument order is entityId, then entityTypeName, the same as in GetHistoryFolderId.
        var result = client.BeginHasHistoryFolder(userContext, entityId, entityTypeName, null, null);
        return client.EndHasHistoryFolder(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [HasHistoryFolder] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [HasHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.CreateHistoryFolder, which is mapped to the public method CreateHistoryFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName, System.String folderBehaviorType)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: System.String
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="entityId">  </param>
    /// <param name="entityTypeName">  </param>
    /// <param name="folderBehaviorType">  </param>
    /// <summary>
    /// Documentation Method: CreateHistoryFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName, System.String folderBehaviorType)
    /// </para>
    /// </summary>
    public virtual System.String CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName, System.String folderBehaviorType) {
      #pragma warning restore 1591
      // Creation happens on the server. Because nothing is cached here, calling this twice sends
      // two requests.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "CreateHistoryFolder");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // folderBehaviorType is passed as a plain string and interpreted only by the server.
        var result = client.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, null, null);
        // The returned string is the server's reply for the created folder.
        return client.EndCreateHistoryFolder(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [CreateHistoryFolder] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [CreateHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.CreateDefaultHistoryFolder, which is mapped to the public method CreateDefaultHistoryFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: System.String
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="entityId">  </param>
    /// <param name="entityTypeName">  </param>
    /// <summary>
    /// Documentation Method: CreateDefaultHistoryFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName)
    /// </para>
    /// </summary>
    public virtual System.String CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String entityTypeName) {
      #pragma warning restore 1591
      // This method differs from CreateHistoryFolder only in sending no folderBehaviorType, which
      // leaves that choice to the server.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "CreateDefaultHistoryFolder");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // Only the entity id and type name are sent.
        var result = client.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, null, null);
        return client.EndCreateDefaultHistoryFolder(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [CreateDefaultHistoryFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.CreateHistoryFolderWithId, which is mapped to the public method CreateHistoryFolderWithId
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String historyFolderId, System.String entityTypeName, System.String folderBehaviorType)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: System.String
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="entityId">  </param>
    /// <param name="historyFolderId">  </param>
    /// <param name="entityTypeName">  </param>
    /// <param name="folderBehaviorType">  </param>
    /// <summary>
    /// Documentation Method: CreateHistoryFolderWithId
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public System.String CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String historyFolderId, System.String entityTypeName, System.String folderBehaviorType)
    /// </para>
    /// </summary>
    public virtual System.String CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String historyFolderId, System.String entityTypeName, System.String folderBehaviorType) {
      #pragma warning restore 1591
      // The caller supplies historyFolderId here, unlike CreateHistoryFolder.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "CreateHistoryFolderWithId");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // The argument order is entityId, historyFolderId, entityTypeName, folderBehaviorType.
        // Swapping the two ids would still compile because both are strings.
        var result = client.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, null, null);
        return client.EndCreateHistoryFolderWithId(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [CreateHistoryFolderWithId] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [CreateHistoryFolderWithId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetFoldersByBehaviorType, which is mapped to the public method GetFoldersByBehaviorType
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.ServiceLayer.Services.Folder.Folder[]
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="parentFolderId">  </param>
    /// <param name="folderBehaviorTypeName">  </param>
    /// <summary>
    /// Documentation Method: GetFoldersByBehaviorType
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName)
    /// </para>
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderBehaviorTypeName) {
      #pragma warning restore 1591
      // Each call creates its own profiler entry and client.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetFoldersByBehaviorType");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // parentFolderId and folderBehaviorTypeName are sent unchanged. Matching the behavior type
        // name happens on the server.
        var result = client.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, null, null);
        // The Folder array is returned as received, including when it is empty or null.
        return client.EndGetFoldersByBehaviorType(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetFoldersByBehaviorType] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetFoldersByBehaviorType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetCreateRootFolderActions, which is mapped to the public method GetCreateRootFolderActions
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.ServiceLayer.Actions.BaseActionType[]
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="actionTypes">  </param>
    /// <summary>
    /// Documentation Method: GetCreateRootFolderActions
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
    /// </para>
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) {
      #pragma warning restore 1591
      // This method has no folder argument. Only the user context and action types are sent.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetCreateRootFolderActions");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // actionTypes is passed through as given to select which actions the server returns.
        var result = client.BeginGetCreateRootFolderActions(userContext, actionTypes, null, null);
        return client.EndGetCreateRootFolderActions(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetCreateRootFolderActions] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetCreateRootFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetCreateSubFolderActions, which is mapped to the public method GetCreateSubFolderActions
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.FolderKey folderId)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.ServiceLayer.Actions.BaseActionType[]
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="actionTypes">  </param>
    /// <param name="folderId">  </param>
    /// <summary>
    /// Documentation Method: GetCreateSubFolderActions
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.FolderKey folderId)
    /// </para>
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String folderId) {
      #pragma warning restore 1591
      // The folder is identified by a string id in this client.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetCreateSubFolderActions");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // The argument order is actionTypes, then folderId.
        var result = client.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, null, null);
        return client.EndGetCreateSubFolderActions(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetCreateSubFolderActions] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetCreateSubFolderActions] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.CommitAdditionalFolderData, which is mapped to the public method CommitAdditionalFolderData
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.FolderKey folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
    /// </para>
    /// </summary>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="folderId">  </param>
    /// <param name="data">  </param>
    /// <summary>
    /// Documentation Method: CommitAdditionalFolderData
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.FolderKey folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data)
    /// </para>
    /// </summary>
    public virtual void CommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data) {
      #pragma warning restore 1591
      // This is a void operation. Success means End returned without throwing.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "CommitAdditionalFolderData");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // The data pairs are sent as one request along with the folder id.
        var result = client.BeginCommitAdditionalFolderData(userContext, folderId, data, null, null);
        // End is still called for a void operation so that server faults surface here instead of
        // being lost.
        client.EndCommitAdditionalFolderData(result);
        return;
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [CommitAdditionalFolderData] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [CommitAdditionalFolderData] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.GetTaggedEntities, which is mapped to the public method GetTaggedEntities
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagName)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.Data.ORMapper.EntityHeaderData[]
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="tagName">  </param>
    /// <summary>
    /// Documentation Method: GetTaggedEntities
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagName)
    /// </para>
    /// </summary>
    public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagName) {
      #pragma warning restore 1591
      // Lookup by exact tag name. SearchTaggedEntities below takes a search term instead.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "GetTaggedEntities");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [GetTaggedEntities] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // tagName is sent unchanged.
        var result = client.BeginGetTaggedEntities(userContext, tagName, null, null);
        return client.EndGetTaggedEntities(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [GetTaggedEntities] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [GetTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.SearchTaggedEntities, which is mapped to the public method SearchTaggedEntities
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagToSearch)
    /// </para>
    /// </summary>
    /// <returns>
    /// Type: TorveNor.Data.ORMapper.EntityHeaderData[]
    /// </returns>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="tagToSearch">  </param>
    /// <summary>
    /// Documentation Method: SearchTaggedEntities
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagToSearch)
    /// </para>
    /// </summary>
    public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String tagToSearch) {
      #pragma warning restore 1591
      // Each call to this method opens its own client and profiler entry.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "SearchTaggedEntities");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // tagToSearch is sent unchanged. How the search matches tags is decided by the server.
        var result = client.BeginSearchTaggedEntities(userContext, tagToSearch, null, null);
        return client.EndSearchTaggedEntities(result);
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [SearchTaggedEntities] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [SearchTaggedEntities] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
    
    /// <summary>
    /// Invokes the CellPhoneService.DeleteFolder, which is mapped to the public method DeleteFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.FolderKey folderID, System.Boolean preserveSubFolders)
    /// </para>
    /// </summary>
    /// <param name="userContext">
    ///   Type: TorveNor.ServiceLayer.Utilities.AbstractUserContext
    ///   Summary: A User Context used to control security access for any execution.
    /// </param>
    /// <param name="folderID">  </param>
    /// <param name="preserveSubFolders">  </param>
    /// <summary>
    /// Documentation Method: DeleteFolder
    /// <para>
    /// Description: null
    /// </para>
    /// <para>
    /// Signature: public void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.FolderKey folderID, System.Boolean preserveSubFolders)
    /// </para>
    /// </summary>
    public virtual void DeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID, System.Boolean preserveSubFolders) {
      #pragma warning restore 1591
      // Deletion is done by the server. This client only reports success or rethrows the logged
      // error.
      var callProfilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.ICellPhoneService", "DeleteFolder");
      var binding = this.Binding != null ? this.Binding : TorveNor.SL.ServiceClientFactory.Binding;
      var url = this.Url != null ? this.Url : TorveNor.SL.ServiceClientFactory.BaseUrl + "CellPhoneService";
      Decisions.Tasks.Service.CMDB.ICellPhoneService client = new CellPhoneServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
      var start = TorveNor.Utilities.DateUtilities.Now();
      try {
        log.LogDebug(null, "[CLIENT] [DeleteFolder] calling");
        TorveNor.ClientsProfiler.CallingApi(callProfilerKey);
        // preserveSubFolders is passed through to decide on the server whether subfolders survive
        // the delete.
        var result = client.BeginDeleteFolder(userContext, folderID, preserveSubFolders, null, null);
        // A fault from the delete surfaces here through End and is logged and rethrown by the
        // catch block.
        client.EndDeleteFolder(result);
        return;
      }
      catch (System.Exception ex) {
        log.LogError(null, ex, "[CLIENT] [DeleteFolder] error calling");
        throw;
      }
      finally {
        log.LogDebug(null, "[CLIENT] [DeleteFolder] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
        TorveNor.ClientsProfiler.Done(callProfilerKey);
        CloseProxy(client);
      }
    }
  }
}
