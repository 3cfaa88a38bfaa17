namespace Decisions.ServiceManagement.Forum {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommentData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Forum")]
    public partial class CommentData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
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
}
