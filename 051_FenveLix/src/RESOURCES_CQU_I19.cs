namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RESOURCE_DETAIL_CQU_I19[] RESOURCE_DETAILField;
        
        private FenveLix.RGS RGSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESOURCE_DETAIL_CQU_I19[] RESOURCE_DETAIL {
            get {
                return this.RESOURCE_DETAILField;
            }
            set {
                this.RESOURCE_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
    }
}
