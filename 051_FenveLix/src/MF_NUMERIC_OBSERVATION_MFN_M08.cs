namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_NUMERIC_OBSERVATION_MFN_M08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_NUMERIC_OBSERVATION_MFN_M08 : WelriFen.DataTypes.AbstractGroup {
        
        private OM2 OM2Field;
        
        private OM3 OM3Field;
        
        private OM4[] OM4Field;
        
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
        public OM3 OM3 {
            get {
                return this.OM3Field;
            }
            set {
                this.OM3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM4[] OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
    }
}
