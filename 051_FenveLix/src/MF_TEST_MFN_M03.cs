namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_MFN_M03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_TEST_MFN_M03 : WelriFen.DataTypes.AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private MFE MFEField;
        
        private OM1 OM1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
        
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
