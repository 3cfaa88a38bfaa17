namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DIET_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DIET_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private DIET_OMD_O01[] DIETField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DIET_OMD_O01[] DIET {
            get {
                return this.DIETField;
            }
            set {
                this.DIETField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
}
