namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="RESPONSE_EHC_E13")]
    public class RESPONSE_EHC_E13 : AbstractGroup {
        
        private NTE nTEField;
        
        private OBX oBXField;
        
        private TXA tXAField;
        
        [DataMember()]
        public NTE NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [DataMember()]
        public OBX OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
        
        [DataMember()]
        public TXA TXA {
            get {
                return this.tXAField;
            }
            set {
                this.tXAField = value;
            }
        }
    }
}
