using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_STATUS_OSU_O41", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_STATUS_OSU_O41 : AbstractGroup {
    
        private ORC oRCField;
        private PRT[] pRTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }

        public ORDER_STATUS_OSU_O41() {
        }
    }
}
