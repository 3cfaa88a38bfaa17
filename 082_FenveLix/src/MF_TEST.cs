namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_TEST", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_TEST : WelriFen.DataTypes.AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private MFE MFEField;
        
        private OM1 OM1Field;
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
        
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
