// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Comment.ICommentService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Comment
{
    /// <summary>The comments of folders as the server's service hands them out (CommentService).</summary>
    [ServiceContract]
    public interface ICommentService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string AddComment(AbstractUserContext userContext, string folderId, Comment comment);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string AddQuickComment(AbstractUserContext userContext, string folderId, string text);
    }
}
