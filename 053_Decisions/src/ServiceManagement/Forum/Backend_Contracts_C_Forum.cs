namespace Decisions.ServiceManagement.Forum {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommentData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Forum")]
    public class CommentData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private bool IsFavoriteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFavorite {
            get {
                return this.IsFavoriteField;
            }
            set {
                this.IsFavoriteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Forum")]
    public class PostData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private bool IsFavoriteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFavorite {
            get {
                return this.IsFavoriteField;
            }
            set {
                this.IsFavoriteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TopicPosts", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Forum")]
    public class TopicPosts : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool IsPostFavoriteField;
        
        private string PostCreatedByField;
        
        private System.DateTime PostCreatedOnField;
        
        private string PostDescriptionField;
        
        private string PostEntityFolderIDField;
        
        private string PostIdField;
        
        private string PostNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPostFavorite {
            get {
                return this.IsPostFavoriteField;
            }
            set {
                this.IsPostFavoriteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostCreatedBy {
            get {
                return this.PostCreatedByField;
            }
            set {
                this.PostCreatedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PostCreatedOn {
            get {
                return this.PostCreatedOnField;
            }
            set {
                this.PostCreatedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostDescription {
            get {
                return this.PostDescriptionField;
            }
            set {
                this.PostDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostEntityFolderID {
            get {
                return this.PostEntityFolderIDField;
            }
            set {
                this.PostEntityFolderIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostId {
            get {
                return this.PostIdField;
            }
            set {
                this.PostIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostName {
            get {
                return this.PostNameField;
            }
            set {
                this.PostNameField = value;
            }
        }
    }
}
