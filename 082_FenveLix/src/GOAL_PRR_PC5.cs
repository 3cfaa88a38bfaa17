using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="GOAL_PRR_PC5", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GOAL_PRR_PC5 : AbstractGroup {
        
        private GOAL_ROLE_PRR_PC5 GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        private VAR[] VARField;
        
        [DataMemberAttribute()]
        public GOAL_ROLE_PRR_PC5 GOAL_ROLE {
            get {
                return this.GOAL_ROLEField;
            }
            set {
                this.GOAL_ROLEField = value;
            }
        }

        [DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
            }
        }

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
