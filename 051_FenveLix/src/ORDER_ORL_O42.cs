namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORL_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORL_O42 : WelriFen.DataTypes.AbstractGroup {

        private OBSERVATION_REQUEST_ORL_O42[] OBSERVATION_REQUESTField;

        private ORC ORCField;

        private PRT[] PRTField;

        private TIMING_ORL_O42[] TIMINGField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_ORL_O42[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_ORL_O42[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
