/*
 * Forwards ten operations of the remote contract service through one shared call pattern: entity
 * action searches, entity descriptions, folder URLs, history folders and folders filtered by
 * behavior type. Each method takes its binding and endpoint URL from the instance or, when those
 * are null, from the shared client factory. It then opens a profiler entry, packs its arguments
 * into a call description and hands that to the shared WCF call helper, casting the result to its
 * declared return type. Failures are logged and rethrown unchanged, and every call ends by logging
 * its elapsed seconds and closing its profiler entry.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using System.Linq;

using System.ServiceModel;
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.ApplicationStore.Service.AppStore
{
    using SL = TorveNor.SL;

      public partial class ContractServiceClient
    {
        
        /// <summary>
        /// Sends the user context, the requested action types, an entity type name and ID, search
        /// text terms and a search mode to the remote SearchForActionsForAnyEntity operation, and
        /// returns the result as an action array. Because the method is virtual, a subclass can
        /// replace the whole remote call. No argument is checked here, so nulls are packed exactly
        /// as passed.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] SearchForActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, TorveNor.ServiceLayer.Actions.ActionSearchType searchType) 
        {
            // The profiler entry is keyed by the contract interface name and this method's name.
            // The returned callId is closed by Done in the finally block, so the entry ends on
            // both success and failure.
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SearchForActionsForAnyEntity");
            
            System.ServiceModel.Channels.Binding binding;
            // Binding and Url are read on every call rather than cached. Setting either property
            // on the instance changes the next call, and leaving it null falls back to the
            // factory-wide default.
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            // The fallback joins BaseUrl and the service name with no separator, so BaseUrl has to
            // end with its own path separator. A base of "X/" gives "X/ContractService", while "X"
            // would give "XContractService".
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            // Timing starts before the try block, so the duration logged in the finally covers
            // parameter packing as well as the remote call.
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                // The start log line carries only the method tag; the context, IDs and other
                // argument values are not written to the log.
                this.log.Debug("[CLIENT] [SearchForActionsForAnyEntity] calling");
                // Marks the profiler entry as in flight just before the request is built; it is
                // paired with Done in the finally block.
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                // The call description carries the URL resolved above, so the instance override or
                // the factory fallback applies to the request actually sent.
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                // The remote operation is named by this string literal, so renaming the C# method
                // does not change which operation is called.
                wcfCallInfo.MethodName = "SearchForActionsForAnyEntity";
                // ReturnType is set to the same type the result is cast to at the return. The cast
                // assumes the helper hands back an object of this type, so the two must change
                // together.
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                // Each parameter entry pairs a name string, a declared type and the value. The
                // type comes from typeof rather than from the value, so it is known even when the
                // value is null.
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                // An array goes in as a single entry with its array type. A null array and an
                // empty array are both passed through unchanged.
                SL.WCFCallParameterInfo actionTypesParam = new SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                wcfCallParameters.Add(actionTypesParam);
                
                SL.WCFCallParameterInfo typeNameParam = new SL.WCFCallParameterInfo("typeName", typeof(string), typeName);
                wcfCallParameters.Add(typeNameParam);
                
                SL.WCFCallParameterInfo entityIDParam = new SL.WCFCallParameterInfo("entityID", typeof(string), entityID);
                wcfCallParameters.Add(entityIDParam);
                
                // searchActionText is packed whole as one string-array entry. Entry order follows
                // the method signature, from userContext first to searchType last.
                SL.WCFCallParameterInfo searchActionTextParam = new SL.WCFCallParameterInfo("searchActionText", typeof(string[]), searchActionText);
                wcfCallParameters.Add(searchActionTextParam);
                
                // The enum value is boxed into the entry together with its enum type.
                SL.WCFCallParameterInfo searchTypeParam = new SL.WCFCallParameterInfo("searchType", typeof(TorveNor.ServiceLayer.Actions.ActionSearchType), searchType);
                wcfCallParameters.Add(searchTypeParam);
                
                // The list only serves as a builder; the helper receives an array of the six
                // entries in the order they were added.
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                // The helper's object result is cast to the action array. A null result passes
                // through as null, and an object of another type throws InvalidCastException,
                // which the catch block logs and rethrows.
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                // Logs the exception with the method tag, then rethrows it with a bare throw,
                // which keeps the original stack trace. Callers see the same exception the helper
                // raised.
                this.log.Error(e, "[CLIENT] [SearchForActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                // Runs on success and failure alike. The duration is rounded to two decimals, so
                // 1.2345 seconds is logged as "1.23s" and 0.004 seconds as "0s".
                this.log.Debug("[CLIENT] [SearchForActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                // Closes the profiler entry opened at the top, after the end log line has been
                // written.
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Forwards the user context, action types, entity type name and entity ID to the remote
        /// GetDescriptionAndActionsForAnyEntity operation, and returns one
        /// EntityDescriptionAndActions object rather than an array. Its four parameters match the
        /// first four of SearchForActionsForAnyEntity in name, type and order, without the search
        /// text and search mode.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions GetDescriptionAndActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string typeName, string entityID) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetDescriptionAndActionsForAnyEntity");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                // The profiler name above and this MethodName both spell the operation name as
                // separate literals, so renaming the operation means changing both.
                wcfCallInfo.MethodName = "GetDescriptionAndActionsForAnyEntity";
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo actionTypesParam = new SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                wcfCallParameters.Add(actionTypesParam);
                
                SL.WCFCallParameterInfo typeNameParam = new SL.WCFCallParameterInfo("typeName", typeof(string), typeName);
                wcfCallParameters.Add(typeNameParam);
                
                SL.WCFCallParameterInfo entityIDParam = new SL.WCFCallParameterInfo("entityID", typeof(string), entityID);
                wcfCallParameters.Add(entityIDParam);
                
                // Four entries go out, in the order userContext, actionTypes, typeName, entityID.
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                // The cast is to a single object type; a null result passes through as null.
                return (TorveNor.ServiceLayer.Services.Folder.EntityDescriptionAndActions)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [GetDescriptionAndActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetDescriptionAndActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Forwards a user context and a folder ID to the remote GetFolderUrl operation and returns
        /// the string it yields. folderId is not checked, so a null or empty ID is sent to the
        /// remote side unchanged.
        /// </summary>
        public virtual string GetFolderUrl(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFolderUrl");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [GetFolderUrl] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetFolderUrl";
                wcfCallInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo folderIdParam = new SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                wcfCallParameters.Add(folderIdParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                // The string cast accepts a null result, so callers may receive null as well as an
                // empty string.
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [GetFolderUrl] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFolderUrl] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Forwards an entity ID and entity type name, together with the user context, to the
        /// remote GetHistoryFolderId operation and returns the string result. HasHistoryFolder and
        /// CreateDefaultHistoryFolder take the same three parameters in the same order.
        /// </summary>
        public virtual string GetHistoryFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetHistoryFolderId");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [GetHistoryFolderId] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetHistoryFolderId";
                wcfCallInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                // Here the parameter is spelled entityId, with a lower-case d, unlike entityID in
                // the entity-action methods. Each name string follows its own signature exactly as
                // written.
                SL.WCFCallParameterInfo entityIdParam = new SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
                wcfCallParameters.Add(entityIdParam);
                
                // entityTypeName comes after entityId here, which reverses the
                // typeName-then-entityID order of the action methods. Both are strings, so
                // arguments passed in the wrong order compile without warning.
                SL.WCFCallParameterInfo entityTypeNameParam = new SL.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                wcfCallParameters.Add(entityTypeNameParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [GetHistoryFolderId] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetHistoryFolderId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Asks the remote HasHistoryFolder operation about the given entity ID and type name, and
        /// returns its answer as a bool.
        /// </summary>
        public virtual bool HasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "HasHistoryFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [HasHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "HasHistoryFolder";
                // ReturnType is the value type bool, so the helper's result comes back boxed and
                // is unboxed by the cast at the return.
                wcfCallInfo.ReturnType = typeof(bool);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo entityIdParam = new SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
                wcfCallParameters.Add(entityIdParam);
                
                SL.WCFCallParameterInfo entityTypeNameParam = new SL.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                wcfCallParameters.Add(entityTypeNameParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                // Unboxing needs a boxed bool: a null result throws NullReferenceException and any
                // other boxed type throws InvalidCastException. The catch block logs and rethrows
                // both, so unlike the string methods this one cannot return an empty answer.
                return (bool)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [HasHistoryFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [HasHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Forwards an entity ID, an entity type name and a folder behavior type name to the remote
        /// CreateHistoryFolder operation and returns its string result. The behavior type is sent
        /// as a plain string, not a type object, so its spelling is not checked on this side.
        /// </summary>
        public virtual string CreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateHistoryFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [CreateHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "CreateHistoryFolder";
                wcfCallInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo entityIdParam = new SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
                wcfCallParameters.Add(entityIdParam);
                
                SL.WCFCallParameterInfo entityTypeNameParam = new SL.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                wcfCallParameters.Add(entityTypeNameParam);
                
                // folderBehaviorType is added last, after the three parameters this method shares
                // with CreateDefaultHistoryFolder.
                SL.WCFCallParameterInfo folderBehaviorTypeParam = new SL.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
                wcfCallParameters.Add(folderBehaviorTypeParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [CreateHistoryFolder] error calling");
                throw;
            }
            finally
            {
                // The END line is written even when the remote call fails, so a failure produces
                // an error line followed by an END line with its duration.
                this.log.Debug("[CLIENT] [CreateHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Sends the same three parameters as GetHistoryFolderId to the remote
        /// CreateDefaultHistoryFolder operation. It differs from CreateHistoryFolder only by
        /// leaving out the behavior type, and this client does not supply one on its own.
        /// </summary>
        public virtual string CreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateDefaultHistoryFolder");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [CreateDefaultHistoryFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "CreateDefaultHistoryFolder";
                wcfCallInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo entityIdParam = new SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
                wcfCallParameters.Add(entityIdParam);
                
                SL.WCFCallParameterInfo entityTypeNameParam = new SL.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                wcfCallParameters.Add(entityTypeNameParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [CreateDefaultHistoryFolder] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [CreateDefaultHistoryFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Forwards an entity ID, a caller-chosen history folder ID, the entity type name and a
        /// behavior type to the remote CreateHistoryFolderWithId operation, and returns its string
        /// result. historyFolderId sits second, between entityId and entityTypeName, so the order
        /// differs from CreateHistoryFolder. All four are strings, so a call written in the other
        /// method's order still compiles and sends values under the wrong names.
        /// </summary>
        public virtual string CreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateHistoryFolderWithId");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [CreateHistoryFolderWithId] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "CreateHistoryFolderWithId";
                wcfCallInfo.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo entityIdParam = new SL.WCFCallParameterInfo("entityId", typeof(string), entityId);
                wcfCallParameters.Add(entityIdParam);
                
                // The entries mirror the signature, so historyFolderId is packed second of the
                // four string entries.
                SL.WCFCallParameterInfo historyFolderIdParam = new SL.WCFCallParameterInfo("historyFolderId", typeof(string), historyFolderId);
                wcfCallParameters.Add(historyFolderIdParam);
                
                SL.WCFCallParameterInfo entityTypeNameParam = new SL.WCFCallParameterInfo("entityTypeName", typeof(string), entityTypeName);
                wcfCallParameters.Add(entityTypeNameParam);
                
                SL.WCFCallParameterInfo folderBehaviorTypeParam = new SL.WCFCallParameterInfo("folderBehaviorType", typeof(string), folderBehaviorType);
                wcfCallParameters.Add(folderBehaviorTypeParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                return (string)TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [CreateHistoryFolderWithId] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [CreateHistoryFolderWithId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Forwards a parent folder ID and a behavior type name to the remote
        /// GetFoldersByBehaviorType operation and returns the folder array. Here the parameter is
        /// named folderBehaviorTypeName, not folderBehaviorType as in the create methods, and that
        /// spelling is what goes into the entry name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetFoldersByBehaviorType");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [GetFoldersByBehaviorType] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetFoldersByBehaviorType";
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo parentFolderIdParam = new SL.WCFCallParameterInfo("parentFolderId", typeof(string), parentFolderId);
                wcfCallParameters.Add(parentFolderIdParam);
                
                SL.WCFCallParameterInfo folderBehaviorTypeNameParam = new SL.WCFCallParameterInfo("folderBehaviorTypeName", typeof(string), folderBehaviorTypeName);
                wcfCallParameters.Add(folderBehaviorTypeNameParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                // The cast is to the folder array; a null result passes through unchanged, so
                // callers have to tell null apart from an empty array.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [GetFoldersByBehaviorType] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetFoldersByBehaviorType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
        
        /// <summary>
        /// Sends only the user context and the requested action types to the remote
        /// GetCreateRootFolderActions operation and returns the action array. Unlike
        /// SearchForActionsForAnyEntity, no entity type, ID or search terms are given.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes) 
        {
            string callId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetCreateRootFolderActions");
            
            System.ServiceModel.Channels.Binding binding;
            if (this.Binding == null) binding = TorveNor.SL.ServiceClientFactory.Binding; else binding = this.Binding;
            
            string url;
            if (this.Url == null) url = TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService"; else url = this.Url;
            
            IContractService proxy = new ContractServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            DateTime timeCalled = TorveNor.Utilities.DateUtilities.Now();			
            try
            {
                this.log.Debug("[CLIENT] [GetCreateRootFolderActions] calling");
                TorveNor.ClientsProfiler.CallingApi(callId);
                
                SL.WCFCallInfo wcfCallInfo = new SL.WCFCallInfo();
                wcfCallInfo.ServiceUrl = url;
                wcfCallInfo.MethodName = "GetCreateRootFolderActions";
                wcfCallInfo.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> wcfCallParameters = new List<SL.WCFCallParameterInfo>();
                
                SL.WCFCallParameterInfo userContextParam = new SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                wcfCallParameters.Add(userContextParam);
                
                SL.WCFCallParameterInfo actionTypesParam = new SL.WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
                wcfCallParameters.Add(actionTypesParam);
                
                wcfCallInfo.ParameterInfos = wcfCallParameters.ToArray();
                // This is the same cast as in the action search: a null result passes through, and
                // any other type throws InvalidCastException, which the catch block logs and
                // rethrows.
                return (TorveNor.ServiceLayer.Actions.BaseActionType[])TorveNor.SL.WCFCallHelper.MakeWCFCall(wcfCallInfo);            
            }
            catch (Exception e)
            {
                this.log.Error(e, "[CLIENT] [GetCreateRootFolderActions] error calling");
                throw;
            }
            finally
            {
                this.log.Debug("[CLIENT] [GetCreateRootFolderActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - timeCalled).TotalSeconds, 2) + "s");
                // Done is the last statement in every method, so each profiler entry is closed
                // only after its timing line has been written.
                TorveNor.ClientsProfiler.Done(callId);
            }
        }
    }
}
