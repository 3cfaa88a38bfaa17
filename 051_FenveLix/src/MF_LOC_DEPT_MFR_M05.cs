namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_LOC_DEPT_MFR_M05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_LOC_DEPT_MFR_M05 : WelriFen.DataTypes.AbstractGroup {
        
        private LCC[] LCCField;
        
        private LCH[] LCHField;
        
        private LDP[] LDPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LCC[] LCC {
            get {
                return this.LCCField;
            }
            set {
                this.LCCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LDP[] LDP {
            get {
                return this.LDPField;
            }
            set {
                this.LDPField = value;
            }
        }
    }
}
