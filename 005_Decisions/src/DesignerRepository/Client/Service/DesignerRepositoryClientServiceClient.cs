/*
 * Forwards designer-repository operations to a remote service. Each method packs its arguments
 * into a WCFCallInfo, hands it to WCFCallHelper.MakeWCFCall, and casts the returned object to the
 * method's declared type. Every method finds its endpoint the same way: the Url property if set,
 * otherwise ServiceClientFactory.BaseUrl plus a fixed service name. Every method also wraps the
 * call in ClientsProfiler bookkeeping and debug timing logs. The only instance state is the Url
 * and Binding settings and one logger, so calls are independent and the client itself imposes no
 * order between them. Any failure is logged and then rethrown unchanged.
 */
using TorveNor.Utilities;
using TorveNor.Net;
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using Decisions.DesignerRepository.Client;
using TorveNor.ServiceLayer.Utilities;
namespace Decisions.DesignerRepository.Client.Service
{
   /// <summary>
   /// Holds the endpoint settings and exposes one virtual wrapper per remote operation. Because
   /// each wrapper is virtual, a subclass or test double can replace a single remote call without
   /// touching the others. No per-call data is kept on the instance: everything a call needs lives
   /// in locals, so one call leaves nothing behind for the next.
   /// </summary>
   public class DesignerRepositoryClientServiceClient : System.Object
   {
      /// <summary>
      /// Explicit endpoint for the service. While it is null, each call builds the address from
      /// ServiceClientFactory.BaseUrl instead. An empty string is not null, so an empty value would
      /// be used as the address as it is.
      /// </summary>
      private System.String url;
      
      /// <summary>
      /// Value behind the Binding property. Null stands for the factory-wide
      /// ServiceClientFactory.Binding, which each method picks as its fallback.
      /// </summary>
      private System.ServiceModel.Channels.Binding binding;
      /// <summary>
      /// Logger created once per client instance and named after the class. Each method writes
      /// three kinds of line through it: a debug line on entry, an error line with the exception on
      /// failure, and a debug timing line on exit.
      /// </summary>
      private TorveNor.Log log = new TorveNor.Log("DesignerRepositoryClientServiceClient");
      
      /// <summary>
      /// Read/write access to the endpoint override, with no validation. Every method reads it at
      /// call time, so a new value takes effect on the next call. Setting it back to null returns
      /// to the address derived from ServiceClientFactory.BaseUrl.
      /// </summary>
      public virtual System.String Url
      {
         get
         {
            return url;
         }
         set
         {
            url = value;
         }
      }
      
      /// <summary>
      /// Read/write access to the binding override, with no validation. Assigning null makes each
      /// method fall back to ServiceClientFactory.Binding again on its next call.
      /// </summary>
      public virtual System.ServiceModel.Channels.Binding Binding
      {
         get
         {
            return binding;
         }
         set
         {
            binding = value;
         }
      }
      
      /// <summary>
      /// Asks the service for module names, sending only the user context. Like every method here
      /// it follows one fixed sequence: register the call with the profiler, resolve the endpoint,
      /// note the start time, log and mark the call as running, make the remote call and cast its
      /// result. In all cases it then logs the elapsed time and marks the profiler entry done. A
      /// null reply passes through the reference cast to string[] as null.
      /// </summary>
      public virtual System.String[] GetModules(TorveNor.ServiceLayer.Utilities.AbstractUserContext context)
      {
         // Registers the call under the contract name and the method name and keeps the returned
         // id. The same id is handed to CallingApi and to Done so the profiler can pair the
         // entries. It is obtained before the try, so the Done call in the finally block runs for
         // every call that reaches the try, whether it succeeds or fails.
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetModules");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         // The Url property wins when it is non-null. Otherwise the fixed service name is appended
         // straight onto ServiceClientFactory.BaseUrl with no separator added, so BaseUrl has to
         // end with whatever separator the address needs. If BaseUrl were null, C# string
         // concatenation would treat it as empty and yield just "DesignerRepositoryClientService".
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         // Start time for the elapsed figure logged in the finally block. It is taken after the
         // endpoint is resolved, so the figure covers the entry log, the profiler marking and the
         // remote call, but not the setup above.
         System.DateTime start = DateUtilities.Now();
         try
         {
            // The entry log line carries only the method name, never the argument values.
            log.Debug("[CLIENT] [GetModules] calling");
            // Marks the registered call as in progress just before the remote round trip, using
            // the id from CreateApiCall.
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The call info carries the endpoint, the remote method name as a string literal, the
            // expected return type and an ordered array of name, declared type and value entries.
            // The declared type comes from typeof rather than from the value, so even a null
            // argument is described with its type. The helper returns object, and this line casts
            // it to string[]. A reply of another type would throw InvalidCastException inside the
            // try and be logged by the catch below.
            return (System.String[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetModules",
                      ReturnType = typeof(System.String[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            // Records the exception together with the method name before letting it propagate, so
            // the log shows which remote operation failed.
            log.Error(exception, "[CLIENT] [GetModules] error calling");
            // A bare throw rethrows the same exception object with its original stack trace.
            // Callers therefore see the helper's own failure rather than a wrapped one; nothing is
            // swallowed and no default value is returned.
            throw;
         }
         finally
         {
            // Runs on success and on failure alike. Elapsed time is the difference of two
            // DateUtilities.Now readings in seconds, rounded to two decimals: a call taking
            // 1.23456 seconds logs 1.23 followed by "s". The number is formatted by ordinary
            // string concatenation, so the current culture decides the decimal separator.
            log.Debug("[CLIENT] [GetModules] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            // Closes the profiler entry opened by CreateApiCall on every path out of the try, so a
            // failing call does not leave its entry marked as running.
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Requests branch names for one module. It sends the user context and moduleName, in that
      /// order, and casts the reply to string[]. Neither argument is checked here, so a null
      /// moduleName is forwarded as null under its declared string type.
      /// </summary>
      public virtual System.String[] GetBranches(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String moduleName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetBranches");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetBranches] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Same call shape as GetModules, with a second parameter entry. The literal
            // "moduleName" is what goes into the call info: renaming the C# parameter would not
            // change the name sent, while editing the literal would.
            return (System.String[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetBranches",
                      ReturnType = typeof(System.String[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetBranches] error calling");
            throw;
         }
         finally
         {
            // Timing and profiler close-out identical to every other method; the method name in
            // the log text is a literal, so it has to be kept in step by hand if the method is
            // renamed.
            log.Debug("[CLIENT] [GetBranches] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Asks whether an entity belongs to a module and returns the bool reply. Unlike most methods
      /// in this class, its parameter array holds no user context at all, only entityId and
      /// moduleName, both forwarded unchecked.
      /// </summary>
      public virtual System.Boolean IsEntityFromModule(System.String entityId, System.String moduleName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsEntityFromModule");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [IsEntityFromModule] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The reply is unboxed to bool. A boxed true or false converts directly. A null reply
            // would make the unboxing cast throw NullReferenceException; being inside the try, it
            // is logged by the catch block and rethrown like a transport failure.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "IsEntityFromModule",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("entityId", typeof(System.String), entityId),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [IsEntityFromModule] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [IsEntityFromModule] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Returns the service's bool answer for a user context and module name. The context is sent
      /// under the name "context", matching this method's C# parameter, whereas methods further
      /// down send theirs as "userContext". The name string is part of what the helper receives, so
      /// the two spellings are not interchangeable.
      /// </summary>
      public virtual System.Boolean IsModuleCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String moduleName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsModuleCheckout");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [IsModuleCheckout] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Unboxing cast to bool, as in IsEntityFromModule: a null reply surfaces as
            // NullReferenceException through the catch block rather than as false.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "IsModuleCheckout",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [IsModuleCheckout] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [IsModuleCheckout] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Fetches a single string for a module, sending the user context and module name. Because
      /// string is a reference type, a null reply is returned as null without any exception, so
      /// callers have to be ready for null.
      /// </summary>
      public virtual System.String GetBranchForModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String moduleName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetBranchForModule");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetBranchForModule] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // ReturnType is typeof(string), which tells the helper what to expect; the cast here
            // only checks that the object really is a string or null.
            return (System.String) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetBranchForModule",
                      ReturnType = typeof(System.String),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetBranchForModule] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetBranchForModule] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Returns the service's bool reply for the given module name. It follows the same profiler,
      /// logging and rethrow sequence as every other method, so a transport failure arrives as an
      /// exception rather than as false.
      /// </summary>
      public virtual System.Boolean ModuleExistsOnServer(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String moduleName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "ModuleExistsOnServer");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [ModuleExistsOnServer] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The bool cast applies the same unboxing rule as the other bool methods: a null reply
            // throws, and any boxed bool converts as is.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "ModuleExistsOnServer",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [ModuleExistsOnServer] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [ModuleExistsOnServer] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Retrieves ModuleInfoFile entries for a module and branch. This is the first method whose
      /// context parameter is named "userContext", and that literal is what gets sent. The returned
      /// element type is the same one that GetCheckoutResources and Revert accept as input.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ModuleInfoFile[] GetInfoFiles(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetInfoFiles");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetInfoFiles] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Three parameter entries, in signature order: userContext, moduleName, branchName. A
            // null result is returned as null, and an empty array is returned as received.
            return (Decisions.DesignerRepository.Client.ModuleInfoFile[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetInfoFiles",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ModuleInfoFile[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetInfoFiles] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetInfoFiles] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Same request as GetInfoFiles with a DateTime added as a fourth parameter. The date is
      /// handed over unchanged, Kind included; no conversion to UTC or local time happens here, so
      /// any such convention has to be applied by the caller.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ModuleInfoFile[] GetInfoFilesByDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, System.DateTime date)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetInfoFilesByDate");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetInfoFilesByDate] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The date entry is declared as typeof(DateTime). Being a value type it can never be
            // null, so an unset date is sent as default(DateTime) rather than being omitted.
            return (Decisions.DesignerRepository.Client.ModuleInfoFile[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetInfoFilesByDate",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ModuleInfoFile[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("date", typeof(System.DateTime), date)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetInfoFilesByDate] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetInfoFilesByDate] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Same request as GetInfoFiles with a revision string as the fourth parameter. The revision
      /// is forwarded unchecked, so null or empty strings reach the helper as given.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ModuleInfoFile[] GetInfoFilesByRevision(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, System.String revision)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetInfoFilesByRevision");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetInfoFilesByRevision] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Parameter order is userContext, moduleName, branchName, revision, matching the
            // signature. Only the names and the fourth entry distinguish this call from
            // GetInfoFilesByDate.
            return (Decisions.DesignerRepository.Client.ModuleInfoFile[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetInfoFilesByRevision",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ModuleInfoFile[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("revision", typeof(System.String), revision)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetInfoFilesByRevision] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetInfoFilesByRevision] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a ModuleInfoFile array, the element type returned by the GetInfoFiles family, and
      /// receives a CheckoutResources object. That result type is the one accepted by
      /// StartImportResources, AddMergedIssues, AddRemovedIssues and FinishImportResources.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.CheckoutResources GetCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, Decisions.DesignerRepository.Client.ModuleInfoFile[] repositoryResources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetCheckoutResources");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetCheckoutResources] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The array is placed in the call info by reference under its declared array type;
            // this method neither copies nor inspects it, and a null array is sent as null.
            return (Decisions.DesignerRepository.Client.CheckoutResources) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetCheckoutResources",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.CheckoutResources),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("repositoryResources", typeof(Decisions.DesignerRepository.Client.ModuleInfoFile[]), repositoryResources)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetCheckoutResources] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetCheckoutResources] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends module, branch and revision identifiers plus access information and returns a
      /// string. The accessInfo entry is declared with the abstract base type
      /// AbstractRepositoryProxyAccessInfo. The call info therefore always records that base type,
      /// even when a derived instance is passed in.
      /// </summary>
      public virtual System.String StartCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String moduleName, System.String branchName, System.String revisionId, Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo accessInfo)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "StartCheckout");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [StartCheckout] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Five entries in signature order. Nothing here validates revisionId or accessInfo, so
            // nulls are forwarded as they are.
            return (System.String) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "StartCheckout",
                      ReturnType = typeof(System.String),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("revisionId", typeof(System.String), revisionId),
                                               new WCFCallParameterInfo("accessInfo", typeof(Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo), accessInfo)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [StartCheckout] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [StartCheckout] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Variant of StartCheckout that sends a DateTime in place of revisionId and sends no access
      /// information at all. It returns a string, just as StartCheckout does.
      /// </summary>
      public virtual System.String StartCheckoutofDate(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String moduleName, System.String branchName, System.DateTime date)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "StartCheckoutofDate");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [StartCheckoutofDate] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Four entries; the date goes through untouched under typeof(DateTime), in the same
            // way as in GetInfoFilesByDate.
            return (System.String) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "StartCheckoutofDate",
                      ReturnType = typeof(System.String),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("date", typeof(System.DateTime), date)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [StartCheckoutofDate] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [StartCheckoutofDate] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a checkoutId string with the user context and access information. It returns
      /// nothing; StartCheckout and StartCheckoutofDate are the methods here that return a string,
      /// and this method takes one.
      /// </summary>
      public virtual void CommitCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String checkoutId, Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo accessInfo)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "CommitCheckout");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [CommitCheckout] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // No ReturnType is set in this call info, and the helper's return value is ignored. A
            // failure still arrives as an exception and goes through the catch block.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "CommitCheckout",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("checkoutId", typeof(System.String), checkoutId),
                                               new WCFCallParameterInfo("accessInfo", typeof(Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo), accessInfo)
                                         }.ToArray()
                   });
            // Returning from inside the try does not skip the finally block, so the end log and
            // the profiler Done still run after a successful call.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [CommitCheckout] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [CommitCheckout] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a checkoutId, an error message and access information, and returns nothing. The
      /// errorMessage text is forwarded as given, including null or empty strings.
      /// </summary>
      public virtual void CancelCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String checkoutId, System.String errorMessage, Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo accessInfo)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "CancelCheckout");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [CancelCheckout] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Four entries; accessInfo is again declared with the abstract base type, whatever
            // concrete instance is passed.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "CancelCheckout",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context),
                                               new WCFCallParameterInfo("checkoutId", typeof(System.String), checkoutId),
                                               new WCFCallParameterInfo("errorMessage", typeof(System.String), errorMessage),
                                               new WCFCallParameterInfo("accessInfo", typeof(Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo), accessInfo)
                                         }.ToArray()
                   });
            // As in CommitCheckout, this return still runs the finally block.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [CancelCheckout] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [CancelCheckout] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends six values: context, module, branch, destination folder id, the CheckoutResources
      /// object and access information. It returns a string. Several later methods take a string
      /// named importSessionId: IsCheckoutCompleted, GetCheckoutRepositoryResourcesStats,
      /// RetryCheckoutResources, AddMergedIssues, AddRemovedIssues and FinishImportResources.
      /// </summary>
      public virtual System.String StartImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, System.String destinationFolderId, Decisions.DesignerRepository.Client.CheckoutResources resources, Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo accessInfo)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "StartImportResources");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [StartImportResources] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The CheckoutResources object is sent by reference under its declared type; this
            // method does not inspect or clone it before the call.
            return (System.String) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "StartImportResources",
                      ReturnType = typeof(System.String),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("destinationFolderId", typeof(System.String), destinationFolderId),
                                               new WCFCallParameterInfo("resources", typeof(Decisions.DesignerRepository.Client.CheckoutResources), resources),
                                               new WCFCallParameterInfo("accessInfo", typeof(Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo), accessInfo)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [StartImportResources] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [StartImportResources] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Returns a bool for an import session id. Each call is a separate round trip with its own
      /// profiler entry and its own start and end log lines, so calling it repeatedly produces one
      /// pair of log lines and one profiler entry per call.
      /// </summary>
      public virtual System.Boolean IsCheckoutCompleted(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String importSessionId)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsCheckoutCompleted");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [IsCheckoutCompleted] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Unboxing cast to bool; a null reply throws inside the try instead of reading as
            // false.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "IsCheckoutCompleted",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("importSessionId", typeof(System.String), importSessionId)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [IsCheckoutCompleted] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [IsCheckoutCompleted] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Fetches a CheckoutRepositoryResourcesStats object for an import session id. A null reply
      /// passes through the reference cast as null.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.Service.CheckoutRepositoryResourcesStats GetCheckoutRepositoryResourcesStats(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String importSessionId)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetCheckoutRepositoryResourcesStats");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetCheckoutRepositoryResourcesStats] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Two entries, userContext and importSessionId; the same pair that IsCheckoutCompleted
            // sends.
            return (Decisions.DesignerRepository.Client.Service.CheckoutRepositoryResourcesStats) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetCheckoutRepositoryResourcesStats",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.Service.CheckoutRepositoryResourcesStats),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("importSessionId", typeof(System.String), importSessionId)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetCheckoutRepositoryResourcesStats] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetCheckoutRepositoryResourcesStats] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends an import session id with module, branch and access information, and returns
      /// nothing. Any failure is surfaced only as an exception.
      /// </summary>
      public virtual void RetryCheckoutResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String importSessionId, System.String moduleName, System.String branchName, Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo accessInfo)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "RetryCheckoutResources");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [RetryCheckoutResources] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Five entries in signature order. There is no ReturnType, so whatever the helper
            // returns is discarded.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "RetryCheckoutResources",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("importSessionId", typeof(System.String), importSessionId),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("accessInfo", typeof(Decisions.DesignerRepository.Client.Service.AbstractRepositoryProxyAccessInfo), accessInfo)
                                         }.ToArray()
                   });
            // Explicit return inside the try; the finally block still logs the end and closes the
            // profiler entry.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [RetryCheckoutResources] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [RetryCheckoutResources] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends an import session id and a CheckoutResources object and returns nothing. Its call
      /// shape is identical to AddRemovedIssues; only the remote method name and the profiler entry
      /// differ.
      /// </summary>
      public virtual void AddMergedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String importSessionId, Decisions.DesignerRepository.Client.CheckoutResources resources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "AddMergedIssues");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [AddMergedIssues] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Three entries. The resources object goes by reference under
            // typeof(CheckoutResources).
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "AddMergedIssues",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("importSessionId", typeof(System.String), importSessionId),
                                               new WCFCallParameterInfo("resources", typeof(Decisions.DesignerRepository.Client.CheckoutResources), resources)
                                         }.ToArray()
                   });
            // The finally block runs after this return as well.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [AddMergedIssues] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [AddMergedIssues] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Mirror of AddMergedIssues with the method name "AddRemovedIssues". The same three
      /// parameters are sent in the same order.
      /// </summary>
      public virtual void AddRemovedIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String importSessionId, Decisions.DesignerRepository.Client.CheckoutResources resources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "AddRemovedIssues");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [AddRemovedIssues] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The MethodName literal is the only field that separates this request from
            // AddMergedIssues, so it must stay exact.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "AddRemovedIssues",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("importSessionId", typeof(System.String), importSessionId),
                                               new WCFCallParameterInfo("resources", typeof(Decisions.DesignerRepository.Client.CheckoutResources), resources)
                                         }.ToArray()
                   });
            // Returning here still triggers the timing log and profiler close-out.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [AddRemovedIssues] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [AddRemovedIssues] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends the import session id together with module, branch, destination folder and
      /// CheckoutResources, and returns an ImportResult. Compared with StartImportResources it adds
      /// importSessionId and sends no accessInfo.
      /// </summary>
      public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult FinishImportResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String importSessionId, System.String moduleName, System.String branchName, System.String destinationFolderId, Decisions.DesignerRepository.Client.CheckoutResources resources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "FinishImportResources");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [FinishImportResources] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Six entries: userContext, importSessionId, moduleName, branchName,
            // destinationFolderId, resources. A null ImportResult passes through the cast as null.
            return (TorveNor.ServiceLayer.Services.ImportExport.ImportResult) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "FinishImportResources",
                      ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ImportResult),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("importSessionId", typeof(System.String), importSessionId),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("destinationFolderId", typeof(System.String), destinationFolderId),
                                               new WCFCallParameterInfo("resources", typeof(Decisions.DesignerRepository.Client.CheckoutResources), resources)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [FinishImportResources] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [FinishImportResources] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends module, branch, destination folder and revision, and returns an ImportResult. It
      /// sends no session id or CheckoutResources, so it stands alone among the checkout and import
      /// methods.
      /// </summary>
      public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult ForceCheckout(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, System.String destinationFolderId, System.String revision)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "ForceCheckout");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [ForceCheckout] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Five entries; the revision is the last entry here, whereas StartCheckout sends its
            // revision id before accessInfo.
            return (TorveNor.ServiceLayer.Services.ImportExport.ImportResult) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "ForceCheckout",
                      ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ImportResult),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("destinationFolderId", typeof(System.String), destinationFolderId),
                                               new WCFCallParameterInfo("revision", typeof(System.String), revision)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [ForceCheckout] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [ForceCheckout] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Requests ExportModuleData for a folder of a module, passing three bool flags that shape
      /// the request. The flags are forwarded in a fixed order (includeSubFolders,
      /// excludeHistoryFolders, excludeHiddenItems), so swapping arguments at a call site would
      /// silently change the request.
      /// </summary>
      public virtual TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetModuleDataForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String folderId, System.Boolean includeSubFolders, System.Boolean excludeHistoryFolders, System.Boolean excludeHiddenItems)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetModuleDataForFolder");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetModuleDataForFolder] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Each flag entry is declared as typeof(bool); false is sent explicitly rather than
            // omitted. The result element type is the same one AddExtraResourceToModule accepts.
            return (TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetModuleDataForFolder",
                      ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("folderId", typeof(System.String), folderId),
                                               new WCFCallParameterInfo("includeSubFolders", typeof(System.Boolean), includeSubFolders),
                                               new WCFCallParameterInfo("excludeHistoryFolders", typeof(System.Boolean), excludeHistoryFolders),
                                               new WCFCallParameterInfo("excludeHiddenItems", typeof(System.Boolean), excludeHiddenItems)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetModuleDataForFolder] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetModuleDataForFolder] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Returns ResourceCheckinInfo entries for a module and branch. That element type is what
      /// Checkin and GetMissingParents accept as input.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ResourceCheckinInfo[] GetCheckinInfos(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetCheckinInfos");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetCheckinInfos] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Three entries, as in GetInfoFiles, but with a different remote method name and
            // return type.
            return (Decisions.DesignerRepository.Client.ResourceCheckinInfo[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetCheckinInfos",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetCheckinInfos] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetCheckinInfos] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends only the user context and returns ResourceCheckinInfo entries; no module or branch
      /// is sent.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ResourceCheckinInfo[] GetRecentChanges(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetRecentChanges");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetRecentChanges] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Single-entry parameter array; the reply is cast to ResourceCheckinInfo[] and may be
            // null.
            return (Decisions.DesignerRepository.Client.ResourceCheckinInfo[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetRecentChanges",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetRecentChanges] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetRecentChanges] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a module, a branch, an array of ResourceCheckinInfo and a notes string, and returns
      /// a CheckinResult. The array and notes are forwarded without checks, so an empty array or
      /// null notes reach the helper as given.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.CheckinResult Checkin(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, Decisions.DesignerRepository.Client.ResourceCheckinInfo[] infos, System.String notes)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "Checkin");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [Checkin] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Five entries in signature order. The infos array goes by reference under its
            // declared array type.
            return (Decisions.DesignerRepository.Client.CheckinResult) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "Checkin",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.CheckinResult),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("infos", typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]), infos),
                                               new WCFCallParameterInfo("notes", typeof(System.String), notes)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [Checkin] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [Checkin] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends ResourceCheckinInfo entries and returns ExportModuleData entries. That result type
      /// is the one AddExtraResourceToModule takes as its data parameter.
      /// </summary>
      public virtual TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] GetMissingParents(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.DesignerRepository.Client.ResourceCheckinInfo[] infos)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetMissingParents");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetMissingParents] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Two entries only; no module or branch is sent with this request.
            return (TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetMissingParents",
                      ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("infos", typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]), infos)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetMissingParents] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetMissingParents] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends ExportModuleData entries with a module and branch and returns ResourceCheckinInfo
      /// entries. The data array is the second entry, placed before moduleName, matching the
      /// signature.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ResourceCheckinInfo[] AddExtraResourceToModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[] data, System.String moduleName, System.String branchName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "AddExtraResourceToModule");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [AddExtraResourceToModule] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Four entries; a null data array is forwarded as null under
            // typeof(ExportModuleData[]).
            return (Decisions.DesignerRepository.Client.ResourceCheckinInfo[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "AddExtraResourceToModule",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("data", typeof(TorveNor.ServiceLayer.Services.ImportExport.ExportModuleData[]), data),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [AddExtraResourceToModule] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [AddExtraResourceToModule] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Returns ResourceCheckinInfo entries for a module and branch. Revert takes
      /// ModuleInfoFile[], a different element type, so this result cannot be passed to Revert
      /// directly.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ResourceCheckinInfo[] GetResourcesToRevert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetResourcesToRevert");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetResourcesToRevert] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Same three entries as GetCheckinInfos under a different method name.
            return (Decisions.DesignerRepository.Client.ResourceCheckinInfo[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetResourcesToRevert",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetResourcesToRevert] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetResourcesToRevert] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a module, branch, destination folder id and ModuleInfoFile entries, and returns an
      /// ImportResult. Its resources parameter has the element type returned by the GetInfoFiles
      /// family.
      /// </summary>
      public virtual TorveNor.ServiceLayer.Services.ImportExport.ImportResult Revert(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, System.String destinationFolderId, Decisions.DesignerRepository.Client.ModuleInfoFile[] resources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "Revert");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [Revert] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Five entries in signature order; a null ImportResult reply is returned as null.
            return (TorveNor.ServiceLayer.Services.ImportExport.ImportResult) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "Revert",
                      ReturnType = typeof(TorveNor.ServiceLayer.Services.ImportExport.ImportResult),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("destinationFolderId", typeof(System.String), destinationFolderId),
                                               new WCFCallParameterInfo("resources", typeof(Decisions.DesignerRepository.Client.ModuleInfoFile[]), resources)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [Revert] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [Revert] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Requests ModuleCheckinInfo entries for a module and branch, passing an Int32 count. The
      /// count is not range-checked here, so zero or negative values are sent exactly as given.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ModuleCheckinInfo[] GetChekinLogs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName, System.String branchName, System.Int32 count)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetChekinLogs");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetChekinLogs] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // The count entry is declared as typeof(int); the method name literal "GetChekinLogs"
            // must match exactly as written.
            return (Decisions.DesignerRepository.Client.ModuleCheckinInfo[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetChekinLogs",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ModuleCheckinInfo[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName),
                                               new WCFCallParameterInfo("branchName", typeof(System.String), branchName),
                                               new WCFCallParameterInfo("count", typeof(System.Int32), count)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetChekinLogs] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetChekinLogs] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a user context and module name and returns nothing, so the only outcome visible to
      /// the caller is success or an exception.
      /// </summary>
      public virtual void CalculateDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "CalculateDifferences");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [CalculateDifferences] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Two entries and no ReturnType; the helper's return value is ignored.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "CalculateDifferences",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleName", typeof(System.String), moduleName)
                                         }.ToArray()
                   });
            // This return still runs the finally block's logging and profiler Done.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [CalculateDifferences] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [CalculateDifferences] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends only the user context and returns a DiffModuleClientInfo. Because no module name is
      /// sent, the request itself does not identify a module, unlike CalculateDifferences.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.Service.DiffModuleClientInfo GetLastModuleDifferences(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetLastModuleDifferences");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetLastModuleDifferences] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Reference cast; a null reply is returned as null.
            return (Decisions.DesignerRepository.Client.Service.DiffModuleClientInfo) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetLastModuleDifferences",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.Service.DiffModuleClientInfo),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetLastModuleDifferences] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetLastModuleDifferences] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends only the user context and returns a bool. As with every method here, a failed call
      /// throws rather than returning false, so callers must catch to distinguish failure from a
      /// false answer.
      /// </summary>
      public virtual System.Boolean IsRepositoryServerConfigured(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsRepositoryServerConfigured");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [IsRepositoryServerConfigured] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Unboxing cast to bool; a null reply throws NullReferenceException through the catch
            // block.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "IsRepositoryServerConfigured",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [IsRepositoryServerConfigured] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [IsRepositoryServerConfigured] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Same shape as IsRepositoryServerConfigured with a different method name. A transport
      /// failure surfaces as a rethrown exception, not as false.
      /// </summary>
      public virtual System.Boolean IsRepositoryServerAccessible(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "IsRepositoryServerAccessible");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [IsRepositoryServerAccessible] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Single userContext entry; the bool reply is unboxed directly.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "IsRepositoryServerAccessible",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [IsRepositoryServerAccessible] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [IsRepositoryServerAccessible] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends only the user context and returns the service's bool reply under this method name.
      /// </summary>
      public virtual System.Boolean UserHasValidCredentialsForRepository(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "UserHasValidCredentialsForRepository");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [UserHasValidCredentialsForRepository] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Same single-entry request and bool unboxing as the two methods above.
            return (System.Boolean) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "UserHasValidCredentialsForRepository",
                      ReturnType = typeof(System.Boolean),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [UserHasValidCredentialsForRepository] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [UserHasValidCredentialsForRepository] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends an email, a password and an updateAccount flag together with the user context, and
      /// returns nothing. The password is placed in the call info like any other string entry. The
      /// debug and error log lines written here carry only the method name, not the argument
      /// values.
      /// </summary>
      public virtual void UpdateUserCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String email, System.String password, System.Boolean updateAccount)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "UpdateUserCredentials");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [UpdateUserCredentials] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Four entries in signature order; the updateAccount flag is sent as typeof(bool)
            // whether true or false.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "UpdateUserCredentials",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("email", typeof(System.String), email),
                                               new WCFCallParameterInfo("password", typeof(System.String), password),
                                               new WCFCallParameterInfo("updateAccount", typeof(System.Boolean), updateAccount)
                                         }.ToArray()
                   });
            // The finally block still runs after this return.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [UpdateUserCredentials] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [UpdateUserCredentials] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends only the user context and returns a string; a null reply is returned as null.
      /// </summary>
      public virtual System.String GetRepositoryUser(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetRepositoryUser");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetRepositoryUser] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Reference cast to string; a reply of another type would throw InvalidCastException
            // inside the try.
            return (System.String) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetRepositoryUser",
                      ReturnType = typeof(System.String),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetRepositoryUser] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetRepositoryUser] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends only the user context and returns nothing.
      /// </summary>
      public virtual void ResetCachedCredentials(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "ResetCachedCredentials");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [ResetCachedCredentials] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // One entry and no ReturnType; the helper's result is discarded.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "ResetCachedCredentials",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext)
                                         }.ToArray()
                   });
            // Returning here still runs the timing log and profiler Done.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [ResetCachedCredentials] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [ResetCachedCredentials] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends ModuleResource entries from the DecisionsServiceHost namespace and returns
      /// ResourceCheckinInfo entries. Its input type is the one GetClientRemovedResources returns.
      /// </summary>
      public virtual Decisions.DesignerRepository.Client.ResourceCheckinInfo[] GetServerRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] removedClientResources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetServerRemovedResources");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetServerRemovedResources] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Two entries; the array goes by reference under typeof(ModuleResource[]).
            return (Decisions.DesignerRepository.Client.ResourceCheckinInfo[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetServerRemovedResources",
                      ReturnType = typeof(Decisions.DesignerRepository.Client.ResourceCheckinInfo[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("removedClientResources", typeof(DecisionsServiceHost.ModuleResource[]), removedClientResources)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetServerRemovedResources] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetServerRemovedResources] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends an entityId and a typeName with the user context and returns ModuleResource entries.
      /// That element type is what GetServerRemovedResources and RemoveFromClient accept.
      /// </summary>
      public virtual DecisionsServiceHost.ModuleResource[] GetClientRemovedResources(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, System.String typeName)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "GetClientRemovedResources");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [GetClientRemovedResources] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Three entries in signature order; a null reply passes through the cast as null.
            return (DecisionsServiceHost.ModuleResource[]) WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "GetClientRemovedResources",
                      ReturnType = typeof(DecisionsServiceHost.ModuleResource[]),
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("entityId", typeof(System.String), entityId),
                                               new WCFCallParameterInfo("typeName", typeof(System.String), typeName)
                                         }.ToArray()
                   });
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [GetClientRemovedResources] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [GetClientRemovedResources] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends ModuleResource entries and returns nothing. Any failure reaches the caller only as a
      /// rethrown exception.
      /// </summary>
      public virtual void RemoveFromClient(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, DecisionsServiceHost.ModuleResource[] resources)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "RemoveFromClient");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [RemoveFromClient] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Two entries and no ReturnType; whatever the helper returns is ignored.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "RemoveFromClient",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("resources", typeof(DecisionsServiceHost.ModuleResource[]), resources)
                                         }.ToArray()
                   });
            // The finally block runs after this return too.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [RemoveFromClient] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [RemoveFromClient] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
      
      /// <summary>
      /// Sends a single moduleClientInfoId string with the user context and returns nothing. The id
      /// is forwarded unchecked.
      /// </summary>
      public virtual void RemoveModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String moduleClientInfoId)
      {
         String ApiClientCallerId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.DesignerRepository.Client.Service.IDesignerRepositoryClientService", "RemoveModule");
         System.ServiceModel.Channels.Binding binding = ((this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding);
         System.String url = ((this.Url == null) ? TorveNor.ServiceClientFactory.BaseUrl + "DesignerRepositoryClientService" : this.Url);
         System.DateTime start = DateUtilities.Now();
         try
         {
            log.Debug("[CLIENT] [RemoveModule] calling");
            TorveNor.ClientsProfiler.CallingApi(ApiClientCallerId);
            // Two entries; the MethodName literal "RemoveModule" is what selects the remote
            // operation.
            WCFCallHelper.MakeWCFCall(new WCFCallInfo
                   {
                      ServiceUrl = url,
                      MethodName = "RemoveModule",
                      ParameterInfos = new List<WCFCallParameterInfo>
                                          {
                                               new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext),
                                               new WCFCallParameterInfo("moduleClientInfoId", typeof(System.String), moduleClientInfoId)
                                         }.ToArray()
                   });
            // As in every void method here, returning inside the try still lets the finally block
            // log the elapsed time and close the profiler entry.
            return;
         }
         catch (System.Exception exception)
         {
            log.Error(exception, "[CLIENT] [RemoveModule] error calling");
            throw;
         }
         finally
         {
            log.Debug("[CLIENT] [RemoveModule] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds,2)+"s");
            TorveNor.ClientsProfiler.Done(ApiClientCallerId);
         }
      }
   }
   
}
