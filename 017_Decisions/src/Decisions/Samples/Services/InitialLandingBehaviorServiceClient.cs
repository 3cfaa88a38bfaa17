/*
 * Wraps four remote operations of the initial landing service so that each call builds its own WCF
 * channel client, runs one operation and then tears the channel down. Every public method follows
 * the same order: register a profiler call, pick the binding and endpoint, start a timer, log and
 * mark the call as in progress, invoke, then in the finally block log the elapsed time, mark the
 * profiler call done and close the client. Failures are logged and rethrown unchanged. No channel
 * is kept between calls, so changes to Url or Binding apply from the next call on.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.CMS;

namespace Decisions.Samples.Services
{
    public class InitialLandingBehaviorServiceClient
    {
        private TorveNor.Log log = new TorveNor.Log("InitialLandingBehaviorServiceClient");

        /// <summary>
        /// Does nothing for objects that are not ICommunicationObject. A faulted channel is aborted
        /// rather than closed, and if Close itself throws, Abort still releases the channel without
        /// letting an exception escape the caller's finally block.
        /// </summary>
        private static void CloseClient(object client)
        {
            var channel = client as ICommunicationObject;
            if (channel == null) return;
            try
            {
                if (channel.State == CommunicationState.Faulted) channel.Abort();
                else channel.Close();
            }
            catch (Exception)
            {
                channel.Abort();
            }
        }
        /// <summary>
        /// When null, calls use ServiceClientFactory.BaseUrl with "InitialLanding" appended
        /// directly, with no separator added, so the base must already end with one.
        /// </summary>
        public virtual String Url { get; set; }
        /// <summary>
        /// When null, calls fall back to ServiceClientFactory.Binding.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding { get; set; }
        
		public virtual SessionUserContext GetSessionUserContext(String userId , String password)
		{
			String callContext = ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetSessionUserContext");
		
		    var bindingToBeUsed = Binding == null ? ServiceClientFactory.Binding : Binding;
		    var urlToBeUsed = Url == null ? ServiceClientFactory.BaseUrl + "InitialLanding" : Url;
		    // A new client per call, owned by this method and always closed in its finally block.
		    var source = new InitialLandingBehaviorServiceWCFClient(bindingToBeUsed, new EndpointAddress(urlToBeUsed));
			
			// Captured before the try so the finally block can report the duration even on
			// failure; it is rounded to two places, so 1.2345 s is logged as 1.23s.
			DateTime start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
				ClientsProfiler.CallingApi(callContext);
				return source.GetSessionUserContext( userId , password );
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetSessionUserContext] error calling");
				// Rethrows with the original stack trace after logging.
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callContext);
				// Runs after the return value has been read, so closing the channel cannot lose
				// the result.
				CloseClient(source);
			}
		}

		/// <summary>
		/// Same per-call pattern as GetSessionUserContext, returning a password-credential context.
		/// </summary>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(String userId , String password)
		{
			String callContext = ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetPasswordUserContext");
		
		    var bindingToBeUsed = Binding == null ? ServiceClientFactory.Binding : Binding;
		    var urlToBeUsed = Url == null ? ServiceClientFactory.BaseUrl + "InitialLanding" : Url;
		    var source = new InitialLandingBehaviorServiceWCFClient(bindingToBeUsed, new EndpointAddress(urlToBeUsed));
			
			DateTime start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
				ClientsProfiler.CallingApi(callContext);
				return source.GetPasswordUserContext( userId , password );
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callContext);
				CloseClient(source);
			}
		}

		/// <summary>
		/// Takes no arguments and uses the same per-call pattern.
		/// </summary>
		public virtual GuestUserContext GetGuestUserContext()
		{
			String callContext = ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetGuestUserContext");
		
		    var bindingToBeUsed = Binding == null ? ServiceClientFactory.Binding : Binding;
		    var urlToBeUsed = Url == null ? ServiceClientFactory.BaseUrl + "InitialLanding" : Url;
		    var source = new InitialLandingBehaviorServiceWCFClient(bindingToBeUsed, new EndpointAddress(urlToBeUsed));
			
			DateTime start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
				ClientsProfiler.CallingApi(callContext);
				return source.GetGuestUserContext(  );
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callContext);
				CloseClient(source);
			}
		}

		/// <summary>
		/// The user context and folder id are passed to the service unchanged.
		/// </summary>
		public virtual Decisions.Samples.CMSSiteData GetCMSSite(AbstractUserContext userContext , String CMSFolderId)
		{
			String callContext = ClientsProfiler.CreateApiCall("Decisions.Samples.Services.IInitialLandingBehaviorService", "GetCMSSite");
		
		    var bindingToBeUsed = Binding == null ? ServiceClientFactory.Binding : Binding;
		    var urlToBeUsed = Url == null ? ServiceClientFactory.BaseUrl + "InitialLanding" : Url;
		    var source = new InitialLandingBehaviorServiceWCFClient(bindingToBeUsed, new EndpointAddress(urlToBeUsed));
			
			DateTime start = DateTime.Now;
			try
			{
				log.LogDebug(null, "[CLIENT] [GetCMSSite] calling");
				ClientsProfiler.CallingApi(callContext);
				return source.GetCMSSite( userContext , CMSFolderId );
			}
			catch (Exception ex)
			{
				log.LogError(null, ex, "[CLIENT] [GetCMSSite] error calling");
				throw;
			}
			finally
			{
				log.LogDebug(null, "[CLIENT] [GetCMSSite] [END] : " + Math.Round((DateTime.Now - start).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(callContext);
				CloseClient(source);
			}
		}

    }
}
