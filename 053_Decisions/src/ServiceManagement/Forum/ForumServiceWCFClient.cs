using System.CodeDom.Compiler;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Forum {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ForumServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ServiceManagement.Forum.IForumService>, Decisions.ServiceManagement.Forum.IForumService {
        
        public ForumServiceWCFClient() {
        }
        
        public ForumServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ForumServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ForumServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ForumServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
        }        
        public void CreateTopic(AbstractUserContext user, string categoryId, string title, string text) {
            base.Channel.CreateTopic(user, categoryId, title, text);
        }
        public void MarkPostAsFavorite(AbstractUserContext userContext, string postId) {
            base.Channel.MarkPostAsFavorite(userContext, postId);
        }
        public TopicPosts[] FetchTopicPosts(AbstractUserContext userContext, string topicId) {
            return base.Channel.FetchTopicPosts(userContext, topicId);
        }
     }
}
