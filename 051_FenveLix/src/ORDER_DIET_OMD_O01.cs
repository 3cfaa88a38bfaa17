namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="ORDER_DIET_OMD_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_DIET_OMD_O01 : AbstractGroup {
        
        private DIET_OMD_O01[] DIETField;
        
        private ORC ORCField;

        [DataMemberAttribute()]
        public DIET_OMD_O01[] DIET {
            get {
                return this.DIETField;
            }
            set {
                this.DIETField = value;
            }
        }
        
        [DataMemberAttribute()]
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
