namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PRODUCT_SERVICE_GROUP_EHC_E15")]
    public class PRODUCT_SERVICE_GROUP_EHC_E15 : AbstractGroup {
        
        private BRANEREX braneRexField;
        
        private PSL_ITEM_INFO_EHC_E15[] pSL_ITEM_INFOField;
        
        [DataMember()]
        public BRANEREX BRANEREX {
            get {
                return this.braneRexField;
            }
            set {
                this.braneRexField = value;
            }
        }
        
        [DataMember()]
        public PSL_ITEM_INFO_EHC_E15[] PSL_ITEM_INFO {
            get {
                return this.pSL_ITEM_INFOField;
            }
            set {
                this.pSL_ITEM_INFOField = value;
            }
        }
    }
}
