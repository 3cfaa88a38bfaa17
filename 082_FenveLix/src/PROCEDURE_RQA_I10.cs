#pragma warning disable 1591

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROCEDURE_RQA_I10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROCEDURE_RQA_I10 : WelriFen.DataTypes.AbstractGroup {
        
        private AUTHORIZATION_RQA_I10 AUTHORIZATIONField;
        
        private PR1 PR1Field;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION_RQA_I10 AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
    }
}
#pragma warning restore 1591
