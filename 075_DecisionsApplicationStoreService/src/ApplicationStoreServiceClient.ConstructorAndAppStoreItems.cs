/*
 * Client-side wrappers for the application store's remote operations. Each public method follows
 * the same sequence. It opens a profiler entry and picks a binding and endpoint URL, falling back
 * to factory defaults when the instance's Binding or Url is null. It then describes the call (URL,
 * operation name, return type, named parameters) and passes that description to a shared helper,
 * which performs the remote call. Timing and error logging wrap each call, and the profiler entry
 * is closed in a finally block whether the call succeeds or throws.
 */
namespace Decisions.ApplicationStore.Service.AppStore 
{
    public partial class ApplicationStoreServiceClient
    {
        
        /// <summary>
        /// Does no setup of its own, so Binding and Url are read fresh on every call; changing
        /// either between calls affects the next call only.
        /// </summary>
        public ApplicationStoreServiceClient()
        {
        }

        /// <summary>
        /// One logger shared by all six methods; its messages carry a "[CLIENT] [MethodName]"
        /// prefix so start, end and error lines of one call can be matched.
        /// </summary>
        private TorveNor.Log log = new TorveNor.Log("ApplicationStoreServiceClient");

        /// <summary>
        /// Retrieves the data for applications, including icons, from the application store
        /// </summary>
        /// <returns>ApplicationStoreDataResult[]</returns>
        public virtual ApplicationStoreDataResult[] GetAllApplicationStoreItemsWithIcons(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // The id returned here pairs this call's CallingApi and Done notifications; the
            // interface and operation names given here label the profiler entry.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllApplicationStoreItemsWithIcons");
            System.ServiceModel.Channels.Binding tmpBinding;
            // A null Binding falls back to the factory's shared binding, so a client created with
            // the empty constructor still works without configuration.
            if (Binding == null)
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
                tmpBinding = Binding;

			string tmpUrl;
			// With no explicit Url, the service name is appended directly to the factory base URL
			// with no separator added, so BaseUrl must already end with one for the path to be
			// well formed.
			if (Url == null)
				tmpUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				tmpUrl = Url;

            IApplicationStoreService serviceClient = new ApplicationStoreServiceWCFClient(tmpBinding, new System.ServiceModel.EndpointAddress(tmpUrl));

			// Captured before the try so the finally block can measure elapsed time even when the
			// call throws.
			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetAllApplicationStoreItemsWithIcons] calling");

                // Marks the start of the actual call, separate from creation at the top, so the
                // profiler can tell set-up time from call time.
                TorveNor.ClientsProfiler.CallingApi(apiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = tmpUrl;
				// The operation name is a plain string, so renaming this method does not change
				// which remote operation is invoked.
				callInfo.MethodName = "GetAllApplicationStoreItemsWithIcons";
                // Set to the same array type that the result is cast to below; the two must stay
                // in step.
                callInfo.ReturnType = typeof(ApplicationStoreDataResult[]);

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                
            
                // Each parameter is described by name, declared type and value; userContext is
                // always the first entry, and the others follow in the method's signature order.
                TorveNor.SL.WCFCallParameterInfo userContextCallParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextCallParameter);

                callInfo.ParameterInfos = callParameters.ToArray();


				// MakeWCFCall returns object, so the cast can throw InvalidCastException if the
				// reply is of another type; that exception is logged and rethrown like any other.
				// A null reply passes the cast and is returned as null.
				ApplicationStoreDataResult[] result = (ApplicationStoreDataResult[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return result;
				
            }
            catch (System.Exception e)
            {
                // Logs with the exception and then uses a bare throw, which rethrows the same
                // exception with its stack trace intact; callers see the original failure, not a
                // wrapper.
                log.Error(e, "[CLIENT] [GetAllApplicationStoreItemsWithIcons] error calling");
                throw;
            } finally {
                // Elapsed seconds are rounded to two places, so a call taking 1.2345 seconds logs
                // as "1.23s".
                log.Debug("[CLIENT] [GetAllApplicationStoreItemsWithIcons] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");

                // Closing the profiler entry in finally keeps CreateApiCall and Done paired on
                // both the success and the failure path.
                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Retrieves all documents associated with each Asset within the currently-targeted application folder.
        /// </summary>
        /// <returns>ApplicationStoreDocumentData[]</returns>
        public virtual ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Same pattern as above, with a second parameter identifying the folder whose assets'
            // documents are fetched.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllDocumentsByApplicationFolderId");
            System.ServiceModel.Channels.Binding tmpBinding;
            if (Binding == null)
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
                tmpBinding = Binding;

			string tmpUrl;
			if (Url == null)
				tmpUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				tmpUrl = Url;

            IApplicationStoreService serviceClient = new ApplicationStoreServiceWCFClient(tmpBinding, new System.ServiceModel.EndpointAddress(tmpUrl));

			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetAllDocumentsByApplicationFolderId] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = tmpUrl;
				callInfo.MethodName = "GetAllDocumentsByApplicationFolderId";
                callInfo.ReturnType = typeof(ApplicationStoreDocumentData[]);

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                
            
                TorveNor.SL.WCFCallParameterInfo userContextCallParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextCallParameter);

                // folderId is forwarded as given, null or empty included; any check on it happens
                // beyond this client.
                TorveNor.SL.WCFCallParameterInfo folderIdCallParameter = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                callParameters.Add(folderIdCallParameter);

                callInfo.ParameterInfos = callParameters.ToArray();


				// The reply is cast to the document data array type named in ReturnType above.
				ApplicationStoreDocumentData[] result = (ApplicationStoreDocumentData[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return result;
				
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllDocumentsByApplicationFolderId] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetAllDocumentsByApplicationFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");

                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Retrieves all articles associated with each asset within the currently-targeted application folder.
        /// </summary>
        /// <returns>TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[]</returns>
        public virtual TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId)
        {
            // Same pattern; the result type comes from the knowledge base service layer and not
            // from this namespace.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllArticlesByApplicationFolderId");
            System.ServiceModel.Channels.Binding tmpBinding;
            if (Binding == null)
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
                tmpBinding = Binding;

			string tmpUrl;
			if (Url == null)
				tmpUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				tmpUrl = Url;

            IApplicationStoreService serviceClient = new ApplicationStoreServiceWCFClient(tmpBinding, new System.ServiceModel.EndpointAddress(tmpUrl));

			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetAllArticlesByApplicationFolderId] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = tmpUrl;
				callInfo.MethodName = "GetAllArticlesByApplicationFolderId";
                // The fully qualified knowledge base result type must match the cast on the result
                // below, or the cast fails at run time.
                callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[]);

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                
            
                TorveNor.SL.WCFCallParameterInfo userContextCallParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextCallParameter);

                // folderId is passed through unchanged, exactly as in the documents method.
                TorveNor.SL.WCFCallParameterInfo folderIdCallParameter = new TorveNor.SL.WCFCallParameterInfo("folderId", typeof(string), folderId);
                callParameters.Add(folderIdCallParameter);

                callInfo.ParameterInfos = callParameters.ToArray();


				TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[] result = (TorveNor.ServiceLayer.Services.KnowledgeBase.KnowledgeBaseResult[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return result;
				
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetAllArticlesByApplicationFolderId] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetAllArticlesByApplicationFolderId] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");

                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Sends the email requesting a demo.
        /// </summary>
        public virtual void SendRequestDemoEmail(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string fromAddress, string applicationName, string comments)
        {
            // A void operation: the same bookkeeping runs, but nothing is returned to the caller.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SendRequestDemoEmail");
            System.ServiceModel.Channels.Binding tmpBinding;
            if (Binding == null)
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
                tmpBinding = Binding;

			string tmpUrl;
			if (Url == null)
				tmpUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				tmpUrl = Url;

            IApplicationStoreService serviceClient = new ApplicationStoreServiceWCFClient(tmpBinding, new System.ServiceModel.EndpointAddress(tmpUrl));

			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [SendRequestDemoEmail] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = tmpUrl;
				// No ReturnType is set here, unlike the methods that return a value, since the
				// operation's result is not read.
				callInfo.MethodName = "SendRequestDemoEmail";

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                
            
                TorveNor.SL.WCFCallParameterInfo userContextCallParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextCallParameter);

                // fromAddress, applicationName and comments are sent as three separate string
                // parameters, in signature order, with no formatting or checks here.
                TorveNor.SL.WCFCallParameterInfo fromAddressCallParameter = new TorveNor.SL.WCFCallParameterInfo("fromAddress", typeof(string), fromAddress);
                callParameters.Add(fromAddressCallParameter);

                TorveNor.SL.WCFCallParameterInfo applicationNameCallParameter = new TorveNor.SL.WCFCallParameterInfo("applicationName", typeof(string), applicationName);
                callParameters.Add(applicationNameCallParameter);

                TorveNor.SL.WCFCallParameterInfo commentsCallParameter = new TorveNor.SL.WCFCallParameterInfo("comments", typeof(string), comments);
                callParameters.Add(commentsCallParameter);

                callInfo.ParameterInfos = callParameters.ToArray();


				// The helper's return value is ignored; success is signalled only by the absence
				// of an exception.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
				
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [SendRequestDemoEmail] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [SendRequestDemoEmail] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");

                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Gets the sales group emails.
        /// </summary>
        /// <returns>string[]</returns>
        public virtual string[] GetSalesGroupEmails(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            // Takes only the user context, like the first method, and returns the list of
            // addresses as a string array.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetSalesGroupEmails");
            System.ServiceModel.Channels.Binding tmpBinding;
            if (Binding == null)
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
                tmpBinding = Binding;

			string tmpUrl;
			if (Url == null)
				tmpUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				tmpUrl = Url;

            IApplicationStoreService serviceClient = new ApplicationStoreServiceWCFClient(tmpBinding, new System.ServiceModel.EndpointAddress(tmpUrl));

			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [GetSalesGroupEmails] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = tmpUrl;
				callInfo.MethodName = "GetSalesGroupEmails";
                // A string array reply; a null reply is returned to the caller as null.
                callInfo.ReturnType = typeof(string[]);

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                
            
                TorveNor.SL.WCFCallParameterInfo userContextCallParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextCallParameter);

                callInfo.ParameterInfos = callParameters.ToArray();


				// The cast to string[] is the only conversion applied to the reply; no filtering
				// or de-duplication of addresses happens here.
				string[] result = (string[])TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return result;
				
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [GetSalesGroupEmails] error calling");
                throw;
            } finally {
                log.Debug("[CLIENT] [GetSalesGroupEmails] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");

                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }

        /// <summary>
        /// Deletes the given hosting module.
        /// </summary>
        public virtual void DeleteHostingModule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string moduleId)
        {
            // A void operation with one identifier parameter after the user context.
            string apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteHostingModule");
            System.ServiceModel.Channels.Binding tmpBinding;
            if (Binding == null)
                tmpBinding = TorveNor.SL.ServiceClientFactory.Binding;
			else
                tmpBinding = Binding;

			string tmpUrl;
			if (Url == null)
				tmpUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "ApplicationStoreService";
			else
				tmpUrl = Url;

            IApplicationStoreService serviceClient = new ApplicationStoreServiceWCFClient(tmpBinding, new System.ServiceModel.EndpointAddress(tmpUrl));

			System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();

            try
            {
                log.Debug("[CLIENT] [DeleteHostingModule] calling");

                TorveNor.ClientsProfiler.CallingApi(apiCallId);

				TorveNor.SL.WCFCallInfo callInfo = new TorveNor.SL.WCFCallInfo();
				callInfo.ServiceUrl = tmpUrl;
				// As with the demo email method, no ReturnType is set because the result is
				// discarded.
				callInfo.MethodName = "DeleteHostingModule";

                System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo> callParameters = new System.Collections.Generic.List<TorveNor.SL.WCFCallParameterInfo>();
                
            
                TorveNor.SL.WCFCallParameterInfo userContextCallParameter = new TorveNor.SL.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                callParameters.Add(userContextCallParameter);

                // moduleId is forwarded unchanged; whether a missing or unknown id is an error is
                // decided by the remote operation, and any such error surfaces as an exception.
                TorveNor.SL.WCFCallParameterInfo moduleIdCallParameter = new TorveNor.SL.WCFCallParameterInfo("moduleId", typeof(string), moduleId);
                callParameters.Add(moduleIdCallParameter);

                callInfo.ParameterInfos = callParameters.ToArray();


				// Completion without an exception is the only sign the deletion call returned;
				// nothing further is checked here.
				TorveNor.SL.WCFCallHelper.MakeWCFCall(callInfo);
				return;
				
            }
            catch (System.Exception e)
            {
                log.Error(e, "[CLIENT] [DeleteHostingModule] error calling");
                throw;
            } finally {
                // The end log line is written even on failure, so every error line is followed by
                // an END line with the elapsed time.
                log.Debug("[CLIENT] [DeleteHostingModule] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");

                TorveNor.ClientsProfiler.Done(apiCallId);
            }
        }
    }
}
