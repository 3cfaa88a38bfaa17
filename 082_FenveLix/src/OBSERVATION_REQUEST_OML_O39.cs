namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_REQUEST_OML_O39 : AbstractGroup {
        
        private CTD cTDField;
        
        private DG1[] dG1Field;
        
        private NTE[] nTEField;
        
        private OBR oBRField;
        
        private OBSERVATION_OML_O39[] oBSERVATIONField;
        
        private PRT[] pRTField;
        
        private SPECIMEN_SHIPMENT_OML_O39[] sPECIMEN_SHIPMENTField;
        
        private TCD tCDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.cTDField;
            }
            set {
                this.cTDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.dG1Field;
            }
            set {
                this.dG1Field = value;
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
        public OBSERVATION_OML_O39[] OBSERVATION {
            get {
                return this.oBSERVATIONField;
            }
            set {
                this.oBSERVATIONField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_SHIPMENT_OML_O39[] SPECIMEN_SHIPMENT {
            get {
                return this.sPECIMEN_SHIPMENTField;
            }
            set {
                this.sPECIMEN_SHIPMENTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCD TCD {
            get {
                return this.tCDField;
            }
            set {
                this.tCDField = value;
            }
        }
    }
}
