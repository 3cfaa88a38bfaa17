using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PROBLEM_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_PTR_PCF : AbstractGroup {
        
        private NTE[] NTEField;
        
        private PRB PRBField;
        
        private PROBLEM_ROLE_PTR_PCF PROBLEM_ROLEField;
        
        private VAR[] VARField;
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [DataMemberAttribute()]
        public PRB PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }

        [DataMemberAttribute()]
        public PROBLEM_ROLE_PTR_PCF PROBLEM_ROLE {
            get {
                return this.PROBLEM_ROLEField;
            }
            set {
                this.PROBLEM_ROLEField = value;
            }
        }

        [DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
