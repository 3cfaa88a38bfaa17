namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PRIOR_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PRIOR_OML_O35 : AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBR oBRField;
        
        private OBSERVATION_PRIOR_OML_O35[] oBSERVATION_PRIORField;
        
        private ORC oRCField;
        
        private TIMING_PRIOR_OML_O35[] tIMING_PRIORField;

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
        public OBSERVATION_PRIOR_OML_O35[] OBSERVATION_PRIOR {
            get {
                return this.oBSERVATION_PRIORField;
            }
            set {
                this.oBSERVATION_PRIORField = value;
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
        public TIMING_PRIOR_OML_O35[] TIMING_PRIOR {
            get {
                return this.tIMING_PRIORField;
            }
            set {
                this.tIMING_PRIORField = value;
            }
        }
    }
}
