namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_TEST_CALCULATED", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_TEST_CALCULATED : WelriFen.DataTypes.AbstractGroup {
        
        private MFE MFEField;
        
        private MF_TEST_CALC_DETAIL MF_TEST_CALC_DETAILField;
        
        private OM1 OM1Field;
        
        [DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MF_TEST_CALC_DETAIL MF_TEST_CALC_DETAIL {
            get {
                return this.MF_TEST_CALC_DETAILField;
            }
            set {
                this.MF_TEST_CALC_DETAILField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OM1 OM1 {
            get {
                return this.OM1Field;
            }
            set {
                this.OM1Field = value;
            }
        }
    }
}
