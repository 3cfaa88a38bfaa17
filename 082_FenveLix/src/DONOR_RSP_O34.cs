namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_RSP_O34", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONOR_RSP_O34 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private ARV[] ARVField;
        
        private DONOR_REGISTRATION_RSP_O34 DONOR_REGISTRATIONField;
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_REGISTRATION_RSP_O34 DONOR_REGISTRATION {
            get {
                return this.DONOR_REGISTRATIONField;
            }
            set {
                this.DONOR_REGISTRATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
