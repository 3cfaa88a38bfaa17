using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PROBLEM_PATHWAY_PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROBLEM_PATHWAY_PRR_PC5 : AbstractGroup {
        
        private PTH PTHField;
        
        private VAR[] VARField;
        
        [DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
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
