namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ADT_A40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ADT_A40 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.MRG MRGField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
}
