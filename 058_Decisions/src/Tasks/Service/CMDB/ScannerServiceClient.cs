/*
 * Wraps each remote operation of the IScannerService contract in a synchronous method that opens a
 * new WCF channel for each call, runs the Begin/End pair back to back, and closes or aborts that
 * channel in a finally block. Url and Binding are the only instance state. Every method reads them
 * again and falls back to ServiceClientFactory defaults when either is null, so a change affects
 * the next call and no channel is reused between calls. Each call is wrapped in ClientsProfiler
 * registration, debug logs of its start and elapsed seconds, and an error log before the exception
 * is rethrown unchanged. CloseClient is the shared teardown step that every finally block runs.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.SL;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services;
namespace Decisions.Tasks.Service.CMDB{
    public partial class ScannerServiceClient
    {
        /// <summary>
        /// Endpoint override. When it is null, each call builds the address from
        /// ServiceClientFactory.BaseUrl instead.
        /// </summary>
        private string url;
        /// <summary>
        /// Read once at the start of every operation, so setting it between calls redirects only
        /// later calls. It is virtual, so a subclass can supply the address in place of the stored
        /// field.
        /// </summary>
        public virtual string Url { 
            get { return url; } 
            set { this.url = value; } 
        }
        /// <summary>
        /// Binding override. When it is null, ServiceClientFactory.Binding is used at call time.
        /// </summary>
        private Binding binding;
        /// <summary>
        /// Like Url, this is consulted on each call rather than cached, so a changed factory
        /// default is picked up even after this client was created.
        /// </summary>
        public virtual Binding Binding { 
            get { return binding; } 
            set { this.binding = value; } 
        }

        /// <summary>
        /// Tears down the channel created by one operation. The argument is typed as the service
        /// contract, so it is cast to ICommunicationObject, and a port that does not implement that
        /// interface is left untouched.
        /// </summary>
        private static void CloseClient(IScannerService client)
        {
            ICommunicationObject channel = client as ICommunicationObject;
            // There is nothing to close when the cast yields null, which includes a null client.
            if (channel == null)
                return;
            try
            {
                // Close on a faulted WCF channel throws CommunicationObjectFaultedException, so a
                // faulted channel is aborted directly. Otherwise Close ends the session
                // gracefully.
                if (channel.State == CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (Exception)
            {
                // Close itself can fail, for example on a timeout or a broken connection. Aborting
                // instead and swallowing the exception keeps this cleanup, which runs inside
                // finally blocks, from replacing an exception already propagating from the service
                // call.
                channel.Abort();
            }
        }

        /// <summary>
        /// Every operation below follows this sequence: register with the profiler, resolve binding
        /// and address, create a channel, start a timer, log, call, and in finally log the
        /// duration, mark the profiler call done and close the channel. Only the operation name,
        /// the arguments and whether a value is returned differ between methods.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext( string userId,  string password)
        {
            // The interface and operation names identify the call to the profiler. The returned id
            // is passed to CallingApi and later to Done, so the three events pair up.
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetSessionUserContext");
            // This local has the same name as the field and shadows it, so inside the method
            // binding always means the resolved value.
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // When Url is null, the address is BaseUrl followed directly by the service name with
            // no separator added, so any slash has to come from the end of BaseUrl. The channel
            // and the start time are created before the try block. An exception from building the
            // client or the EndpointAddress therefore propagates without the END log, the profiler
            // Done call or CloseClient.
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
// The call is marked in progress inside try, so the Done call in finally always follows it.
log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
// The IAsyncResult from Begin goes straight into End, with no callback or state. This blocks the
// current thread until the reply arrives, so the asynchronous contract behaves synchronously. End
// also raises any fault the service returned.
return _port.EndGetSessionUserContext(_port.BeginGetSessionUserContext(userId, password, null ,null ));
 } catch(Exception e){
// The bare throw rethrows the original exception with its stack trace intact. Logging is the only
// handling here, so callers see exactly what the channel raised.
log.LogError(null, e,"[CLIENT] [GetSessionUserContext] error calling" ); throw ;}  finally{
// Runs after both a normal return and a rethrow. The elapsed time is rounded to two decimals, so a
// call of 1.2345 seconds logs as 1.23s. The channel is closed last, after the profiler has been
// told the call finished.
log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Same shape as GetSessionUserContext. It passes userId and password to the service unchanged and
/// returns its PasswordCredentialsUserContext.
/// </summary>
public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext( string userId,  string password)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetPasswordUserContext");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            // Each operation repeats this binding and address resolution inline rather than
            // sharing a helper, so changing the fallback rule means editing every method.
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetPasswordUserContext(_port.BeginGetPasswordUserContext(userId, password, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetPasswordUserContext] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Takes no arguments, so the Begin call receives only the null callback and null state.
/// </summary>
public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetGuestUserContext");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetGuestUserContext(_port.BeginGetGuestUserContext(null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetGuestUserContext] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Returns the service's bool for the given context and id. A failed call surfaces as the rethrown
/// exception, not as false.
/// </summary>
public virtual bool Exists( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string id)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "Exists");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [Exists] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndExists(_port.BeginExists(userContext, id, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [Exists] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Returns the array exactly as End produced it. This wrapper does no copying, filtering or null
/// substitution.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderID)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetByFolderID");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetByFolderID] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetByFolderID(_port.BeginGetByFolderID(userContext, folderID, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetByFolderID] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Fetches one Folder for an id over a new channel. Nothing is cached, so repeated calls with the
/// same id each make a round trip.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string id)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetByID");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetByID] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetByID(_port.BeginGetByID(userContext, id, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetByID] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Only the user context is sent, and the result array is returned as End produced it.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetAll");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetAll] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetAll(_port.BeginGetAll(userContext, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetAll] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Void operations still call End, because End waits for the reply and raises any service fault.
/// Save therefore returns only after the service has answered.
/// </summary>
public virtual void Save( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "Save");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [Save] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
_port.EndSave(_port.BeginSave(userContext, entity, null ,null ));
// Returning from inside try still runs the finally block, so logging, profiling and channel close
// happen on this path too.
return;
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [Save] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Sends the user context and id. Like Save, it completes only when End returns and reports failure
/// by exception.
/// </summary>
public virtual void Delete( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string id)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "Delete");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [Delete] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
_port.EndDelete(_port.BeginDelete(userContext, id, null ,null ));
return;
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [Delete] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// searchFor and matchType are forwarded unchanged, and the service decides how the match type is
/// applied.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string searchFor,  TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "Search");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [Search] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndSearch(_port.BeginSearch(userContext, searchFor, matchType, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [Search] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Returns FolderForTree entries rather than Folder, with only the user context as input.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyRecentFoldersForTree( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyRecentFoldersForTree");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetMyRecentFoldersForTree(_port.BeginGetMyRecentFoldersForTree(userContext, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetMyRecentFoldersForTree] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Void call that completes once End returns. Its profiler name and log tag are both
/// AddFolderToFavorites.
/// </summary>
public virtual void AddFolderToFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderId)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "AddFolderToFavorites");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
_port.EndAddFolderToFavorites(_port.BeginAddFolderToFavorites(userContext, folderId, null ,null ));
return;
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [AddFolderToFavorites] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Counterpart of AddFolderToFavorites, taking the same folderId argument. Each method opens its
/// own channel, so calling the two in sequence makes two separate connections.
/// </summary>
public virtual void RemoveFolderFromFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderId)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "RemoveFolderFromFavorites");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
_port.EndRemoveFolderFromFavorites(_port.BeginRemoveFolderFromFavorites(userContext, folderId, null ,null ));
return;
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [RemoveFolderFromFavorites] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [RemoveFolderFromFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// The return value is computed before finally runs, so closing the channel there does not affect
/// the bool handed back.
/// </summary>
public virtual bool FolderInFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  string folderId)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "FolderInFavorites");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [FolderInFavorites] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndFolderInFavorites(_port.BeginFolderInFavorites(userContext, folderId, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [FolderInFavorites] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [FolderInFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Returns Folder items for the user context alone, in the same form as GetAll.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyFavorites( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyFavorites");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetMyFavorites] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetMyFavorites(_port.BeginGetMyFavorites(userContext, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetMyFavorites] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetMyFavorites] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Variant that returns FolderForTree items, parallel to GetMyRecentFoldersForTree.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.Folder.FolderForTree[] GetMyFavoritesForTree( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyFavoritesForTree");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetMyFavoritesForTree(_port.BeginGetMyFavoritesForTree(userContext, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetMyFavoritesForTree] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetMyFavoritesForTree] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// The only operation with three inputs. The types and filterNames arrays go into the Begin call
/// exactly as given, and the result is an array of FavoriteReturn.
/// </summary>
public virtual TorveNor.ServiceLayer.Services.FavoriteReturn[] GetMyFavoriteEntities( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types,  string[] filterNames)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "GetMyFavoriteEntities");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndGetMyFavoriteEntities(_port.BeginGetMyFavoriteEntities(userContext, types, filterNames, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [GetMyFavoriteEntities] error calling" ); throw ;}  finally{
log.LogDebug(null, "[CLIENT] [GetMyFavoriteEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}

/// <summary>
/// Returns the service's bool for the user context, with the same channel lifetime and logging as
/// every other operation.
/// </summary>
public virtual bool RecentIsEmpty( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string CMCALLID = TorveNor.ClientsProfiler.CreateApiCall("Decisions.Tasks.Service.CMDB.IScannerService", "RecentIsEmpty");
            Binding binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;
            string url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "ScannerService" : Url; IScannerService _port = new ScannerServiceWCFClient(binding, new EndpointAddress(url)); DateTime _t1 = TorveNor.Utilities.DateUtilities.Now();
 try { 
log.LogDebug(null, "[CLIENT] [RecentIsEmpty] calling" ); TorveNor.ClientsProfiler.CallingApi(CMCALLID);
return _port.EndRecentIsEmpty(_port.BeginRecentIsEmpty(userContext, null ,null ));
 } catch(Exception e){
log.LogError(null, e,"[CLIENT] [RecentIsEmpty] error calling" ); throw ;}  finally{
// As in every method, the profiler Done call comes before CloseClient, so the profiled span ends
// before channel teardown begins.
log.LogDebug(null, "[CLIENT] [RecentIsEmpty] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - _t1).TotalSeconds, 2) + "s" ); TorveNor.ClientsProfiler.Done(CMCALLID); CloseClient(_port);}
}
}
}
