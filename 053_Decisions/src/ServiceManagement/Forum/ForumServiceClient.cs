/*
 * Forwards forum operations to a remote WCF service and wraps each call with logging, profiling
 * and channel cleanup. Each public method picks the binding and endpoint address, using the
 * instance's Binding and Url when they are set and the ServiceClientFactory defaults otherwise. It
 * then builds a ForumServiceWCFClient and makes the remote call. A failure is logged and rethrown
 * unchanged. A finally block logs the elapsed time, closes the profiler tag and closes the
 * channel. Url and Binding are read at the start of each call, so changing them affects only later
 * calls.
 */
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
namespace Decisions.ServiceManagement.Forum {
    public class ForumServiceClient {
        
        private Log log = new Log("ForumServiceClient");
 
        /// <summary>
        /// Null means "use the factory default", which is the base URL with "ForumService" appended
        /// by plain concatenation. No separator is added, so any trailing slash must already be in
        /// BaseUrl.
        /// </summary>
        string url;
        public virtual string Url {
            get{
                return url;
            }
            set {
                url = value;
            }
        }
        Binding binding;
        /// <summary>
        /// Null means each call falls back to ServiceClientFactory.Binding.
        /// </summary>
        public virtual Binding Binding {
            get{
                return binding;
            }
            set {
                binding = value;
            }
        }

        /// <summary>
        /// Anything that is not an ICommunicationObject is ignored. A faulted channel is aborted,
        /// not closed. If Close throws, the channel is aborted instead, so the exception from Close
        /// does not escape the caller's finally block.
        /// </summary>
        private static void CloseService(object service) {
            var channel = service as System.ServiceModel.ICommunicationObject;
            if (channel == null)
                return;
            try {
                if (channel.State == System.ServiceModel.CommunicationState.Faulted)
                    channel.Abort();
                else
                    channel.Close();
            }
            catch (System.Exception) {
                channel.Abort();
            }
        }

        public virtual void CreateTopic(AbstractUserContext user, string categoryId, string title, string text) {
            // The profiler tag is created before the endpoint is resolved, and
            // ClientsProfiler.Done in the finally block closes it once the call ends.
            string tag = ClientsProfiler.CreateApiCall("Decisions.ServiceManagement.Forum.IForumService", "CreateTopic");
            Binding binding;
            if (this.Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = ServiceClientFactory.BaseUrl + "ForumService";
            else
                url = this.Url;
            
            // A new WCF client is built on every call and closed when the call ends, so each
            // call opens its own channel to the resolved endpoint.
            IForumService service = new ForumServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            
            // Timing starts after the client is built, so the logged duration covers only the
            // remote call and the cleanup logging.
            var now = DateUtilities.Now();
                
            try {
                log.LogDebug("[CLIENT] [CreateTopic] calling");
                ClientsProfiler.CallingApi(tag);
                service.CreateTopic(user, categoryId, title, text);
            }
            catch(System.Exception e) {
            	log.LogError(e, "[CLIENT] [CreateTopic] error calling");
                // A bare throw keeps the original stack trace, so callers see the service's own
                // exception.
                throw;
            } finally {
                // Elapsed seconds are rounded to two decimals, so a call of 1.23456 seconds logs
                // as "1.23s".
                log.LogDebug("[CLIENT] [CreateTopic] [END] : " + System.Math.Round((DateUtilities.Now() - now).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(tag);
                CloseService(service);
            }
        }
        
        //marks a post as favorite for a user
        public virtual void MarkPostAsFavorite(AbstractUserContext userContext, string postId) {
            // Follows the same resolve, call, log and close sequence as CreateTopic.
            string tag = ClientsProfiler.CreateApiCall("Decisions.ServiceManagement.Forum.IForumService", "MarkPostAsFavorite");
            Binding binding;
            if (this.Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = ServiceClientFactory.BaseUrl + "ForumService";
            else
                url = this.Url;
            
            IForumService service = new ForumServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            
            var now = DateUtilities.Now();
                
            try {
                log.LogDebug("[CLIENT] [MarkPostAsFavorite] calling");
                ClientsProfiler.CallingApi(tag);
                service.MarkPostAsFavorite(userContext, postId);
            }
            catch(System.Exception e) {
            	log.LogError(e, "[CLIENT] [MarkPostAsFavorite] error calling");
                throw;
            } finally {
                log.LogDebug("[CLIENT] [MarkPostAsFavorite] [END] : " + System.Math.Round((DateUtilities.Now() - now).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(tag);
                CloseService(service);
            }
        }


        public virtual TopicPosts[] FetchTopicPosts(AbstractUserContext userContext, string topicId) {
            string tag = ClientsProfiler.CreateApiCall("Decisions.ServiceManagement.Forum.IForumService", "FetchTopicPosts");
            Binding binding;
            if (this.Binding == null)
                binding = ServiceClientFactory.Binding;
            else
                binding = this.Binding;
            string url;
            if (this.Url == null)
                url = ServiceClientFactory.BaseUrl + "ForumService";
            else
                url = this.Url;
            
            IForumService service = new ForumServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
            var now = DateUtilities.Now();
                
            try {
                log.LogDebug("[CLIENT] [FetchTopicPosts] calling");
                ClientsProfiler.CallingApi(tag);
                var result = service.FetchTopicPosts(userContext, topicId);
                // The return happens inside try, so the finally block still logs, ends profiling
                // and closes the channel before the caller receives the array.
                return result;
            }
            catch(System.Exception e) {
            	log.LogError(e, "[CLIENT] [FetchTopicPosts] error calling");
                throw;
            } finally {
                log.LogDebug("[CLIENT] [FetchTopicPosts] [END] : " + System.Math.Round((DateUtilities.Now() - now).TotalSeconds, 2) + "s");
                ClientsProfiler.Done(tag);
                CloseService(service);
            }
        }
    }
}
