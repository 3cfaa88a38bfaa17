// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Comment.CommentService.
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Comment
{
    /// <summary>Keeps the comments of folders.</summary>
    public class CommentService
    {
        private static readonly CommentService instance = new CommentService();

        private readonly ORM<Comment> orm = new ORM<Comment>();

        public static CommentService Instance
        {
            get { return instance; }
        }

        /// <summary>Adds a comment to the folder and gives its id.</summary>
        public string AddComment(AbstractUserContext userContext, string folderId, Comment comment)
        {
            comment.EntityFolderID = folderId;
            if (string.IsNullOrEmpty(comment.EntityName))
                comment.EntityName = comment.CommentName;
            Save(userContext, comment);
            return comment.CommentId;
        }

        /// <summary>Adds a comment that is only a text.</summary>
        public string AddQuickComment(AbstractUserContext userContext, string folderId, string text)
        {
            return AddComment(userContext, folderId, new Comment { CommentName = text, CommentDescription = text });
        }

        public Comment GetByID(AbstractUserContext userContext, string commentId)
        {
            return orm.Fetch(commentId);
        }

        /// <summary>The folder's comments, oldest first.</summary>
        public Comment[] GetFolderComments(AbstractUserContext userContext, string folderId)
        {
            return orm.Fetch(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, folderId))
                .OrderBy(c => c.CreatedOnDate).ToArray();
        }

        /// <summary>Stores the comment and its extension data (kept under the comment's id).</summary>
        public void Save(AbstractUserContext userContext, Comment comment)
        {
            if (string.IsNullOrEmpty(comment.CreatedBy) && userContext != null)
                comment.CreatedBy = userContext.GetCurrentUserString();
            orm.Store(comment);
            AbstractEntityExtensionData data = comment.ExtensionData;
            if (data != null)
            {
                data.EntityId = comment.CommentId;
                data.EntityTypeName = typeof(Comment).FullName;
                new DynamicORM().Store(data);
            }
        }
    }
}
