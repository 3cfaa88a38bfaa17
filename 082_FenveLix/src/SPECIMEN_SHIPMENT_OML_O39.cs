namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_SHIPMENT_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_SHIPMENT_OML_O39 : AbstractGroup {
        
        private PACKAGE_OML_O39[] pACKAGEField;
        
        private SHIPMENT_OBSERVATION_OML_O39[] sHIPMENT_OBSERVATIONField;
        
        private SHP sHPField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGE_OML_O39[] PACKAGE {
            get {
                return this.pACKAGEField;
            }
            set {
                this.pACKAGEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SHIPMENT_OBSERVATION_OML_O39[] SHIPMENT_OBSERVATION {
            get {
                return this.sHIPMENT_OBSERVATIONField;
            }
            set {
                this.sHIPMENT_OBSERVATIONField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SHP SHP {
            get {
                return this.sHPField;
            }
            set {
                this.sHPField = value;
            }
        }
    }
}
