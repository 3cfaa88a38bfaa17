namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_EHC_E13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_EHC_E13 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE NTEField;
        
        private OBX OBXField;
        
        private TXA TXAField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
            }
        }
    }
}
