/*
 * Client-side wrappers that send folder and folder-permission operations to a remote
 * ContractService endpoint through TorveNor.SL.WCFCallHelper, covering sub-folder creation and the
 * add, set, revoke and read of account and group permissions. Every method runs the same sequence.
 * It opens a ClientsProfiler entry, then picks the instance Binding and Url or falls back to the
 * ServiceClientFactory defaults. It describes the call as a WCFCallInfo holding the operation
 * name, return type and ordered parameters, and hands that to MakeWCFCall. It casts the result
 * when one is expected, logs and rethrows failures, and in a finally block logs the elapsed time
 * and closes the profiler entry. The methods share only the Binding, Url and log members and the
 * static ClientsProfiler and ServiceClientFactory, and none depends on another having been called
 * first.
 */
namespace Decisions.ApplicationStore.Service.AppStore {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using TorveNor.SL;
    using TorveNor.SL.Controls;
    using TorveNor.SL.Data;
    using TorveNor.SL.Design;
    using TorveNor.SL.Flow;
    using TorveNor.SL.Security;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.AsyncActivities;
    using TorveNor.ServiceLayer.AsyncActivities.Task;
    using TorveNor.ServiceLayer.Services.Account;
    using TorveNor.ServiceLayer.Services.ActionCategory;
    using TorveNor.ServiceLayer.Services.Connection;
    using TorveNor.ServiceLayer.Services.Content;
    using TorveNor.ServiceLayer.Services.Content.QueryFilterModel;
    using TorveNor.ServiceLayer.Services.Cron;
    using TorveNor.ServiceLayer.Services.CustomData;
    using TorveNor.ServiceLayer.Services.DataStore;
    using TorveNor.ServiceLayer.Services.DataStore.Events;
    using TorveNor.ServiceLayer.Services.Document.Reporting;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.FormType;
    using TorveNor.ServiceLayer.Services.Group;
    using TorveNor.ServiceLayer.Services.Log;
    using TorveNor.ServiceLayer.Services.Mail;
    using TorveNor.ServiceLayer.Services.Membership;
    using TorveNor.ServiceLayer.Services.Notification.Raw;
    using TorveNor.ServiceLayer.Services.ObjectPersistence;
    using TorveNor.ServiceLayer.Services.ObjectPersistence.RDBMS.Legacy;
    using TorveNor.ServiceLayer.Services.Ontology;
    using TorveNor.ServiceLayer.Services.Ontology.ModelStoreCache;
    using TorveNor.ServiceLayer.Services.Organization;
    using TorveNor.TestHelpers.ServiceLayer;
    using TorveNor.ServiceLayer.Reporting;
    using TorveNor.ServiceLayer.Services.FormType.ViewModel;
    using TorveNor.ServiceLayer.Model;
    using TorveNor.ServiceLayer.Services.Form;
    using TorveNor.EmailService.Models;
    using TorveNor.ServiceLayer.Services.Colllaboration;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities.Storage;
    using TorveNor.Utilities;

    public partial class ContractServiceClient {
        
        /// <summary>
        /// Sends the five arguments to the remote CreateSubFolder operation and returns the string
        /// that call produces. The value comes entirely from the remote reply; nothing in this
        /// method keeps or changes local folder state.
        /// </summary>
        public virtual string CreateSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string name, string folderBehaviorType, string parentFolderId) {
            // Opens a profiler entry keyed by interface name plus operation name. The key goes to
            // CallingApi inside the try and to Done in the finally. Because this line and the
            // binding and URL resolution run before the try, an exception thrown here is not
            // logged by the catch, and Done is never called for the key.
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "CreateSubFolder");
            System.ServiceModel.Channels.Binding b;
            // Only a null Binding falls back to the factory default; any non-null instance binding
            // is used as it is. The choice is made again on every call, so assigning Binding
            // affects the next call without rebuilding anything.
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                // Factory-wide default, read at call time rather than cached, so a change to
                // ServiceClientFactory.Binding reaches every later call that has no instance
                // binding.
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            // Only null triggers the fallback, so an empty-string Url is kept and used as the
            // endpoint.
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                // Plain concatenation adds no separator, so whatever BaseUrl ends with is followed
                // directly by the service name; for example, a base ending in "/services/" gives
                // an endpoint ending in "/services/ContractService".
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            // The EndpointAddress constructor parses url as a URI, so an empty or malformed Url
            // throws here. That happens outside the try, before any logging.
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            // Start time for the elapsed-time message in finally; both ends read
            // DateUtilities.Now, so the difference is measured on one clock.
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [CreateSubFolder] calling");
                // Marks the profiled call as in flight. The finally block pairs it with Done on
                // both a normal return and an exception.
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                // Describes the remote call as data: the endpoint, the operation name, the
                // expected return type and an ordered parameter list. MakeWCFCall then carries the
                // call out.
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // The same operation name appears in CreateApiCall, in every log tag and here.
                // Renaming the operation means changing all of these strings together.
                callObject.MethodName = "CreateSubFolder";
                // ReturnType is set only by the value-returning methods, matching the cast applied
                // to the result on the return line.
                callObject.ReturnType = typeof(string);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                // Each entry pairs a parameter name, a declared type and the value boxed to
                // object. The declared AbstractUserContext type is recorded even when userContext
                // is a subclass instance.
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                // Entries follow the signature order: userContext, folderId, name,
                // folderBehaviorType, parentFolderId. Null strings are stored as null references,
                // with no check or substitution here.
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("name", typeof(string), ((object)(name)));
                callInfo.Add(callInfo_Item2);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item3 = new TorveNor.SL.WCFCallParameterInfo("folderBehaviorType", typeof(string), ((object)(folderBehaviorType)));
                callInfo.Add(callInfo_Item3);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item4 = new TorveNor.SL.WCFCallParameterInfo("parentFolderId", typeof(string), ((object)(parentFolderId)));
                callInfo.Add(callInfo_Item4);
                // ToArray copies the list into the fixed array that ParameterInfos holds, so the
                // list plays no further part.
                callObject.ParameterInfos = callInfo.ToArray();
                // MakeWCFCall returns object. The cast passes a null result through as null and
                // throws InvalidCastException if a non-string comes back.
                return ((string)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject)));
            }
            catch (System.Exception e) {
                // Catches failures from the remote call and from the cast alike, and records them
                // under this method's tag before rethrowing.
                log.Error(e, "[CLIENT] [CreateSubFolder] error calling");
                // A bare throw keeps the original exception and its stack trace for the caller.
                // The finally block still runs after it.
                throw;
            }
            finally {
                // Elapsed seconds are rounded to two decimals, so a call taking 1.23456 s logs
                // "1.23s". This runs after a normal return and after a rethrow.
                log.Debug(("[CLIENT] [CreateSubFolder] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                // Closes the profiler entry opened at the top, on every path that reached the try.
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Sends a folder id, an account id and a FolderPermission value to the remote
        /// AddAccountPermission operation. It returns nothing, so success shows only as the absence
        /// of an exception.
        /// </summary>
        public virtual void AddAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            // Profiler key for this operation; as in every method here, it is created before the
            // try, so a failure between here and the try leaves it without a Done call.
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                // Same default endpoint as the other operations, so every method in this class
                // reaches the one ContractService address unless Url is set.
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [AddAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // No ReturnType is set because the result is discarded, unlike CreateSubFolder and
                // the Get methods.
                callObject.MethodName = "AddAccountPermission";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), ((object)(accountId)));
                callInfo.Add(callInfo_Item2);
                // The enum value is boxed and recorded with the FolderPermission type itself, not
                // its underlying integer type.
                TorveNor.SL.WCFCallParameterInfo callInfo_Item3 = new TorveNor.SL.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), ((object)(permissionType)));
                callInfo.Add(callInfo_Item3);
                callObject.ParameterInfos = callInfo.ToArray();
                // Whatever MakeWCFCall returns is ignored; a failure shows only as an exception,
                // which the catch logs and rethrows.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject);
                return;
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [AddAccountPermission] error calling");
                throw;
            }
            finally {
                // Runs on both success and failure, so a failed call still produces an END line
                // with its duration.
                log.Debug(("[CLIENT] [AddAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Same sequence as AddAccountPermission, but the third argument is a group id, sent under
        /// the name groupId with the FolderPermission value fourth.
        /// </summary>
        public virtual void AddGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [AddGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // The operation name and the groupId parameter name are all that tell this call
                // apart from AddAccountPermission on the wire.
                callObject.MethodName = "AddGroupPermission";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                // The group id is passed through unchanged; a null or empty value is sent as it
                // is.
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), ((object)(groupId)));
                callInfo.Add(callInfo_Item2);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item3 = new TorveNor.SL.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), ((object)(permissionType)));
                callInfo.Add(callInfo_Item3);
                callObject.ParameterInfos = callInfo.ToArray();
                // The result is discarded, as in the other void permission methods.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject);
                return;
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [AddGroupPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [AddGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Sends only a folder id and an account id to the remote RevokeAccountPermission
        /// operation; no permission value is part of this call.
        /// </summary>
        public virtual void RevokeAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RevokeAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [RevokeAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // The operation name must stay in step with the CreateApiCall and log strings in
                // this method.
                callObject.MethodName = "RevokeAccountPermission";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), ((object)(accountId)));
                callInfo.Add(callInfo_Item2);
                // The array holds three entries here, against four in the Add and Set variants
                // that also carry permissionType.
                callObject.ParameterInfos = callInfo.ToArray();
                // Returns nothing; callers learn of failure only through the rethrown exception.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject);
                return;
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [RevokeAccountPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [RevokeAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Group counterpart of RevokeAccountPermission: folder id and group id only, with no
        /// permission value and no result.
        /// </summary>
        public virtual void RevokeGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "RevokeGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [RevokeGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // The operation name is the only client-side difference from
                // RevokeAccountPermission apart from the groupId parameter name.
                callObject.MethodName = "RevokeGroupPermission";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), ((object)(groupId)));
                callInfo.Add(callInfo_Item2);
                // Three entries, in the order userContext, folderId, groupId.
                callObject.ParameterInfos = callInfo.ToArray();
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject);
                return;
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [RevokeGroupPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [RevokeGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Builds exactly the same parameter list as AddAccountPermission. On the client side the
        /// two differ only in the operation name, so any difference in effect lies with the remote
        /// operation.
        /// </summary>
        public virtual void SetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [SetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // Changing this string to "AddAccountPermission" would make the call
                // indistinguishable from that method, since every parameter is the same.
                callObject.MethodName = "SetAccountPermission";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), ((object)(accountId)));
                callInfo.Add(callInfo_Item2);
                // permissionType is boxed with its enum type, as in the Add methods.
                TorveNor.SL.WCFCallParameterInfo callInfo_Item3 = new TorveNor.SL.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), ((object)(permissionType)));
                callInfo.Add(callInfo_Item3);
                callObject.ParameterInfos = callInfo.ToArray();
                // The result is discarded; completing without an exception is the only success
                // signal.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject);
                return;
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [SetAccountPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [SetAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Group counterpart of SetAccountPermission: folder id, group id and FolderPermission
        /// value, with no result.
        /// </summary>
        public virtual void SetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId, TorveNor.ServiceLayer.Services.Folder.FolderPermission permissionType) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "SetGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [SetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // Shares its parameter list with AddGroupPermission, so this name alone separates
                // the two calls.
                callObject.MethodName = "SetGroupPermission";
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), ((object)(groupId)));
                callInfo.Add(callInfo_Item2);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item3 = new TorveNor.SL.WCFCallParameterInfo("permissionType", typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission), ((object)(permissionType)));
                callInfo.Add(callInfo_Item3);
                callObject.ParameterInfos = callInfo.ToArray();
                // Failure surfaces only as an exception, which the catch logs and rethrows.
                TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject);
                return;
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [SetGroupPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [SetGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Returns the FolderPermission that the remote GetAccountPermission operation sends back
        /// for the given folder and account. There is no default value when the call fails.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAccountPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                callObject.MethodName = "GetAccountPermission";
                // ReturnType is recorded as the FolderPermission enum type, matching the unboxing
                // cast on the return line.
                callObject.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), ((object)(accountId)));
                callInfo.Add(callInfo_Item2);
                callObject.ParameterInfos = callInfo.ToArray();
                // Unboxing to the enum throws NullReferenceException if the call returns null, and
                // InvalidCastException if it returns a boxed value of an unrelated type.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject)));
            }
            catch (System.Exception e) {
                // Errors from the remote call and from the unboxing both arrive here and are
                // rethrown unchanged.
                log.Error(e, "[CLIENT] [GetAccountPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAccountPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Client-side steps match GetAccountPermission exactly except for the operation name, so
        /// whatever makes the permission effective is decided by the remote operation.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetAccountEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string accountId) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAccountEffectivePermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetAccountEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // This name and the log tags are the only places that separate this call from
                // GetAccountPermission.
                callObject.MethodName = "GetAccountEffectivePermission";
                callObject.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("accountId", typeof(string), ((object)(accountId)));
                callInfo.Add(callInfo_Item2);
                callObject.ParameterInfos = callInfo.ToArray();
                // Same unboxing rules as GetAccountPermission: a null result throws rather than
                // returning a default.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject)));
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [GetAccountEffectivePermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetAccountEffectivePermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Reads the FolderPermission the remote GetGroupPermission operation returns for a folder
        /// and a group id.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupPermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupPermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGroupPermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                callObject.MethodName = "GetGroupPermission";
                // The expected return type is recorded before the parameters are added; its
                // position in the setup does not matter, since MakeWCFCall receives the whole
                // object only on the return line.
                callObject.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), ((object)(groupId)));
                callInfo.Add(callInfo_Item2);
                callObject.ParameterInfos = callInfo.ToArray();
                // The cast is the only conversion applied; no mapping or fallback takes place
                // between the remote reply and the caller.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject)));
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [GetGroupPermission] error calling");
                throw;
            }
            finally {
                log.Debug(("[CLIENT] [GetGroupPermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
        
        /// <summary>
        /// Group counterpart of GetAccountEffectivePermission, with the same client-side steps as
        /// GetGroupPermission apart from the operation name.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderPermission GetGroupEffectivePermission(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string groupId) {
            string methodKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGroupEffectivePermission");
            System.ServiceModel.Channels.Binding b;
            if ((this.Binding != null)) {
                b = this.Binding;
            }
            else {
                b = TorveNor.SL.ServiceClientFactory.Binding;
            }
            string url;
            if ((this.Url != null)) {
                url = this.Url;
            }
            else {
                url = (TorveNor.SL.ServiceClientFactory.BaseUrl + "ContractService");
            }
            Decisions.ApplicationStore.Service.AppStore.IContractService client = new Decisions.ApplicationStore.Service.AppStore.ContractServiceWCFClient(b, new System.ServiceModel.EndpointAddress(url));
            System.DateTime start = TorveNor.Utilities.DateUtilities.Now();
            try {
                log.Debug("[CLIENT] [GetGroupEffectivePermission] calling");
                TorveNor.ClientsProfiler.CallingApi(methodKey);
                TorveNor.SL.WCFCallInfo callObject = new TorveNor.SL.WCFCallInfo();
                callObject.ServiceUrl = url;
                // Must stay in step with the CreateApiCall and log strings in this method so that
                // profiling and logs name the same operation.
                callObject.MethodName = "GetGroupEffectivePermission";
                callObject.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.FolderPermission);
                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callInfo = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                TorveNor.SL.WCFCallParameterInfo callInfo_Item0 = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), ((object)(userContext)));
                callInfo.Add(callInfo_Item0);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item1 = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), ((object)(folderId)));
                callInfo.Add(callInfo_Item1);
                TorveNor.SL.WCFCallParameterInfo callInfo_Item2 = new TorveNor.SL.WCFCallParameterInfo("groupId", typeof(string), ((object)(groupId)));
                callInfo.Add(callInfo_Item2);
                callObject.ParameterInfos = callInfo.ToArray();
                // A null or mismatched result throws here and is then logged by the catch below.
                return ((TorveNor.ServiceLayer.Services.Folder.FolderPermission)(TorveNor.SL.WCFCallHelper.MakeWCFCall(callObject)));
            }
            catch (System.Exception e) {
                log.Error(e, "[CLIENT] [GetGroupEffectivePermission] error calling");
                throw;
            }
            finally {
                // As in every method here, the END line and the profiler Done run once per call
                // that entered the try, whether it returned or threw.
                log.Debug(("[CLIENT] [GetGroupEffectivePermission] [END] : " + (System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s")));
                TorveNor.ClientsProfiler.Done(methodKey);
            }
        }
    }
}
