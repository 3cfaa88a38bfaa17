/*
 * Calls a remote forum service over WCF with one blocking request per method. Each request is
 * wrapped in debug logging, error logging, timing and profiler bookkeeping. Every public method
 * takes the same path: choose a binding and an address (instance values, or the
 * ServiceClientFactory defaults when they are null), build a fresh proxy, and run the Begin/End
 * pair back to back. A finally block then logs the elapsed time, tells the profiler the call is
 * done and closes the proxy. Url and Binding are the only state kept between calls and are read
 * again on every call, so a change applies only to later calls.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.SL; 

namespace Decisions.ServiceManagement.Forum
{
    public class ForumServiceClient
    {
        /// <summary>
        /// One logger per client instance, and every call here passes null as its first argument.
        /// </summary>
        TorveNor.Log log = new TorveNor.Log("ForumServiceClient");
        private string url;
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// When null, the endpoint is ServiceClientFactory.BaseUrl with "ForumService" appended
        /// directly and no separator added, so a base ending in "/services/" gives
        /// ".../services/ForumService".
        /// </summary>
        public virtual string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
            }
        }
        /// <summary>
        /// When null, each call falls back to ServiceClientFactory.Binding.
        /// </summary>
        public virtual System.ServiceModel.Channels.Binding Binding
        {
            get
            {
                return this.binding;
            }
            set
            {
                this.binding = value;
            }
        }
        /// <summary>
        /// Sends a create-topic request and returns once the service has completed it; any failure
        /// is logged and rethrown unchanged.
        /// </summary>
        public virtual void CreateTopic(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string categoryId, string title, string text)
		{
			// The key returned here is passed to CallingApi and to Done, so the profiler can pair
			// them for this one call.
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ServiceManagement.Forum.IForumService", "CreateTopic");
			System.ServiceModel.Channels.Binding bindingInstance;
			if ((this.Binding == null))
			{
				bindingInstance = ServiceClientFactory.Binding;
			}
			else
			{
				bindingInstance = this.Binding;
			}
			string urlToUse;
			if ((this.Url == null))
			{
				urlToUse = (ServiceClientFactory.BaseUrl + "ForumService");
			}
			else
			{
				urlToUse = this.Url;
			}
			// A new proxy per call means no channel is reused, and the finally block releases it
			// whether the call succeeds or throws.
			IForumService proxy = new ForumServiceWCFClient(bindingInstance, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime then = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [CreateTopic] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				// No callback or state is supplied and End is called at once, so the thread blocks
				// until the reply arrives or the call fails.
				System.IAsyncResult asyncResult = proxy.BeginCreateTopic(user, categoryId, title, text, null, null);
				proxy.EndCreateTopic(asyncResult);
				return;
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [CreateTopic] error calling");
				// A bare throw keeps the original exception and its stack trace for the caller.
				throw ;
			}
			finally
			{
				// Runs on success and on failure; elapsed seconds are rounded to two places, so
				// 1.2345 seconds is logged as "1.23s".
				log.LogDebug(null, ("[CLIENT] [CreateTopic] [END] : " 
								+ (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - then).TotalSeconds), 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseProxy(proxy);
			}
		}
		/// <summary>
		/// Same flow as CreateTopic, sending only the user context and the post id; nothing comes
		/// back.
		/// </summary>
		public virtual void MarkPostAsFavorite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string postId)
		{
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ServiceManagement.Forum.IForumService", "MarkPostAsFavorite");
			System.ServiceModel.Channels.Binding bindingInstance;
			if ((this.Binding == null))
			{
				bindingInstance = ServiceClientFactory.Binding;
			}
			else
			{
				bindingInstance = this.Binding;
			}
			string urlToUse;
			if ((this.Url == null))
			{
				urlToUse = (ServiceClientFactory.BaseUrl + "ForumService");
			}
			else
			{
				urlToUse = this.Url;
			}
			IForumService proxy = new ForumServiceWCFClient(bindingInstance, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime then = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [MarkPostAsFavorite] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult asyncResult = proxy.BeginMarkPostAsFavorite(userContext, postId, null, null);
				proxy.EndMarkPostAsFavorite(asyncResult);
				return;
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [MarkPostAsFavorite] error calling");
				throw ;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [MarkPostAsFavorite] [END] : " 
								+ (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - then).TotalSeconds), 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseProxy(proxy);
			}
		}
		public virtual TopicPosts[] FetchTopicPosts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string topicId)
		{
			string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ServiceManagement.Forum.IForumService", "FetchTopicPosts");
			System.ServiceModel.Channels.Binding bindingInstance;
			if ((this.Binding == null))
			{
				bindingInstance = ServiceClientFactory.Binding;
			}
			else
			{
				bindingInstance = this.Binding;
			}
			string urlToUse;
			if ((this.Url == null))
			{
				urlToUse = (ServiceClientFactory.BaseUrl + "ForumService");
			}
			else
			{
				urlToUse = this.Url;
			}
			IForumService proxy = new ForumServiceWCFClient(bindingInstance, new System.ServiceModel.EndpointAddress(urlToUse));
			System.DateTime then = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				log.LogDebug(null, "[CLIENT] [FetchTopicPosts] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				System.IAsyncResult asyncResult = proxy.BeginFetchTopicPosts(userContext, topicId, null, null);
				// The array returned by End is the result, and the finally block still runs before
				// it reaches the caller.
				return proxy.EndFetchTopicPosts(asyncResult);
			}
			catch (System.Exception e)
			{
				log.LogError(null, e, "[CLIENT] [FetchTopicPosts] error calling");
				throw ;
			}
			finally
			{
				log.LogDebug(null, ("[CLIENT] [FetchTopicPosts] [END] : " 
								+ (System.Math.Round(((TorveNor.Utilities.DateUtilities.Now() - then).TotalSeconds), 2) + "s")));
				TorveNor.ClientsProfiler.Done(profilerKey);
				CloseProxy(proxy);
			}
		}
		/// <summary>
		/// Releases a proxy's channel without letting a cleanup failure replace the call's own
		/// result or exception; a proxy that is not an ICommunicationObject is left untouched.
		/// </summary>
		private static void CloseProxy(IForumService proxy)
		{
			ICommunicationObject channel = proxy as ICommunicationObject;
			if (channel == null)
			{
				return;
			}
			try
			{
				// Close on a faulted channel would throw, so a faulted channel is aborted instead.
				if (channel.State == CommunicationState.Faulted)
				{
					channel.Abort();
				}
				else
				{
					channel.Close();
				}
			}
			catch (System.Exception)
			{
				// Close can still fail, for example on a timeout, and Abort then tears the channel
				// down at once.
				channel.Abort();
			}
		}
	}
}
