namespace Decisions.ServiceManagement.Forum {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ForumServiceWCFClient : System.ServiceModel.ClientBase<Decisions.ServiceManagement.Forum.IForumService>, Decisions.ServiceManagement.Forum.IForumService {
        
        private System.ServiceModel.ClientBase<IForumService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IForumService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        private System.ServiceModel.ClientBase<IForumService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IForumService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompletedField;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompletedField;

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
        
        public ForumServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                this.OpenCompletedField = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(this.OpenCompletedField, value);
            }
            remove {
                this.OpenCompletedField = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(this.OpenCompletedField, value);
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                this.CloseCompletedField = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(this.CloseCompletedField, value);
            }
            remove {
                this.CloseCompletedField = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(this.CloseCompletedField, value);
            }
        }
        
        System.IAsyncResult IForumService.BeginCreateTopic(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string categoryId, string title, string text, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTopic(user, categoryId, title, text, callback, asyncState);
        }
        
        void IForumService.EndCreateTopic(System.IAsyncResult result) {
            base.Channel.EndCreateTopic(result);
        }
        
        System.IAsyncResult IForumService.BeginMarkPostAsFavorite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string postId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkPostAsFavorite(userContext, postId, callback, asyncState);
        }
        
        void IForumService.EndMarkPostAsFavorite(System.IAsyncResult result) {
            base.Channel.EndMarkPostAsFavorite(result);
        }
        
        System.IAsyncResult IForumService.BeginFetchTopicPosts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string topicId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTopicPosts(userContext, topicId, callback, asyncState);
        }
        
        TopicPosts[] IForumService.EndFetchTopicPosts(System.IAsyncResult result) {
            return base.Channel.EndFetchTopicPosts(result);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompletedField != null)) {
                System.ServiceModel.ClientBase<IForumService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IForumService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IForumService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IForumService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompletedField != null)) {
                System.ServiceModel.ClientBase<IForumService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IForumService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompletedField(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IForumService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IForumService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Decisions.ServiceManagement.Forum.IForumService CreateChannel() {
            return new ForumServiceWCFClient.ForumServiceClientChannel(this);
        }
        
        public virtual void CreateTopic(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string categoryId, string title, string text) {
            System.IAsyncResult inValue = ((Decisions.ServiceManagement.Forum.IForumService)(this)).BeginCreateTopic(user, categoryId, title, text, null, null);
            ((Decisions.ServiceManagement.Forum.IForumService)(this)).EndCreateTopic(inValue);
        }
        
        public virtual void MarkPostAsFavorite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string postId) {
            System.IAsyncResult inValue = ((Decisions.ServiceManagement.Forum.IForumService)(this)).BeginMarkPostAsFavorite(userContext, postId, null, null);
            ((Decisions.ServiceManagement.Forum.IForumService)(this)).EndMarkPostAsFavorite(inValue);
        }
        
        public virtual Decisions.ServiceManagement.Forum.TopicPosts[] FetchTopicPosts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string topicId) {
            System.IAsyncResult inValue = ((Decisions.ServiceManagement.Forum.IForumService)(this)).BeginFetchTopicPosts(userContext, topicId, null, null);
            return ((Decisions.ServiceManagement.Forum.IForumService)(this)).EndFetchTopicPosts(inValue);
        }
        
        private class ForumServiceClientChannel : System.ServiceModel.ClientBase<Decisions.ServiceManagement.Forum.IForumService>.ChannelBase<Decisions.ServiceManagement.Forum.IForumService>, Decisions.ServiceManagement.Forum.IForumService {
            
            public ForumServiceClientChannel(System.ServiceModel.ClientBase<Decisions.ServiceManagement.Forum.IForumService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCreateTopic(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string categoryId, string title, string text, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = user;
                _args[1] = categoryId;
                _args[2] = title;
                _args[3] = text;
                System.IAsyncResult _result = base.BeginInvoke("CreateTopic", _args, callback, asyncState);
                return _result;
            }
            
            public void EndCreateTopic(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("CreateTopic", _args, result);
            }
            
            public System.IAsyncResult BeginMarkPostAsFavorite(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string postId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = postId;
                System.IAsyncResult _result = base.BeginInvoke("MarkPostAsFavorite", _args, callback, asyncState);
                return _result;
            }
            
            public void EndMarkPostAsFavorite(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("MarkPostAsFavorite", _args, result);
            }
            
            public System.IAsyncResult BeginFetchTopicPosts(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string topicId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userContext;
                _args[1] = topicId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTopicPosts", _args, callback, asyncState);
                return _result;
            }
            
            public Decisions.ServiceManagement.Forum.TopicPosts[] EndFetchTopicPosts(System.IAsyncResult result) {
                object[] _args = new object[0];
                Decisions.ServiceManagement.Forum.TopicPosts[] _result = ((Decisions.ServiceManagement.Forum.TopicPosts[])(base.EndInvoke("FetchTopicPosts", _args, result)));
                return _result;
            }
        }
    }
}
