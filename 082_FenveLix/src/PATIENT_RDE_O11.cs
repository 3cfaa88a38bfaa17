using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PATIENT_RDE_O11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class PATIENT_RDE_O11 : WelriFen.DataTypes.AbstractGroup {
        private INSURANCE_RDE_O11  INSURANCEField;

        private NTE[]  NTEField;

        private PATIENT_VISIT_RDE_O11  PATIENT_VISITField;

        private PD1  PD1Field;

        private PID  PIDField;

        [DataMemberAttribute()]
        public INSURANCE_RDE_O11  INSURANCE {
            get {
                return  this.INSURANCEField;
            }
            set {
                this.INSURANCEField =  value;
            }
        }

        [DataMemberAttribute()]
        public NTE[]  NTE {
            get {
                return  this.NTEField;
            }
            set {
                this.NTEField =  value;
            }
        }

        [DataMemberAttribute()]
        public PATIENT_VISIT_RDE_O11  PATIENT_VISIT {
            get {
                return  this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField =  value;
            }
        }

        [DataMemberAttribute()]
        public PD1  PD1 {
            get {
                return  this.PD1Field;
            }
            set {
                this.PD1Field =  value;
            }
        }

        [DataMemberAttribute()]
        public PID  PID {
            get {
                return  this.PIDField;
            }
            set {
                this.PIDField =  value;
            }
        }
    }
}
