/*
 * Forwards each operation of the application store service to a WCF endpoint by packing the method
 * name, the expected return type and the named arguments into a WCFCallInfo and passing it to
 * WCFCallHelper.MakeWCFCall, then casting the untyped result back to the declared type where there
 * is one. Every method runs the same sequence: open a profiler entry, resolve the endpoint address
 * from Url or the factory default, record a start time, log, mark the profiler entry as calling,
 * make the call, and in a finally block log the elapsed seconds and close the profiler entry. The
 * only state the methods share is the Url and Binding pair, read afresh on every call, so a change
 * made between calls applies to the next call. Any failure during the call is logged and rethrown
 * unchanged.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Principal;

using TorveNor.ServiceLayer.Utilities;
using Decisions.ApplicationStore.Service.AppStore;
using System.ServiceModel.Channels;
using TorveNor.Net;
using TorveNor.ServiceLayer;
namespace Decisions.ApplicationStore.Service.AppStore
{
    public partial class ApplicationStoreServiceClient
    { 
        /// <summary>
        /// Backing store for Url; null means "use the factory default address", and that test
        /// happens on each call, not once at construction.
        /// </summary>
        string url;
        /// <summary>
        /// Backing store for Binding; null means "use ServiceClientFactory.Binding", again decided
        /// per call.
        /// </summary>
        Binding binding;

        /// <summary>
        /// Virtual so a subclass can supply its own address; every method reads this property
        /// rather than the field, so an override's getter is what decides the endpoint.
        /// </summary>
        public virtual string Url
        {
            get { return this.url; }
            set { this.url = value; }
        }
        /// <summary>
        /// Virtual like Url; the methods below read this property and fall back to the factory
        /// binding when it returns null.
        /// </summary>
        public virtual Binding Binding
        {
            get { return this.binding; }
            set { this.binding = value; }
        }


        
    
                /// <summary>
                /// Sends userId and password as two named string arguments and returns whatever the
                /// service sends back, cast to SessionUserContext. It needs no existing user
                /// context, unlike the entity methods further down that all take one as their first
                /// argument. A null result from the service passes through the reference cast as
                /// null, while a result of any other type throws InvalidCastException inside the
                /// try, so it is logged and rethrown like a transport failure.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId,string password)
        {
            // Created before the try block, so if creating the profiler entry or resolving the
            // address throws, the finally block never runs and no Done call is made for this
            // entry; the returned key ties CallingApi and Done to the same entry.
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetSessionUserContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            // The default address is BaseUrl with the service name appended by plain
            // concatenation, no separator added, so the result is well formed only when BaseUrl
            // already ends with one; a non-null Url is used as given, without appending anything.
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            // Taken before the try so the finally block can always subtract it; the measured span
            // therefore also includes the debug logging and profiler bookkeeping, not only the
            // network call.
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetSessionUserContext] calling");
            
                    
                    // Marks the entry as in flight only once inside the try, after the "calling"
                    // log line, so the finally block's Done always pairs with an entry that
                    // reached this point or failed just before it.
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    // A fresh call description per invocation; nothing is cached between calls, so
                    // concurrent calls on one client do not share this object.
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetSessionUserContext";
                    // Passed so the helper knows what type to produce; the cast below must agree
                    // with it or the call fails after the service has already done its work.
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                // The string "userId" is independent of the C# parameter name, so renaming the
                // parameter leaves the name sent with the call unchanged, and the other way round.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userId", typeof( string), userId));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("password", typeof( string), password));            
                        // Argument order follows the method signature: userId first, then
                        // password.
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         // Returning from inside the try still runs the finally block, so the
                         // timing log and profiler Done happen after the result is produced but
                         // before the caller receives it.
                         return (TorveNor.ServiceLayer.Utilities.SessionUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    // Logs with the exception object attached, then rethrows.
                    log.Error(_ex, "[CLIENT] [GetSessionUserContext] error calling");
                    // A bare throw keeps the original exception and its stack trace, so callers
                    // see the helper's failure and not a new exception raised here.
                    throw;
                }
                finally{
                    // Elapsed seconds are rounded to two places: a call taking 1.2345 s logs
                    // "[END] : 1.23s". Math.Round defaults to rounding midpoints to even, so an
                    // exact 0.125 s would log 0.12.
                    log.Debug("[CLIENT] [GetSessionUserContext] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    // In finally so the profiler entry is closed on success and on failure alike.
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Same request shape as GetSessionUserContext, two named string arguments, but the
                /// result is cast to PasswordCredentialsUserContext; a response of another context
                /// type fails the cast and is logged and rethrown.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId,string password)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetPasswordUserContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            // Evaluated on every call, so assigning Url = null later makes the next call go back
            // to the factory address, and a change to the factory's BaseUrl is picked up without
            // creating a new client.
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetPasswordUserContext] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetPasswordUserContext";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                // The names "userId" and "password" repeat those in GetSessionUserContext; each
                // method builds its own list, so changing one does not affect the other.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userId", typeof( string), userId));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("password", typeof( string), password));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         return (TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetPasswordUserContext] error calling");
                    throw;
                }
                finally{
                    // The method name is written into the log text by hand, so it must be kept in
                    // step with the MethodName string above if either is changed.
                    log.Debug("[CLIENT] [GetPasswordUserContext] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Takes no arguments and asks the service for a GuestUserContext; with no user
                /// context needed, this is a way to obtain a context before any credentials are
                /// known.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetGuestUserContext");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetGuestUserContext] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetGuestUserContext";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext);
                        // No Add calls follow, so ToArray yields an empty array rather than null:
                        // the call is described as having zero parameters.
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         // The cast target must match the ReturnType set two lines up; both name
                         // GuestUserContext.
                         return (TorveNor.ServiceLayer.Utilities.GuestUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetGuestUserContext] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [GetGuestUserContext] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Asks whether an item with the given id exists, passing the caller's user context
                /// first as the other entity operations do.
                /// </summary>
                public virtual bool Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Exists");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [Exists] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "Exists";
                    // A value type here, unlike the other lookups, which changes how a missing
                    // result behaves in the cast below.
                    _callInfo.ReturnType = typeof(bool);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                // The parameter is declared as AbstractUserContext whatever concrete context the
                // caller passes, so any of the three contexts returned above can be sent through
                // this slot.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("id", typeof( string), id));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         // Unboxing to bool: a null result throws NullReferenceException instead
                         // of yielding false, and a boxed value of another type throws
                         // InvalidCastException; either is caught, logged and rethrown.
                         return (bool)TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [Exists] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [Exists] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Returns the Folder entities tied to folderID as an array; a null array from the
                /// service is returned to the caller as null, so callers should not assume an empty
                /// array.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string folderID)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetByFolderID");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetByFolderID] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetByFolderID";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                // Sent under the name "folderID", spelled with a capital D, which differs from the
                // "id" used by GetByID and Delete.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("folderID", typeof( string), folderID));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetByFolderID] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [GetByFolderID] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Batch form of GetByID: sends the whole ids array in one call instead of one call
                /// per id.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByIDs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string[] ids)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetByIDs");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetByIDs] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetByIDs";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                // The array reference is sent as is, so a null or empty array reaches the service
                // unchanged; its element order is whatever the caller built.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("ids", typeof( string[]), ids));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetByIDs] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [GetByIDs] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Single-item lookup returning one Folder; a null result passes through the
                /// reference cast, so "not found" can come back as null instead of an exception.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetByID");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetByID] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetByID";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("id", typeof( string), id));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         // Cast to the single Folder type, not an array; if the service returned
                         // Folder[] here the cast would fail and be reported through the catch
                         // block.
                         return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetByID] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [GetByID] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Fetches every Folder visible through the given user context in one call, with
                /// the context as the only argument.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetAll");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetAll] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetAll";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                // The single entry in the list, so the call carries exactly one parameter.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetAll] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [GetAll] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Sends one Folder to be stored and returns nothing; any service result is
                /// discarded.
                /// </summary>
                public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Save");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [Save] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    // ReturnType is left unset for this void operation, unlike every method that
                    // returns a value.
                    _callInfo.MethodName = "Save";
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("entity", typeof( TorveNor.ServiceLayer.Services.Folder.Folder), entity));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                        // The helper's return value is not used; only a thrown exception tells the
                        // caller that the save did not succeed.
                        TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                     // The explicit return still passes through the finally block, so the timing
                     // log and profiler Done run for void calls too.
                     return;
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [Save] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [Save] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Removes the item with the given id; like Save it reports failure only by
                /// exception, with the same logging and rethrow.
                /// </summary>
                public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string id)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Delete");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [Delete] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "Delete";
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("id", typeof( string), id));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                        // Called for its effect alone, with no ReturnType set and the result
                        // ignored, matching Save.
                        TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                     return;
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [Delete] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [Delete] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Sends a search string together with a QueryMatchType value and returns the
                /// matching Folder entities as an array.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string searchFor,TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","Search");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [Search] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "Search";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("searchFor", typeof( string), searchFor));        
                // The enum value is sent with its declared QueryMatchType type, so the call
                // description records the enum type and not an integer.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("matchType", typeof( TorveNor.Data.ORMapper.QueryMatchType), matchType));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [Search] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [Search] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Sends an array of Folder entities in one call and returns the array the service
                /// sends back, rather than the array passed in, so callers should use the returned
                /// entities after saving.
                /// </summary>
                public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SaveList(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,TorveNor.ServiceLayer.Services.Folder.Folder[] entities)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","SaveList");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [SaveList] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "SaveList";
                    _callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                // The caller's array reference goes into the call description as is; whatever the
                // helper does with it, this method builds no copy of it here.
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("entities", typeof( TorveNor.ServiceLayer.Services.Folder.Folder[]), entities));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [SaveList] error calling");
                    throw;
                }
                finally{
                    log.Debug("[CLIENT] [SaveList] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
                /// <summary>
                /// Returns untyped entities for the type named by typeName, so callers must cast
                /// each element themselves.
                /// </summary>
                public virtual object[] GetTypeEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,string typeName)
        {
            string _callTiming=TorveNor.ClientsProfiler.CreateApiCall(@"Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService","GetTypeEntities");
            System.ServiceModel.Channels.Binding _binding;
            string _url;
            if(Binding==null) _binding= TorveNor.ServiceClientFactory.Binding; else _binding=Binding;      
            if(Url==null) _url= TorveNor.ServiceClientFactory.BaseUrl+@"ApplicationStoreService"; else _url= Url; 
            DateTime _startTime= TorveNor.Utilities.DateUtilities.Now();
            try{
                 log.Debug("[CLIENT] [GetTypeEntities] calling");
            
                    
                    TorveNor.ClientsProfiler.CallingApi(_callTiming);
                  
             
                    TorveNor.Net.WCFCallInfo _callInfo=new TorveNor.Net.WCFCallInfo();
                    _callInfo.ServiceUrl =_url;
                    _callInfo.MethodName = "GetTypeEntities";
                    // Declared as object[], so the service may return any element types inside it.
                    _callInfo.ReturnType = typeof(object[]);
                        List<TorveNor.Net.WCFCallParameterInfo> _sendParams=new List<TorveNor.Net.WCFCallParameterInfo>();    
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("userContext", typeof( TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext));        
                _sendParams.Add( new TorveNor.Net.WCFCallParameterInfo("typeName", typeof( string), typeName));            
                        _callInfo.ParameterInfos=_sendParams.ToArray();
                         // Array covariance lets any array of a reference type, such as Folder[],
                         // pass this cast to object[]; an array of a value type such as int[]
                         // would throw InvalidCastException here and be logged and rethrown.
                         return (object[])TorveNor.Net.WCFCallHelper.MakeWCFCall(_callInfo);
                }catch(Exception _ex){
                    log.Error(_ex, "[CLIENT] [GetTypeEntities] error calling");
                    throw;
                }
                finally{
                    // Same elapsed-time pattern as the other methods: a call taking 0.004 s logs
                    // "[END] : 0s", because values below 0.005 s round to zero.
                    log.Debug("[CLIENT] [GetTypeEntities] [END] : "+Math.Round((TorveNor.Utilities.DateUtilities.Now()-_startTime).TotalSeconds,2)+"s");
                    TorveNor.ClientsProfiler.Done(_callTiming);
                }
        }
      
    
    }

}
