namespace Decisions.ServiceManagement.Forum {
    
    
    /// <summary>
    /// Represents the logged in user favorite information, this has to inherit from the
    ///  AbstractEntityExtensionData
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PostData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Forum")]
    public partial class PostData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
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
