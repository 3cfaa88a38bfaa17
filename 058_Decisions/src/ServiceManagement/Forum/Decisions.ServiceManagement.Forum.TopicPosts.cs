namespace Decisions.ServiceManagement.Forum {
    
    
    /// <summary>
    /// This class represents 1 post in a folder.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TopicPosts", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Forum")]
    public partial class TopicPosts {
        
        private bool IsPostFavoriteField;
        
        private string PostCreatedByField;
        
        private System.DateTime PostCreatedOnField;
        
        private string PostDescriptionField;
        
        private string PostEntityFolderIDField;
        
        private string PostIdField;
        
        private string PostNameField;
        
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
