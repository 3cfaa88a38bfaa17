namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_CATEGORICAL_MFN_M09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_TEST_CATEGORICAL_MFN_M09 : WelriFen.DataTypes.AbstractGroup {
        
        private MFE MFEField;
        
        private MF_TEST_CAT_DETAIL_MFN_M09[] MF_TEST_CAT_DETAILField;
        
        private OM1 OM1Field;
        
        private PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_TEST_CAT_DETAIL_MFN_M09[] MF_TEST_CAT_DETAIL {
            get {
                return this.MF_TEST_CAT_DETAILField;
            }
            set {
                this.MF_TEST_CAT_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM1 OM1 {
            get {
                return this.OM1Field;
            }
            set {
                this.OM1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
