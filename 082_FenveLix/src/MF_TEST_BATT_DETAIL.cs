namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_TEST_BATT_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_TEST_BATT_DETAIL : WelriFen.DataTypes.AbstractGroup {
        
        private OM4[] OM4Field;
        
        private OM5 OM5Field;
        
        [DataMemberAttribute()]
        public OM4[] OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public OM5 OM5 {
            get {
                return this.OM5Field;
            }
            set {
                this.OM5Field = value;
            }
        }
    }
}
