/*
 * Client-side proxy methods for the application store service. Each public method forwards one
 * remote operation by describing it as a WCFCallInfo and passing it to WCFCallHelper.MakeWCFCall,
 * then casting the untyped result for the caller. Every method runs the same sequence: open a
 * profiler entry, choose a binding and URL (the instance's own values first, ServiceClientFactory
 * defaults otherwise), start a timer, log, mark the profiler entry as running, build one parameter
 * entry per argument in signature order, and make the call. Failures are logged and rethrown
 * unchanged, and once the try block is entered the finally block logs the elapsed seconds and
 * closes the profiler entry.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor.SL;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor;
    using TorveNor.ServiceLayer.Services.Context;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.ActionModels;
    using TorveNor.ServiceLayer.Actions.Common.Models;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Projects;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Services.Law;
    using TorveNor.Data.DataTypes;
    using TorveNor.ServiceLayer.Services.Debug;
    using TorveNor.ServiceLayer.Services.Authorization;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Data.ORMapper;

    public partial class ApplicationStoreServiceClient
    {
        /// <summary>
        /// Asks the service for the folders it reports for the given user context and returns them
        /// as a Folder array. MakeWCFCall's untyped result is cast, so a null reply comes back as
        /// null and a reply of another type throws InvalidCastException, which the catch logs and
        /// rethrows.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The profiler entry is opened first, keyed by the service interface name plus the
            // operation name. The id it returns is the one CallingApi and Done use later, so the
            // same id has to flow through all three calls.
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetMyRecentFolders");

            // A Binding set on this instance wins. Only when it is null does the shared factory
            // binding apply, so setting Binding on one client leaves other clients on the default.
            System.ServiceModel.Channels.Binding usedBinding;
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            // The default URL is plain string concatenation, so ServiceClientFactory.BaseUrl has
            // to end with a separator. A base ending in "/services/" gives
            // "/services/ApplicationStoreService", while one ending in "/services" gives
            // "/servicesApplicationStoreService".
            string usedUrl;
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            // The clock starts before the try, so the duration logged in finally covers building
            // the call description, the remote call itself and any error logging.
            var start = TorveNor.Utilities.DateUtilities.Now();

            // Only code inside this try is covered by the error log and the finally block. An
            // exception thrown earlier, while the binding is resolved or the endpoint address is
            // built, bypasses both the timing log and ClientsProfiler.Done.
            try
            {
                log.Debug("[CLIENT] [GetMyRecentFolders] calling");

                // CallingApi marks the start of the actual request, between CreateApiCall above
                // and Done in the finally block.
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                // The call is described as data rather than made through a typed proxy method. The
                // URL, operation name, expected return type and parameter list all travel together
                // in this one object.
                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "GetMyRecentFolders";
                // ReturnType is filled in only by the methods that return a value; the void
                // operations further down leave it unset.
                wCFCallInfoObject.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);

                // Each entry carries the parameter's name, its declared type and its value.
                // Because the type is given with typeof, an entry still records
                // AbstractUserContext even when userContext is null.
                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                // ToArray preserves the order in which entries were added, which follows the
                // method signature.
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                return (TorveNor.ServiceLayer.Services.Folder.Folder[])WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                // The error is logged with the exception object and rethrown with a bare throw,
                // which keeps the original stack trace. Callers therefore receive the same
                // exception they would have seen without this wrapper.
                log.Error(ex, "[CLIENT] [GetMyRecentFolders] error calling");
                throw;
            }
            finally
            {
                // Runs on success and on failure alike. The elapsed time is rounded to two
                // decimals, so a call taking 1.2367 seconds logs "[END] : 1.24s". The number is
                // formatted with the current culture by the string concatenation.
                log.Debug("[CLIENT] [GetMyRecentFolders] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                // Done closes the profiler entry opened by CreateApiCall, whether the call
                // returned or threw.
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Sends a name, description, parent folder id and an ApplicationStoreData object to the
        /// Create operation and returns the service's string reply. The five arguments are packed
        /// in signature order, with context first.
        /// </summary>
        public virtual System.String Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String name, System.String description, System.String parentFolderID, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData data)
        {
            // The operation name appears as separate literals in the profiler key, MethodName and
            // each log line. Renaming the operation means changing every one of them.
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Create");

            System.ServiceModel.Channels.Binding usedBinding;
            // Same binding choice as in the other methods: the instance value if set, otherwise
            // the factory default.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // Same URL choice. Url, when set, is used exactly as given, with no service name
            // appended.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            // The timing starts here, before the try, as in every method.
            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [Create] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "Create";
                // A null string reply passes through the cast below as null.
                wCFCallInfoObject.ReturnType = typeof(System.String);

                // Strings such as name and description are passed as given, including null;
                // nothing here checks or trims them.
                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("name", typeof(System.String), name);
                __paramInfoList__.Add(info3);
                WCFCallParameterInfo info4 = new WCFCallParameterInfo("description", typeof(System.String), description);
                __paramInfoList__.Add(info4);
                WCFCallParameterInfo info5 = new WCFCallParameterInfo("parentFolderID", typeof(System.String), parentFolderID);
                __paramInfoList__.Add(info5);
                // data is the fifth and last entry, after the three strings.
                WCFCallParameterInfo info6 = new WCFCallParameterInfo("data", typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData), data);
                __paramInfoList__.Add(info6);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // The object from MakeWCFCall is cast to string. A null reply returns null, and a
                // non-string reply throws InvalidCastException.
                return (System.String)WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [Create] error calling");
                // Rethrown unchanged after logging, as in every method here.
                throw;
            }
            finally
            {
                // Logged even when Create threw, because finally runs on both paths.
                log.Debug("[CLIENT] [Create] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Retrieves the ApplicationStoreData stored for one folder entity id. A reply of another
        /// type throws on the cast, and the catch then logs and rethrows it while finally still
        /// records the time.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FetchData");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, identical to the other methods.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, identical to the other methods.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [FetchData] calling");

                // Running mark for the profiler entry created above.
                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "FetchData";
                wCFCallInfoObject.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData);

                // Two entries, context then folderEntityID, in that order.
                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
                __paramInfoList__.Add(info3);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // A null reply is returned as null; callers need to handle an absent result
                // themselves.
                return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData)WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [FetchData] error calling");
                // Rethrown with its original stack trace after logging.
                throw;
            }
            finally
            {
                // Elapsed seconds logged with two decimals, as in the other methods.
                log.Debug("[CLIENT] [FetchData] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Asks the service to delete the folder identified by folderEntityID along with its data.
        /// It returns nothing, so success shows only as the absence of an exception.
        /// </summary>
        public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderWithData");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [DeleteFolderWithData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                // No ReturnType is assigned because this operation returns void.
                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "DeleteFolderWithData";

                // Entries are context then folderEntityID, the same pair FetchData sends.
                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
                __paramInfoList__.Add(info3);

                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // Whatever MakeWCFCall returns is discarded; only an exception reaches the caller.
                WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [DeleteFolderWithData] error calling");
                // After the error log the exception propagates to the caller unchanged.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [DeleteFolderWithData] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                // The profiler entry is closed on both the success and the error path.
                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Sends the folder id together with the ApplicationStoreData to store under it. It is
        /// void, so any failure surfaces only as the exception rethrown from the catch.
        /// </summary>
        public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, System.String folderEntityID, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData data)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SaveFolderWithData");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [SaveFolderWithData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                // MethodName is the only field that tells this description apart from a call to
                // DeleteFolderWithData, apart from the extra data entry.
                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "SaveFolderWithData";

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
                __paramInfoList__.Add(info3);
                // data is the third entry. Its declared type is ApplicationStoreData even when the
                // value is null.
                WCFCallParameterInfo info4 = new WCFCallParameterInfo("data", typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData), data);
                __paramInfoList__.Add(info4);

                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // The result is discarded, as in the other void operations.
                WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [SaveFolderWithData] error calling");
                // Rethrown unchanged.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [SaveFolderWithData] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Creates an application store item from appStoreData alone, without the name, description
        /// and parent folder arguments that Create takes, and returns the service's string reply.
        /// </summary>
        public virtual System.String CreateAppStoreItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData appStoreData)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateAppStoreItem");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [CreateAppStoreItem] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "CreateAppStoreItem";
                // String return type, matching the cast on the return line.
                wCFCallInfoObject.ReturnType = typeof(System.String);

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                // The context is sent under the name "userContext" here, whereas Create, FetchData
                // and the folder methods send theirs as "context". Each name string mirrors the
                // method's own parameter name.
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("appStoreData", typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData), appStoreData);
                __paramInfoList__.Add(info3);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // A null reply becomes a null string for the caller.
                return (System.String)WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [CreateAppStoreItem] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [CreateAppStoreItem] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Returns the array of ApplicationStoreData the service provides for the given context.
        /// The array is cast directly, so an empty reply stays empty and a null reply stays null.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[] GetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllApplicationStoreItems");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetAllApplicationStoreItems] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "GetAllApplicationStoreItems";
                // The expected return type is the array type, not the element type, and the cast
                // below uses the same array type.
                wCFCallInfoObject.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[]);

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                // The sole parameter is named "abstractUserContext", a third variant of the
                // context name, and that name goes into the entry.
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("abstractUserContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), abstractUserContext);
                __paramInfoList__.Add(info2);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // No filtering or copying happens here; the caller receives exactly the cast
                // array.
                return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[])WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetAllApplicationStoreItems] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                // Duration logged even when the call failed.
                log.Debug("[CLIENT] [GetAllApplicationStoreItems] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Looks up one item by applicationId and returns it as ApplicationStoreData. A null reply
        /// comes back as null.
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String applicationId)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetApplicationStoreItemById");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetApplicationStoreItemById] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "GetApplicationStoreItemById";
                wCFCallInfoObject.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData);

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                // The id is sent as the string entry "applicationId", after userContext.
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("applicationId", typeof(System.String), applicationId);
                __paramInfoList__.Add(info3);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // The cast result is returned as is.
                return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData)WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetApplicationStoreItemById] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetApplicationStoreItemById] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Same shape as the lookup by id. The two calls differ only in MethodName and in the
        /// string entry being named "applicationName".
        /// </summary>
        public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String applicationName)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetApplicationStoreItemByName");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetApplicationStoreItemByName] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "GetApplicationStoreItemByName";
                wCFCallInfoObject.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData);

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                // The name is sent as given, with no case or whitespace handling on this side.
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("applicationName", typeof(System.String), applicationName);
                __paramInfoList__.Add(info3);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // A null reply is returned as null, as in the lookup by id.
                return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData)WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetApplicationStoreItemByName] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetApplicationStoreItemByName] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Fetches the icon for applicationId as a FileData object. It differs from the item
        /// lookups only in the operation name and in FileData being the return type.
        /// </summary>
        public virtual TorveNor.Data.DataTypes.FileData GetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String applicationId)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetIconData");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetIconData] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "GetIconData";
                // ReturnType and the cast on the return line both name FileData.
                wCFCallInfoObject.ReturnType = typeof(TorveNor.Data.DataTypes.FileData);

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("applicationId", typeof(System.String), applicationId);
                __paramInfoList__.Add(info3);
                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // A null reply, for example when the service sends no icon, passes through the
                // cast as null.
                return (TorveNor.Data.DataTypes.FileData)WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [GetIconData] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [GetIconData] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Uploads an icon as a TitleDescriptionAndFile for the given id. It is void and packs
        /// three entries in the order userContext, entityId, file. The id here is sent as
        /// "entityId", while GetIconData and DeleteItemIcon send theirs as "applicationId".
        /// </summary>
        public virtual void AddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddIconFile");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [AddIconFile] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                // No ReturnType, because this operation is void.
                wCFCallInfoObject.MethodName = "AddIconFile";

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("entityId", typeof(System.String), entityId);
                __paramInfoList__.Add(info3);
                // The file entry carries TitleDescriptionAndFile as its declared type, so a null
                // file is still typed.
                WCFCallParameterInfo info4 = new WCFCallParameterInfo("file", typeof(TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile), file);
                __paramInfoList__.Add(info4);

                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // The return value is discarded; completion without an exception is the only
                // success signal.
                WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [AddIconFile] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                log.Debug("[CLIENT] [AddIconFile] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

        /// <summary>
        /// Removes the icon of the item named by applicationId. It is void, so it returns normally
        /// only when MakeWCFCall does not throw.
        /// </summary>
        public virtual void DeleteItemIcon(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String applicationId)
        {
            var profileCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteItemIcon");

            System.ServiceModel.Channels.Binding usedBinding;
            // Binding fallback, as above.
            if (Binding == null)
                usedBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                usedBinding = Binding;

            string usedUrl;
            // URL fallback, as above.
            if (Url == null)
                usedUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
            else
                usedUrl = Url;

            var temp = new Decisions.ApplicationStore.Service.AppStore.ApplicationStoreServiceWCFClient(usedBinding, new EndpointAddress(usedUrl));

            var start = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [DeleteItemIcon] calling");

                TorveNor.ClientsProfiler.CallingApi(profileCallId);

                WCFCallInfo wCFCallInfoObject = new WCFCallInfo();
                wCFCallInfoObject.ServiceUrl = usedUrl;
                wCFCallInfoObject.MethodName = "DeleteItemIcon";

                List<WCFCallParameterInfo> __paramInfoList__ = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                __paramInfoList__.Add(info2);
                // The id entry uses the same name, "applicationId", as GetIconData.
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("applicationId", typeof(System.String), applicationId);
                __paramInfoList__.Add(info3);

                wCFCallInfoObject.ParameterInfos = __paramInfoList__.ToArray();

                // The return value is discarded, as in the other void operations.
                WCFCallHelper.MakeWCFCall(wCFCallInfoObject);
            }
            catch (Exception ex)
            {
                log.Error(ex, "[CLIENT] [DeleteItemIcon] error calling");
                // Rethrown unchanged after logging.
                throw;
            }
            finally
            {
                // The final timing log and profiler close run on both paths, as in every method
                // here.
                log.Debug("[CLIENT] [DeleteItemIcon] [END] : " + (Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2)) + "s");

                TorveNor.ClientsProfiler.Done(profileCallId);
            }
        }

    }
}
