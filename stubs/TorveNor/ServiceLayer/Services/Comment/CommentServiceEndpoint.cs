// Stand-in for the hosting of the platform's comment service as "CommentService".
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Comment
{
    /// <summary>The comment service (CommentService.Instance) over WCF, for the portal's screens.</summary>
    [AutoRegisterService("CommentService", typeof(ICommentService))]
    public class CommentServiceEndpoint : ICommentService
    {
        public string AddComment(AbstractUserContext userContext, string folderId, Comment comment)
        {
            return CommentService.Instance.AddComment(userContext, folderId, comment);
        }

        public string AddQuickComment(AbstractUserContext userContext, string folderId, string text)
        {
            return CommentService.Instance.AddQuickComment(userContext, folderId, text);
        }
    }
}
