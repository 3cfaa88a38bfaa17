/*
 * Declares a WCF service contract for forum operations: creating a topic in a category, marking a
 * post as a favorite, and fetching a topic's posts. Each operation takes the caller's user context
 * as its first argument.
 */
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.TaskTracking.Service.Task;

namespace Decisions.ServiceManagement.Forum
{
    [ServiceContract]
    public interface IForumService
    {
        [OperationContract]
        void CreateTopic(AbstractUserContext user, string categoryId, string title, string text);

        [OperationContract]
        void MarkPostAsFavorite(AbstractUserContext userContext, string postId);

        /// <summary>
        /// Returns the posts of the topic given by topicId as an array of TopicPosts.
        /// </summary>
        [OperationContract]
        TopicPosts[] FetchTopicPosts(AbstractUserContext userContext, string topicId);

    }

}
