using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;



namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PATIENT_VISIT_RDO_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThroughAttribute()]
    public class PATIENT_VISIT_RDO_O01 : WelriFen.DataTypes.AbstractGroup {
        private PV1  PV1Field;

        private PV2  PV2Field;

        [DataMemberAttribute()]
        public PV1  PV1 {
            get {
                return  this.PV1Field;
            }
            set {
                this.PV1Field =  value;
            }
        }

        [DataMemberAttribute()]
        public PV2  PV2 {
            get {
                return  this.PV2Field;
            }
            set {
                this.PV2Field =  value;
            }
        }
    }
}
