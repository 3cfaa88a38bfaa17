namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESOURCES_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private RESOURCE_DETAIL_CCI_I22[] RESOURCE_DETAILField;
        
        private RGS RGSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCE_DETAIL_CCI_I22[] RESOURCE_DETAIL {
            get {
                return this.RESOURCE_DETAILField;
            }
            set {
                this.RESOURCE_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
    }
}
