namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OML_O35 : AbstractGroup {
        
        private BLG bLGField;
        
        private CTI[] cTIField;
        
        private FT1[] fT1Field;
        
        private OBSERVATION_REQUEST_OML_O35 oBSERVATION_REQUESTField;
        
        private ORC oRCField;
        
        private TIMING_OML_O35[] tIMINGField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.bLGField;
            }
            set {
                this.bLGField = value;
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
        public FT1[] FT1 {
            get {
                return this.fT1Field;
            }
            set {
                this.fT1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_OML_O35 OBSERVATION_REQUEST {
            get {
                return this.oBSERVATION_REQUESTField;
            }
            set {
                this.oBSERVATION_REQUESTField = value;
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
        public TIMING_OML_O35[] TIMING {
            get {
                return this.tIMINGField;
            }
            set {
                this.tIMINGField = value;
            }
        }
    }
}
