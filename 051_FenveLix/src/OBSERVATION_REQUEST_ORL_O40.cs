namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_REQUEST_ORL_O40 : WelriFen.DataTypes.AbstractGroup {

        private OBR OBRField;

        private PRT[] PRTField;

        private SPECIMEN_SHIPMENT_ORL_O40[] SPECIMEN_SHIPMENTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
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
        public SPECIMEN_SHIPMENT_ORL_O40[] SPECIMEN_SHIPMENT {
            get {
                return this.SPECIMEN_SHIPMENTField;
            }
            set {
                this.SPECIMEN_SHIPMENTField = value;
            }
        }
    }
}
