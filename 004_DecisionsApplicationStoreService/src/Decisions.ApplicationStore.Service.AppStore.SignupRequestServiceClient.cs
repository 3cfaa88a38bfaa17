/*
 * Turns each operation of the signup request service contract into a plain synchronous call, so
 * callers never handle the channel themselves. Every public method follows one pattern. It opens a
 * profiler record, takes the binding and endpoint from this instance's Binding and Url (or from
 * the shared factory defaults), and builds a new SignupRequestServiceWCFClient for that one call.
 * It then issues the Begin operation and blocks on its End. Failures are logged and rethrown
 * unchanged, and a finally block logs the elapsed time and closes the profiler record whether the
 * call succeeded or not. The only state kept between calls is the logger and the two optional
 * overrides, which are read afresh on every call.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.ApplicationStore.Service.AppStore
{
   /// <summary>
   /// Holds no per-call state, so one instance can serve many calls in turn. Each method builds its
   /// own WCF client and returns the service's result as received, with no caching and no retry.
   /// </summary>
   public class SignupRequestServiceClient
	{  
       /// <summary>
       /// Shared by every method. Each message carries a [CLIENT] [OperationName] prefix, so
       /// entries from different operations can be told apart in the one log.
       /// </summary>
       private TorveNor.Log log = new TorveNor.Log("SignupRequestServiceClient");	   
       
        private string url;  
        /// <summary>
        /// When left null, each call uses the factory BaseUrl with "SignupRequestService" appended.
        /// When set, it is used exactly as given, with nothing appended. It is read at the start of
        /// every call, so a change affects only calls that start afterwards.
        /// </summary>
        public virtual string Url {  
           get { return this.url; }  
           set { this.url = value; }  
        }  
        
        private System.ServiceModel.Channels.Binding binding;  
        /// <summary>
        /// Null means the shared factory binding is used. A value set here replaces that binding
        /// for every method of this instance, and like Url it is read once per call.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding {  
           get { return this.binding; }  
           set { this.binding = value; }  
        }  
    	
		/// <summary>
		/// Sends the user id and password to the service and returns the session user context the
		/// service builds from them. Unlike the entity methods further down, it takes no user
		/// context as input.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password)  
		{  
           // Registered under the contract's full name and the operation name. The same handle
           // goes to CallingApi before the request and to Done in the finally block, so all three
           // calls must stay paired for this operation.
           var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSessionUserContext");  
           // The fallback is chosen on every call. With Binding null, the factory's binding at
           // this moment is used, not one captured when the instance was made.
           var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
           // With Url null and a BaseUrl of "svc/", the endpoint becomes
           // "svc/SignupRequestService". No separator is inserted, so BaseUrl's own ending decides
           // the joined path. Because a null BaseUrl concatenates as empty, this expression never
           // yields null.
           var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
           // A fresh client per call means no channel is shared between methods or threads. This
           // line sits outside the try, so an exception here is neither logged by the catch nor
           // followed by the finally block. One example is a UriFormatException from a malformed
           // url. In that case Done is never called for p00.
           Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
           // Start time for the duration written in the finally block. It is taken after the
           // client is built, so construction time is not counted.
           var p = DateTime.Now;  
           
           try  
           {  
                // Logged before the profiler is told the call is starting. Both steps come ahead
                // of Begin so that a failure inside Begin is still preceded by this entry.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");  
                TorveNor.ClientsProfiler.CallingApi(p00);  
                                
                // Begin gets no callback and no state, and End is called right away on the
                // returned IAsyncResult. End blocks until the reply arrives, so the net effect is
                // a synchronous call. Any fault from the service is thrown out of End into the
                // catch below.
                var r = client.BeginGetSessionUserContext(userId, password, null, null);  
				return client.EndGetSessionUserContext(r);  
			}  
			catch( Exception ex)  
			{  
                // Catches every exception type, from Begin as well as End, so each failure is
                // recorded once at this layer before it propagates.
                log.LogError(exception: ex, message: "[CLIENT] [GetSessionUserContext] error calling");  				
				// A bare throw rethrows the same exception with its original stack trace. Callers
				// therefore see the service fault itself, not a wrapper around it.
				throw;  
			}  
			finally  
			{  
                // Runs on success and on failure alike. The elapsed time is rounded to two
                // decimals, so a call lasting 1.2345 seconds is logged as 1.23s.
                log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
                // Closes the profiler record opened above. Because it sits in finally, the record
                // is closed even when the catch rethrows.
                TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Same sequence as GetSessionUserContext, but the service returns a password-credentials
		/// context for the given id and password.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password)  
		{  
           var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetPasswordUserContext");  
           var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
           var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
           Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
           var p = DateTime.Now;  
           
           try  
           {  
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");  
                TorveNor.ClientsProfiler.CallingApi(p00);  
                                
                var r = client.BeginGetPasswordUserContext(userId, password, null, null);  
				return client.EndGetPasswordUserContext(r);  
			}  
			catch( Exception ex)  
			{  
                log.LogError(exception: ex, message: "[CLIENT] [GetPasswordUserContext] error calling");  				
				throw;  
			}  
			finally  
			{  
                log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
                TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Needs no input. It is the one method whose Begin call takes only the null callback and
		/// state, and the guest context comes back from End.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()  
		{  
           var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetGuestUserContext");  
           var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
           var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
           Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
           var p = DateTime.Now;  
           
           try  
           {  
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");  
                TorveNor.ClientsProfiler.CallingApi(p00);  
                                
                var r = client.BeginGetGuestUserContext(null, null);  
				return client.EndGetGuestUserContext(r);  
			}  
			catch( Exception ex)  
			{  
                log.LogError(exception: ex, message: "[CLIENT] [GetGuestUserContext] error calling");  				
				throw;  
			}  
			finally  
			{  
                // Logged even when End throws, so every "calling" entry for this operation is
                // followed by an [END] entry unless the process itself stops.
                log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
                TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		
		/// <summary>
		/// Asks the service whether an entity with this id exists for the given user context. The
		/// boolean comes straight from EndExists. A fault is rethrown, not turned into false, so
		/// callers must not treat an exception as "does not exist".
		/// </summary>
		public virtual System.Boolean Exists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Exists");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [Exists] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginExists(userContext, id, null, null);  
				return client.EndExists(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [Exists] error calling");  				
				throw;  
			}  
			finally  
			{  
				// The duration covers only the blocking Begin/End exchange plus the logging and
				// profiler calls made inside the try.
				log.LogDebug(null, "[CLIENT] [Exists] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		    
		/// <summary>
		/// Returns whatever array the service sends for the folder id. This client does no
		/// filtering and no null handling, so an empty or null result reaches the caller unchanged.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetByFolderID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderID)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByFolderID");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [GetByFolderID] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginGetByFolderID(userContext, folderID, null, null);  
				return client.EndGetByFolderID(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [GetByFolderID] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Fetches a single entity by id. Whatever End returns, including null if the service sends
		/// no entity, is handed back without checks.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest GetByID(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetByID");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [GetByID] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginGetByID(userContext, id, null, null);  
				return client.EndGetByID(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [GetByID] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [GetByID] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Takes only the user context, and the entire result set comes back as one array from a
		/// single End call.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest[] GetAll(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetAll");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [GetAll] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginGetAll(userContext, null, null);  
				return client.EndGetAll(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [GetAll] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [GetAll] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Has no return value, yet still calls EndSave, because that is where a service-side
		/// failure surfaces. Without the End call, save errors would never reach the catch or the
		/// caller.
		/// </summary>
		public virtual void Save(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest entity)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Save");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [Save] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginSave(userContext, entity, null, null);  
				// Completes the operation. Only once this returns without throwing does the caller
				// know the service accepted the entity.
				client.EndSave(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [Save] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [Save] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Removes the entity with this id for the given user context. As with Save, success is
		/// known only by EndDelete returning normally.
		/// </summary>
		public virtual void Delete(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String id)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Delete");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [Delete] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginDelete(userContext, id, null, null);  
				client.EndDelete(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [Delete] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [Delete] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Passes the search text and the match type through unchanged. How the text is matched is
		/// decided by the service from matchType, not by this client.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest[] Search(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String searchFor, TorveNor.Data.ORMapper.QueryMatchType matchType)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "Search");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [Search] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				// Search is one of the operations whose Begin call carries three arguments before
				// the null callback and state. The argument order here must match the contract
				// exactly.
				var r = client.BeginSearch(userContext, searchFor, matchType, null, null);  
				return client.EndSearch(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [Search] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [Search] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Sends the request together with the application identifiers and returns the string the
		/// service produces. The array is passed as given, so null or duplicate entries are left
		/// for the service to handle.
		/// </summary>
		public virtual System.String CreateSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request, System.String[] applications)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateSignupRequest");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [CreateSignupRequest] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginCreateSignupRequest(userContext, request, applications, null, null);  
				// The string from EndCreateSignupRequest is returned directly. Any later call that
				// needs it, such as GetSignupRequest or SetSignupRequestAvailability, must be
				// given it by the caller.
				return client.EndCreateSignupRequest(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [CreateSignupRequest] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [CreateSignupRequest] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Looks up one request by requestId. It shares the url, binding and timing steps of
		/// GetByID but calls a separate contract operation.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.SignupRequest GetSignupRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String requestId)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "GetSignupRequest");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [GetSignupRequest] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginGetSignupRequest(userContext, requestId, null, null);  
				return client.EndGetSignupRequest(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [GetSignupRequest] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [GetSignupRequest] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Sends the availability flag for one request. Like the other void methods, it reports
		/// success only by EndSetSignupRequestAvailability returning without an exception.
		/// </summary>
		public virtual void SetSignupRequestAvailability(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String requestId, System.Boolean isAvailable)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "SetSignupRequestAvailability");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [SetSignupRequestAvailability] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				// The boolean travels as the third argument to Begin, ahead of the null callback
				// and state, so swapping argument positions here would change what the service
				// receives.
				var r = client.BeginSetSignupRequestAvailability(userContext, requestId, isAvailable, null, null);  
				client.EndSetSignupRequestAvailability(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [SetSignupRequestAvailability] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [SetSignupRequestAvailability] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Asks the service to create an assignment for the given request. Nothing is returned, so
		/// a caller learns of failure only through the rethrown exception.
		/// </summary>
		public virtual void CreateAssignmentForRequest(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentForRequest");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [CreateAssignmentForRequest] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				var r = client.BeginCreateAssignmentForRequest(userContext, request, null, null);  
				// Blocks until the service finishes. The method does not return while the
				// assignment request is still in flight.
				client.EndCreateAssignmentForRequest(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [CreateAssignmentForRequest] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [CreateAssignmentForRequest] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		/// <summary>
		/// Same shape as CreateAssignmentForRequest but invokes the service's expired-request
		/// operation. Which operation runs depends only on which method the caller picks, not on
		/// any check of the request here.
		/// </summary>
		public virtual void CreateAssignmentWhenRequestExpired(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.SignupRequest request)  
		{  
            var p00 = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.ISignupRequestService", "CreateAssignmentWhenRequestExpired");  
			var binding = Binding == null ? TorveNor.SL.ServiceClientFactory.Binding : Binding;  
			var url = Url == null ? TorveNor.SL.ServiceClientFactory.BaseUrl + "SignupRequestService" : Url;  
			Decisions.ApplicationStore.Service.AppStore.ISignupRequestService client = new SignupRequestServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));  
			var p = DateTime.Now;  
			
			try  
			{  
				log.LogDebug(null, "[CLIENT] [CreateAssignmentWhenRequestExpired] calling");  
				TorveNor.ClientsProfiler.CallingApi(p00);  
								
				// The request object is sent as passed. Nothing in this client checks whether it
				// has actually expired before the call is made.
				var r = client.BeginCreateAssignmentWhenRequestExpired(userContext, request, null, null);  
				client.EndCreateAssignmentWhenRequestExpired(r);  
			}  
			catch( Exception ex)  
			{  
				log.LogError(exception: ex, message: "[CLIENT] [CreateAssignmentWhenRequestExpired] error calling");  				
				throw;  
			}  
			finally  
			{  
				log.LogDebug(null, "[CLIENT] [CreateAssignmentWhenRequestExpired] [END] : " + Math.Round((DateTime.Now - p).TotalSeconds, 2) + "s");  
				// Every method ends with this same Done call. Each profiler handle whose method
				// reaches the try therefore gets exactly one Done, on both the success and the
				// failure path.
				TorveNor.ClientsProfiler.Done(p00);  
            }
		}  
		
	}
}
