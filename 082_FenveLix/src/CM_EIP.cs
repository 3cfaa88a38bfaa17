namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_EIP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_EIP : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.EI parentsfillerordernumberField;
        
        private FenveLix.EI parentsplacerordernumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EI parentsfillerordernumber {
            get {
                return this.parentsfillerordernumberField;
            }
            set {
                if ((object.ReferenceEquals(this.parentsfillerordernumberField, value) != true)) {
                    this.parentsfillerordernumberField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EI parentsplacerordernumber {
            get {
                return this.parentsplacerordernumberField;
            }
            set {
                if ((object.ReferenceEquals(this.parentsplacerordernumberField, value) != true)) {
                    this.parentsplacerordernumberField = value;
                }
            }
        }
    }
}
