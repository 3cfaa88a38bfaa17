namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_CALC_DETAIL_MFN_M11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CALC_DETAIL_MFN_M11 : WelriFen.DataTypes.AbstractGroup {
        
        private OM2 OM2Field;
        
        private OM6 OM6Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM2 OM2 {
            get {
                return this.OM2Field;
            }
            set {
                this.OM2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM6 OM6 {
            get {
                return this.OM6Field;
            }
            set {
                this.OM6Field = value;
            }
        }
    }
}
