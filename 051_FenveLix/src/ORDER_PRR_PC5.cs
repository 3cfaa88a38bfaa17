namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PRR_PC5 : WelriFen.DataTypes.AbstractGroup {
        
        private ORC oRCField;
        
        private ORDER_DETAIL_PRR_PC5[] oRDER_DETAILField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_PRR_PC5[] ORDER_DETAIL {
            get {
                return this.oRDER_DETAILField;
            }
            set {
                this.oRDER_DETAILField = value;
            }
        }
    }
}
