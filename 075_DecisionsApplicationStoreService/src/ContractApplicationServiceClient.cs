/*
 * Wraps each operation of a remote contract-application service in a client-side call that
 * resolves an endpoint, describes the call as data and hands it to WCFCallHelper. Every method
 * follows the same sequence. It opens a profiling entry, takes the binding and URL from this
 * instance or falls back to ServiceClientFactory, and fills a WCFCallInfo with the operation name,
 * expected return type and an ordered list of named, typed parameters. It then casts whatever
 * MakeWCFCall returns. Failures are logged and rethrown unchanged, and a finally block logs the
 * elapsed time and closes the profiling entry. The only state shared between calls is the Url and
 * Binding overrides and the logger, and the overrides are read afresh on each call.
 */
namespace Decisions.ApplicationStore.Service.AppStore
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using TorveNor;
    using TorveNor.ServiceLayer.Utilities;
    using AbstractUserContext=TorveNor.ServiceLayer.Utilities.AbstractUserContext;
    using TorveNor.Data.ORMapper;
    using TorveNor.SL;
    using TorveNor.Utilities;

	/// <summary>
	/// The class is not sealed and every public member is virtual, so a subclass can replace a
	/// single operation or the Url and Binding lookup. The methods read the Url and Binding
	/// properties rather than the backing fields, so an overridden property is honored by every
	/// call.
	/// </summary>
	public class ContractApplicationServiceClient
	{
		/// <summary>
		/// One logger per instance under a fixed category name. Each method writes a start entry,
		/// an end entry with its duration and, on failure, an error entry with the exception.
		/// </summary>
		TorveNor.Log log = new TorveNor.Log("ContractApplicationServiceClient");
		/// <summary>
		/// Endpoint override. When it is null, each call builds the address from
		/// ServiceClientFactory.BaseUrl instead.
		/// </summary>
		private string url;
		/// <summary>
		/// Binding override. When it is null, each call uses ServiceClientFactory.Binding, and only
		/// null triggers that fallback.
		/// </summary>
		private Binding binding;

		/// <summary>
		/// Plain accessor with no validation. Any non-null value, including an empty or malformed
		/// one, becomes the endpoint for every following call.
		/// </summary>
		public virtual string Url
		{
			get { return url; }
			set { url = value; }
		}

		/// <summary>
		/// Plain accessor. Setting it back to null restores the factory default on the next call,
		/// because nothing is cached between calls.
		/// </summary>
		public virtual Binding Binding
		{
			get { return binding; }
			set { binding = value; }
		}
		        /// <summary>
		        /// Asks the service for a session context built from a user id and password, which
		        /// are passed through as given, null included, with no check on this side. The
		        /// reply from MakeWCFCall is cast to SessionUserContext. A null reply comes back as
		        /// null, and a reply of another type throws InvalidCastException, which the catch
		        /// logs and rethrows.
		        /// </summary>
		        public virtual SessionUserContext GetSessionUserContext(string userId, string password) 
        {
			// The profiling entry is keyed by the contract interface name plus the operation name.
			// Its ID is reused by CallingApi, which marks when the request actually starts, and by
			// Done in the finally block.
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetSessionUserContext");
			// Resolved per call: the instance Binding wins, otherwise the shared factory default
			// is used.
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			// The service name is appended to BaseUrl with no separator inserted. BaseUrl
			// therefore has to end with its own path separator, or its last segment and the
			// service name run together.
			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			// EndpointAddress parses thisUrl here, before the try block. A URL it rejects throws
			// from this line, outside the error logging and outside the finally that calls Done.
			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			// Taken before the try, so the duration logged in finally covers building the call
			// description plus the remote round trip. The value is defined even when the call
			// fails.
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetSessionUserContext] calling");
				ClientsProfiler.CallingApi(profilingID);

				// The call is described as data rather than invoked through a typed proxy method.
				// MakeWCFCall receives only this object: URL, operation name, expected return type
				// and parameters.
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetSessionUserContext";
				// Names the type the reply is read as. It matches the cast on the return line, and
				// changing one without the other puts them out of step.
				callInfo.ReturnType = typeof(SessionUserContext);

				// Parameters are added in the operation's declared order, each with its name,
				// declared type and value.
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				// The declared type is given explicitly, so a null userId still carries
				// typeof(string) rather than no type at all.
				WCFCallParameterInfo userIdParameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
				parameterInfos.Add(userIdParameterInfo);
				WCFCallParameterInfo passwordParameterInfo = new WCFCallParameterInfo("password", typeof(string), password);
				parameterInfos.Add(passwordParameterInfo);



				// Converted to an array once all parameters are in; the list is not touched
				// afterwards.
				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (SessionUserContext) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				// Logs with the exception attached, then rethrows with a bare throw, which keeps
				// the original stack trace. Callers see the same exception MakeWCFCall or the cast
				// raised.
				log.Error(ex, "[CLIENT] [GetSessionUserContext] error calling");
					throw;
			}
			finally
			{
				// Runs on success and failure alike. The duration is rounded to two decimals; for
				// example, a call lasting 1.2345 seconds is logged as 1.23s.
				log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				// Closes the profiling entry for every call that reached the try block, whether it
				// returned or threw.
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Same request shape as GetSessionUserContext, with userId then password, but it
		        /// targets GetPasswordUserContext and expects a PasswordCredentialsUserContext
		        /// back. Null and wrongly typed replies behave as they do there.
		        /// </summary>
		        public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetPasswordUserContext");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetPasswordUserContext";
				// ReturnType and the cast on the return line both name
				// PasswordCredentialsUserContext and have to move together.
				callInfo.ReturnType = typeof(PasswordCredentialsUserContext);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userIdParameterInfo = new WCFCallParameterInfo("userId", typeof(string), userId);
				parameterInfos.Add(userIdParameterInfo);
				WCFCallParameterInfo passwordParameterInfo = new WCFCallParameterInfo("password", typeof(string), password);
				parameterInfos.Add(passwordParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (PasswordCredentialsUserContext) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetPasswordUserContext] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Takes no arguments and no user context. The parameter list sent is empty rather
		        /// than null, because ToArray on an empty list yields a zero-length array.
		        /// </summary>
		        public virtual GuestUserContext GetGuestUserContext() 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetGuestUserContext");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetGuestUserContext] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetGuestUserContext";
				callInfo.ReturnType = typeof(GuestUserContext);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();



				// Zero-length array, from the empty list above.
				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (GuestUserContext) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetGuestUserContext] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Returns the service's yes-or-no answer for the given id under the caller's
		        /// context. The reply is unboxed to bool, so a null reply throws
		        /// NullReferenceException and a reply that is not a boxed bool throws
		        /// InvalidCastException. Both pass through the catch, where they are logged and
		        /// rethrown.
		        /// </summary>
		        public virtual bool Exists(AbstractUserContext userContext, string id) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Exists");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Exists] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "Exists";
				callInfo.ReturnType = typeof(bool);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				// userContext is declared as AbstractUserContext whatever concrete context the
				// caller passes, so the declared type sent stays the same across calls.
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo idParameterInfo = new WCFCallParameterInfo("id", typeof(string), id);
				parameterInfos.Add(idParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (bool) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [Exists] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Returns the array the service sends for folderID. A null reply is returned as
		        /// null, not turned into an empty array, and an empty array is passed on as it
		        /// arrives.
		        /// </summary>
		        public virtual ContractApplication[] GetByFolderID(AbstractUserContext userContext, string folderID) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByFolderID");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByFolderID] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetByFolderID";
				// Array type, matching the cast on the return line.
				callInfo.ReturnType = typeof(ContractApplication[]);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo folderIDParameterInfo = new WCFCallParameterInfo("folderID", typeof(string), folderID);
				parameterInfos.Add(folderIDParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (ContractApplication[]) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetByFolderID] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Takes the same context-and-id pair as Exists but returns the ContractApplication
		        /// itself. A null reply casts to null and is returned as null.
		        /// </summary>
		        public virtual ContractApplication GetByID(AbstractUserContext userContext, string id) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetByID");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetByID] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetByID";
				callInfo.ReturnType = typeof(ContractApplication);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo idParameterInfo = new WCFCallParameterInfo("id", typeof(string), id);
				parameterInfos.Add(idParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (ContractApplication) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetByID] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Sends only the user context, with no filter from this side. The array returned
		        /// is whatever the service selects for that context, and null stays null.
		        /// </summary>
		        public virtual ContractApplication[] GetAll(AbstractUserContext userContext) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetAll");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetAll] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetAll";
				callInfo.ReturnType = typeof(ContractApplication[]);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (ContractApplication[]) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetAll] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Sends the whole entity as a single parameter declared as ContractApplication. No
		        /// ReturnType is set on callInfo and the result of MakeWCFCall is discarded, so
		        /// success is signalled only by returning without an exception.
		        /// </summary>
		        public virtual void Save(AbstractUserContext userContext, ContractApplication entity) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Save");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Save] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "Save";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo entityParameterInfo = new WCFCallParameterInfo("entity", typeof(ContractApplication), entity);
				parameterInfos.Add(entityParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				// The result is ignored. The explicit return that follows still runs the finally
				// block, as any return from a try does.
				WCFCallHelper.MakeWCFCall(callInfo);
								return;

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [Save] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Identifies the item by id only, with the same context-and-id arguments as Exists
		        /// and GetByID. Like Save, it returns nothing, so a failure surfaces only as the
		        /// rethrown exception.
		        /// </summary>
		        public virtual void Delete(AbstractUserContext userContext, string id) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Delete");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Delete] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "Delete";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo idParameterInfo = new WCFCallParameterInfo("id", typeof(string), id);
				parameterInfos.Add(idParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				WCFCallHelper.MakeWCFCall(callInfo);
								return;

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [Delete] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Sends three parameters in order: context, search text and a QueryMatchType
		        /// value. The enum value is declared with its own enum type rather than as an
		        /// integer, and searchFor is passed as given, null or empty included.
		        /// </summary>
		        public virtual ContractApplication[] Search(AbstractUserContext userContext, string searchFor, QueryMatchType matchType) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "Search");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [Search] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "Search";
				callInfo.ReturnType = typeof(ContractApplication[]);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo searchForParameterInfo = new WCFCallParameterInfo("searchFor", typeof(string), searchFor);
				parameterInfos.Add(searchForParameterInfo);
				WCFCallParameterInfo matchTypeParameterInfo = new WCFCallParameterInfo("matchType", typeof(QueryMatchType), matchType);
				parameterInfos.Add(matchTypeParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (ContractApplication[]) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [Search] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Links a contract folder with an application folder and returns the string the
		        /// service replies with. Unlike the other operations, the context parameter is
		        /// named auc, and that name is what goes into the parameter info, so renaming the
		        /// argument changes what is sent.
		        /// </summary>
		        public virtual string AddContractApplication(AbstractUserContext auc, string contractFolderId, string applicationFolderId) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "AddContractApplication");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [AddContractApplication] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "AddContractApplication";
				callInfo.ReturnType = typeof(string);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				// Parameter name auc, matching this method's own argument name.
				WCFCallParameterInfo aucParameterInfo = new WCFCallParameterInfo("auc", typeof(AbstractUserContext), auc);
				parameterInfos.Add(aucParameterInfo);
				WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(string), contractFolderId);
				parameterInfos.Add(contractFolderIdParameterInfo);
				WCFCallParameterInfo applicationFolderIdParameterInfo = new WCFCallParameterInfo("applicationFolderId", typeof(string), applicationFolderId);
				parameterInfos.Add(applicationFolderIdParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				// Reply cast to string. A null reply stays null, and a reply of another type
				// throws InvalidCastException.
				return (string) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [AddContractApplication] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [AddContractApplication] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Looks up one ContractApplication by the same folder pair that
		        /// AddContractApplication takes, with the context sent here under the name
		        /// userContext. A null reply is returned as null.
		        /// </summary>
		        public virtual ContractApplication GetContractApplication(AbstractUserContext userContext, string contractFolderId, string applicationFolderId) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplication");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetContractApplication] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetContractApplication";
				callInfo.ReturnType = typeof(ContractApplication);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(string), contractFolderId);
				parameterInfos.Add(contractFolderIdParameterInfo);
				WCFCallParameterInfo applicationFolderIdParameterInfo = new WCFCallParameterInfo("applicationFolderId", typeof(string), applicationFolderId);
				parameterInfos.Add(applicationFolderIdParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (ContractApplication) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetContractApplication] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetContractApplication] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Returns every ContractApplication the service reports for one contract folder.
		        /// Compared with GetContractApplication, only the application folder argument is
		        /// left out.
		        /// </summary>
		        public virtual ContractApplication[] GetContractApplications(AbstractUserContext userContext, string contractFolderId) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "GetContractApplications");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [GetContractApplications] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "GetContractApplications";
				callInfo.ReturnType = typeof(ContractApplication[]);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(string), contractFolderId);
				parameterInfos.Add(contractFolderIdParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				return (ContractApplication[]) WCFCallHelper.MakeWCFCall(callInfo);

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [GetContractApplications] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetContractApplications] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
		        /// <summary>
		        /// Sends the whole applicationNames array as a single parameter declared string[].
		        /// A null array, an empty array or duplicate names go to the service unchanged,
		        /// since nothing here inspects the array. Returns nothing, like Save and Delete.
		        /// </summary>
		        public virtual void SetContractApplications(AbstractUserContext userContext, string contractFolderId, string[] applicationNames) 
        {
			string profilingID = ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractApplicationService", "SetContractApplications");
			Binding thisBinding;
			if (Binding != null)
				thisBinding = Binding;
			else
				thisBinding = ServiceClientFactory.Binding;

			string thisUrl;

			if (Url != null)
				thisUrl = Url;
			else
				thisUrl = ServiceClientFactory.BaseUrl + "ContractApplicationService";

			IContractApplicationService thisClient = new ContractApplicationServiceWCFClient(thisBinding, new EndpointAddress(thisUrl));
			DateTime startedAt = DateUtilities.Now();

			try
			{
				log.Debug("[CLIENT] [SetContractApplications] calling");
				ClientsProfiler.CallingApi(profilingID);

				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = thisUrl;
				callInfo.MethodName = "SetContractApplications";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();

				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext", typeof(AbstractUserContext), userContext);
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo contractFolderIdParameterInfo = new WCFCallParameterInfo("contractFolderId", typeof(string), contractFolderId);
				parameterInfos.Add(contractFolderIdParameterInfo);
				// One parameter for the whole array, not one per name.
				WCFCallParameterInfo applicationNamesParameterInfo = new WCFCallParameterInfo("applicationNames", typeof(string[]), applicationNames);
				parameterInfos.Add(applicationNamesParameterInfo);



				callInfo.ParameterInfos = parameterInfos.ToArray();
		
				WCFCallHelper.MakeWCFCall(callInfo);
								return;

            }
			catch (Exception ex)
			{
				log.Error(ex, "[CLIENT] [SetContractApplications] error calling");
					throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SetContractApplications] [END] : " + Math.Round((DateUtilities.Now() - startedAt).TotalSeconds,2) + "s");
				ClientsProfiler.Done(profilingID);
			}



            
        }
	}	
}
