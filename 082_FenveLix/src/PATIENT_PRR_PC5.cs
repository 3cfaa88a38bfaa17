using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATIENT_PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_PRR_PC5 : AbstractGroup {
        
        private PATIENT_VISIT_PRR_PC5 PATIENT_VISITField;
        
        private PID PIDField;
        
        private PROBLEM_PRR_PC5[] PROBLEMField;
        
        private PROBLEM_PATHWAY_PRR_PC5 PROBLEM_PATHWAYField;
        
        [DataMemberAttribute()]
        public PATIENT_VISIT_PRR_PC5 PATIENT_VISIT {
            get {
                return this.PATIENT_VISITField;
            }
            set {
                this.PATIENT_VISITField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PROBLEM_PRR_PC5[] PROBLEM {
            get {
                return this.PROBLEMField;
            }
            set {
                this.PROBLEMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PROBLEM_PATHWAY_PRR_PC5 PROBLEM_PATHWAY {
            get {
                return this.PROBLEM_PATHWAYField;
            }
            set {
                this.PROBLEM_PATHWAYField = value;
            }
        }
    }
}
