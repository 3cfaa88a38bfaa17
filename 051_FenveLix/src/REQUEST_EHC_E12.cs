namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="REQUEST_EHC_E12")]
    public class REQUEST_EHC_E12 : AbstractGroup {
        
        private CTD[] cTDField;
        
        private NTE nTEField;
        
        private OBR oBRField;
        
        private OBX[] oBXField;
        
        [DataMember()]
        public CTD[] CTD {
            get {
                return this.cTDField;
            }
            set {
                this.cTDField = value;
            }
        }
        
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
        public OBR OBR {
            get {
                return this.oBRField;
            }
            set {
                this.oBRField = value;
            }
        }
        
        [DataMember()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
    }
}
