namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_TEST_CALC_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_TEST_CALC_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OM2 OM2Field;
        
        private OM6 OM6Field;
        
        [DataMemberAttribute()]
        public OM2 OM2 {
            get {
                return this.OM2Field;
            }
            set {
                this.OM2Field = value;
            }
        }
        
        [DataMemberAttribute()]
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
