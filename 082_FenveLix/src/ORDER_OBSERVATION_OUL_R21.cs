using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION_OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OBSERVATION_OUL_R21 : AbstractGroup {

       
        
        private CONTAINER_OUL_R21 cONTAINERField;
        private CTI[] cTIField;
        private NTE[] nTEField;
        private OBR oBRField;
        private OBSERVATION_OUL_R21[] oBSERVATIONField;
        private ORC oRCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_OUL_R21 CONTAINER {
            get {
                return this.cONTAINERField;
            }
            set {
                this.cONTAINERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.cTIField;
            }
            set {
                this.cTIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.oBRField;
            }
            set {
                this.oBRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_OUL_R21[] OBSERVATION {
            get {
                return this.oBSERVATIONField;
            }
            set {
                this.oBSERVATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }

        public ORDER_OBSERVATION_OUL_R21() {
        }
    }
}
