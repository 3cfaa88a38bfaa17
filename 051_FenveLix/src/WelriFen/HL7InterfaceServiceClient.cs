using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using WelriFen;
using TorveNor.Net;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen
{
    public partial class HL7InterfaceServiceClient
    {
        /// <summary>
        /// This is the endpoint address; null means each call builds one from the factory base URL.
        /// It is read at the start of every call, so a change takes effect on the next call without
        /// creating a new client.
        /// </summary>
        private string url;
        /// <summary>
        /// Gets or sets the URL to this service
        /// </summary>
        /// <seealso cref="System.ServiceModel.Channels.Binding"/>
        public virtual string Url { get { return url; } set { url = value; } }
        /// <summary>
        /// This is an optional binding for this client. It is read fresh on every call, and when it
        /// is null the binding from TorveNor.ServiceClientFactory is used.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Gets or sets the binding used to call the service.
        /// </summary>
        /// <seealso cref="System.ServiceModel.Channels.Binding"/>
        /// <seealso cref="TorveNor.ServiceClientFactory"/>
        public virtual System.ServiceModel.Channels.Binding Binding { get { return binding; } set { binding = value; } }

        /// <summary>
        /// Every operation below follows the same steps. It registers the call with the profiler
        /// and resolves the endpoint. It then starts a timer and builds a WCFCallInfo naming the
        /// remote method, the return type and the parameters. After the call, any failure is logged
        /// and rethrown, and the elapsed time is always logged and the profiler entry closed. New
        /// operations should keep these steps so that profiler entries stay paired.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext (string userId, string password)
        {
            // The ID must exist before the try, because the finally block passes it to Done on
            // every path. The profiler groups calls by contract name and method, while the URL
            // uses the service name without the interface prefix.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSessionUserContext");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            // Only a null Url falls back to the default. The base URL is joined to the service
            // name with no separator added, so the base must already end in one. For example, a
            // base ending in "Services/" resolves to "Services/HL7InterfaceService".
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            // The start time is taken before the request is assembled. The logged duration
            // therefore covers parameter building, the remote call and any error logging, not
            // network time alone.
            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetSessionUserContext] calling");
                // This marks the profiler entry as in flight. It sits inside the try, so if it
                // throws, the finally block still calls Done.
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetSessionUserContext";
                // Keep this type in step with the cast in the return statement. In every operation
                // here the two name the same type.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.SessionUserContext);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                // Parameters are added in the order of this method's signature and under the same
                // names. Each entry carries its declared type as well as its value, so a null
                // argument still has a type.
                WCFCallParameterInfo userIdParam = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameters.Add(userIdParam);

                WCFCallParameterInfo passwordParam = new WCFCallParameterInfo("password", typeof(string), password);
                parameters.Add(passwordParam);

                // The list is copied into an array here. Anything added to the list after this
                // line would not reach the call.
                callInfo.ParameterInfos = parameters.ToArray();
                // A null reply passes through this reference cast as null. A reply of another type
                // throws InvalidCastException, which the catch block logs and rethrows.
                return (TorveNor.ServiceLayer.Utilities.SessionUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                // The log line names only the operation, and the exception object carries the
                // detail. None of these log lines write argument values, the password included.
                log.Error(e, "[CLIENT] [GetSessionUserContext] error calling");
				// A bare throw keeps the original exception type and stack trace. Callers can
				// therefore still catch the TimeoutException and FaultException cases listed on
				// the operations below.
				throw;
            }
			finally
            {
                // This runs on success and on failure, after the return value is computed or after
                // the catch rethrows. Seconds are rounded to two places and formatted with the
                // current culture, so an elapsed time of 1.23456 s logs as "1.23s".
                log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // This closes the profiler entry opened by CreateApiCall. It is reached whether
                // the remote call returned or threw.
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// This sends the same request as GetSessionUserContext with the same two arguments. Only
		/// the remote method name and the expected context type differ.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext (string userId, string password)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetPasswordUserContext");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetPasswordUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetPasswordUserContext";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userIdParam = new WCFCallParameterInfo("userId", typeof(string), userId);
                parameters.Add(userIdParam);

                WCFCallParameterInfo passwordParam = new WCFCallParameterInfo("password", typeof(string), password);
                parameters.Add(passwordParam);

                callInfo.ParameterInfos = parameters.ToArray();
                return (TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// This operation takes no arguments and sends an empty parameter array. No user context or
		/// credentials travel with this request.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext ()
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGuestUserContext");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetGuestUserContext] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetGuestUserContext";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Utilities.GuestUserContext);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                // The list is empty here, so ParameterInfos becomes a zero-length array, not null.
                callInfo.ParameterInfos = parameters.ToArray();
                return (TorveNor.ServiceLayer.Utilities.GuestUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the Exists method on the target WCF Service.
		/// </summary>
		/// <returns>[Boolean] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="id">[String] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual bool Exists (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "Exists");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Exists] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "Exists";
                callInfo.ReturnType = typeof(System.Boolean);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);

                callInfo.ParameterInfos = parameters.ToArray();
                // System.Boolean is a value type, so this cast is an unboxing conversion. A null
                // reply throws NullReferenceException instead of returning false, and that
                // exception passes through the catch block like any other failure.
                return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [Exists] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the GetByFolderID method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="folderID">[String] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetByFolderID");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByFolderID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetByFolderID";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo folderIDParam = new WCFCallParameterInfo("folderID", typeof(System.String), folderID);
                parameters.Add(folderIDParam);

                callInfo.ParameterInfos = parameters.ToArray();
                // The reply is returned exactly as received. An empty array or a null reply
                // reaches the caller unchanged, so callers see both cases.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetByFolderID] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the GetByIDs method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="ids">[] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByIDs (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String[] ids)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetByIDs");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByIDs] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetByIDs";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                // The whole ids array travels as one parameter typed String[]. A null or empty
                // array is not checked here and is sent with its declared type.
                WCFCallParameterInfo idsParam = new WCFCallParameterInfo("ids", typeof(System.String[]), ids);
                parameters.Add(idsParam);

                callInfo.ParameterInfos = parameters.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetByIDs] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetByIDs] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the GetByID method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="id">[String] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetByID");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetByID] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetByID";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);

                callInfo.ParameterInfos = parameters.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetByID] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the GetAll method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Only the user context is sent, with no filter. The reply is whatever the server
            // returns for that context.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAll");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetAll] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetAll";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                callInfo.ParameterInfos = parameters.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetAll] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the Save method on the target WCF Service.
		/// </summary>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="entity">[Folder] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual void Save (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder entity)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "Save");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Save] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "Save";
                // Unlike the operations that return a value, Save sets no ReturnType.
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo entityParam = new WCFCallParameterInfo("entity", typeof(TorveNor.ServiceLayer.Services.Folder.Folder), entity);
                parameters.Add(entityParam);

                callInfo.ParameterInfos = parameters.ToArray();
                // Whatever the helper returns is discarded. The caller learns that the save failed
                // only through a thrown exception.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [Save] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the Delete method on the target WCF Service.
		/// </summary>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="id">[String] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual void Delete (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "Delete");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Delete] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "Delete";
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo idParam = new WCFCallParameterInfo("id", typeof(System.String), id);
                parameters.Add(idParam);

                callInfo.ParameterInfos = parameters.ToArray();
                // As in Save, any reply is dropped. Failure reaches the caller only as a thrown
                // exception.
                TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
                return;
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [Delete] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the Search method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="searchFor">[String] [Required]</param>
		/// <param name="matchType">[QueryMatchType] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)
        {
            // searchFor is sent exactly as given. How it is compared is governed by matchType.
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "Search");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [Search] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "Search";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo searchForParam = new WCFCallParameterInfo("searchFor", typeof(System.String), searchFor);
                parameters.Add(searchForParam);

                // matchType is an enum value, so it is boxed into the parameter entry together
                // with its declared type.
                WCFCallParameterInfo matchTypeParam = new WCFCallParameterInfo("matchType", typeof(TorveNor.Data.ORMapper.QueryMatchType), matchType);
                parameters.Add(matchTypeParam);

                callInfo.ParameterInfos = parameters.ToArray();
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [Search] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the SaveList method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="entities">[Folder[]] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SaveList (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.Folder[] entities)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SaveList");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [SaveList] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "SaveList";
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                // The array is passed as a single parameter. Its elements are not checked or
                // altered on this side, and null entries are sent along with the rest.
                WCFCallParameterInfo entitiesParam = new WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.Folder[]), entities);
                parameters.Add(entitiesParam);

                callInfo.ParameterInfos = parameters.ToArray();
                // Callers receive whatever array the server returns. Nothing here copies the reply
                // back into the entities argument, so callers should read this result.
                return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [SaveList] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [SaveList] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
		/// <summary>
		/// Calls the GetTypeEntities method on the target WCF Service.
		/// </summary>
		/// <returns>[] [Required]</returns>
		/// <param name="userContext">[AbstractUserContext] [Required]</param>
		/// <param name="typeName">[String] [Required]</param>
		/// <exception cref="System.TimeoutException">The time allotted for this operationexpired.-or-A transmission-level communication failure occurred.</exception>
		/// <exception cref="System.ServiceModel.FaultException">An Exception occurred on the server while executing the request; do not retry.</exception>
		/// <exception cref="System.ServiceModel.CommunicationObjectAbortedException">Communication on the channel was aborted.</exception>
		/// <exception cref="System.ServiceModel.FaultException`1">A Exception occurred on the server while executing the request; do not retry.</exception>
		public virtual object[] GetTypeEntities (TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName)
        {
            string apiCallID = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetTypeEntities");
            System.ServiceModel.Channels.Binding currentBinding = Binding != null ? Binding : TorveNor.ServiceClientFactory.Binding;
            string currentUrl = Url != null ? Url : TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService";

            DateTime start = DateUtilities.Now();
            try
            {
                log.Debug("[CLIENT] [GetTypeEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallID);
                WCFCallInfo callInfo = new WCFCallInfo();
                callInfo.ServiceUrl = currentUrl;
                callInfo.MethodName = "GetTypeEntities";
                // The result is typed as object[], so each element comes back as whatever the
                // service sends for typeName. Callers cast each element themselves.
                callInfo.ReturnType = typeof(System.Object[]);
                List<WCFCallParameterInfo> parameters = new List<WCFCallParameterInfo>();

                WCFCallParameterInfo userContextParam = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                parameters.Add(userContextParam);

                WCFCallParameterInfo typeNameParam = new WCFCallParameterInfo("typeName", typeof(System.String), typeName);
                parameters.Add(typeNameParam);

                callInfo.ParameterInfos = parameters.ToArray();
                return (System.Object[])TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
            }
            catch (Exception e)
            {
                log.Error(e, "[CLIENT] [GetTypeEntities] error calling");
				throw;
            }
			finally
            {
                log.Debug("[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallID);
            }
		}
	}
}
