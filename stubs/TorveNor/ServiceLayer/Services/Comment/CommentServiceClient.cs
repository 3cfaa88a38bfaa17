// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Comment.CommentServiceClient.
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Comment
{
    /// <summary>Calls the comment service at ServiceClientFactory.BaseUrl + "CommentService".</summary>
    public class CommentServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<ICommentService, T> call)
        {
            ChannelFactory<ICommentService> factory = new ChannelFactory<ICommentService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "CommentService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public string AddComment(AbstractUserContext userContext, string folderId, Comment comment)
        {
            return Call(s => s.AddComment(userContext, folderId, comment));
        }

        public string AddQuickComment(AbstractUserContext userContext, string folderId, string text)
        {
            return Call(s => s.AddQuickComment(userContext, folderId, text));
        }
    }
}
