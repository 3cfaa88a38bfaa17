namespace Decisions.ServiceManagement.Forum {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.ServiceManagement.Forum.IForumService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IForumService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IForumService/CreateTopic", ReplyAction="http://tempuri.org/IForumService/CreateTopicResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginCreateTopic(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string categoryId, string title, string text, System.AsyncCallback callback, object asyncState);
        
        void EndCreateTopic(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IForumService/MarkPostAsFavorite", ReplyAction="http://tempuri.org/IForumService/MarkPostAsFavoriteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        System.IAsyncResult BeginMarkPostAsFavorite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string postId, System.AsyncCallback callback, object asyncState);
        
        void EndMarkPostAsFavorite(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IForumService/FetchTopicPosts", ReplyAction="http://tempuri.org/IForumService/FetchTopicPostsResponse")]
        System.IAsyncResult BeginFetchTopicPosts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string topicId, System.AsyncCallback callback, object asyncState);
        
        TopicPosts[] EndFetchTopicPosts(System.IAsyncResult result);
    }
}
