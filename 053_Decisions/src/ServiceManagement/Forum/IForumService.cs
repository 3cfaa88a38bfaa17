namespace Decisions.ServiceManagement.Forum
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.ServiceManagement.Forum.IForumService")]
    public interface IForumService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IForumService/CreateTopic", ReplyAction="http://tempuri.org/IForumService/CreateTopicResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utili" +
            "ties")]
        void CreateTopic(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string categoryId, string title, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IForumService/MarkPostAsFavorite", ReplyAction="http://tempuri.org/IForumService/MarkPostAsFavoriteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utili" +
            "ties")]
        void MarkPostAsFavorite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string postId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IForumService/FetchTopicPosts", ReplyAction="http://tempuri.org/IForumService/FetchTopicPostsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utili" +
            "ties")]
        TopicPosts[] FetchTopicPosts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string topicId);
    }
}
