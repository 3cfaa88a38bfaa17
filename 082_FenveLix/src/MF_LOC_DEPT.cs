namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_LOC_DEPT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_LOC_DEPT : WelriFen.DataTypes.AbstractGroup {
        
        private LCC[] LCCField;
        
        private LCH[] LCHField;
        
        private LDP LDPField;
        
        [DataMemberAttribute()]
        public LCC[] LCC {
            get {
                return this.LCCField;
            }
            set {
                this.LCCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [DataMemberAttribute()]
        public LDP LDP {
            get {
                return this.LDPField;
            }
            set {
                this.LDPField = value;
            }
        }
    }
}
