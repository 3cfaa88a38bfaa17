/*
 * Serves forum operations over folders and comments. Topics are created as subfolders of a
 * category, and posts are comments whose PostData extension carries a favourite flag. Marking a
 * post loads the comment, sets the flag on its existing or a new PostData, stamps the modified
 * date and saves it. Fetching a topic reads the topic folder's comments, orders favourites first
 * and then by newest modification, and flattens each one into a TopicPosts record.
 */
namespace Decisions.ServiceManagement.Forum
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.Comment;
    using TorveNor.Utilities;

    /// <summary>
    /// Decision Forum Service 
    /// </summary>
    [AutoRegisterService("ForumService")]
    public class ForumService : IForumService
    {
        /// <summary>
        /// Create New Forum Topic
        /// </summary>
        /// <param name="user">User Context</param>
        /// <param name="categoryId">Category folder id</param>
        /// <param name="title">the title of the post</param>
        /// <param name="text">the description of the post</param>
        public void CreateTopic(AbstractUserContext user, string categoryId, string title, string text)
        {
            // The topic folder's ID is a new sequential GUID, and the topic behavior is attached
            // by full type name, the same way the category folder's own action does it.
            FolderService.Instance.CreateSubFolder(user, SequentialGuid.NewGuid().ToString(), title, typeof(TopicFolderBehavior).FullName, categoryId);
        }

        public void MarkPostAsFavorite(AbstractUserContext userContext, string postId)
        {
            // A null or empty ID is rejected with ArgumentNullException. An ID that matches no
            // comment is skipped silently by the null check below.
            if (string.IsNullOrEmpty(postId))
                throw new System.ArgumentNullException("postId", "Post Id is empty");

            Comment comment = CommentService.Instance.GetByID(userContext, postId);
            if (comment != null)
            {
                PostData data;
                if (comment.ExtensionData != null)
                    data = comment.ExtensionData as PostData;
                else
                    data = new PostData();

                data.IsFavorite = true;
                comment.ExtensionData = data as AbstractEntityExtensionData;
                comment.ModifiedDate = DateUtilities.Now();
                CommentService.Instance.Save(userContext, comment);
            }
        }
        public TopicPosts[] FetchTopicPosts(AbstractUserContext userContext, string topicId)
        {
            if (string.IsNullOrEmpty(topicId))
                throw new ArgumentNullException("topicId", "Topic Id is null");

            var comments = CommentService.Instance.GetFolderComments(userContext, topicId);
            // The sort key is -1 for a favourite post and 1 otherwise, so favourites come first,
            // and ThenByDescending puts the latest ModifiedDate first within each group. Example:
            // favourites A (Monday) and B (Wednesday) and plain C (Tuesday) come out as B, A, C.
            var ordered = comments.OrderBy(s => 
            {
                PostData data = s.GetExtensionData<PostData>();
                if (data != null && data.IsFavorite)
                    return -1;
                else
                    return 1;
            }).ThenByDescending(o => o.ModifiedDate);
            var result = new List<TopicPosts>();
            PostData pData;
            bool isFavorite;
            foreach (var comment in ordered)
            {
                pData = comment.GetExtensionData<PostData>();
                isFavorite = pData != null && pData.IsFavorite;
                // An author is shown as "Unknown" when CreatedBy is empty. Otherwise the text before
                // '@' is kept, so "bob@site" becomes "bob"; a name without '@' is kept whole.
                result.Add(new TopicPosts(comment.CommentName, comment.CommentDescription, string.IsNullOrEmpty(comment.CreatedBy) ? "Unknown" : comment.CreatedBy.Split('@')[0], comment.CreatedOnDate, isFavorite, comment.CommentId, comment.EntityFolderID));
            }
            return result.ToArray();
        }
    }
}
