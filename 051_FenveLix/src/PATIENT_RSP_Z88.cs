using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RSP_Z88", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_RSP_Z88 : WelriFen.DataTypes.AbstractGroup {
        
        private ALLERGY_RSP_Z88[] ALLERGYField;
        
        private COMMON_ORDER_RSP_Z88[] COMMON_ORDERField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ALLERGY_RSP_Z88[] ALLERGY {
            get {
                return this.ALLERGYField;
            }
            set {
                this.ALLERGYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_RSP_Z88[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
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
