using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OUL_R24 : AbstractGroup {
    
        private CTI[] cTIField;
        private NTE[] nTEField;
        private OBR oBRField;
        private ORC oRCField;
        private RESULT_OUL_R24[] rESULTField;
        private SPECIMEN_OUL_R24[] sPECIMENField;
        private TIMING_QTY_OUL_R24[] tIMING_QTYField;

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
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESULT_OUL_R24[] RESULT {
            get {
                return this.rESULTField;
            }
            set {
                this.rESULTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OUL_R24[] SPECIMEN {
            get {
                return this.sPECIMENField;
            }
            set {
                this.sPECIMENField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_QTY_OUL_R24[] TIMING_QTY {
            get {
                return this.tIMING_QTYField;
            }
            set {
                this.tIMING_QTYField = value;
            }
        }

        public ORDER_OUL_R24() {
        }
    }
}
