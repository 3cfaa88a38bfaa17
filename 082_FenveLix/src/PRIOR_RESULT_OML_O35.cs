namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRIOR_RESULT_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRIOR_RESULT_OML_O35 : AbstractGroup {
        
        private AL1[] aL1Field;
        
        private ORDER_PRIOR_OML_O35[] oRDER_PRIORField;
        
        private PATIENT_PRIOR_OML_O35 pATIENT_PRIORField;
        
        private PATIENT_VISIT_PRIOR_OML_O35 pATIENT_VISIT_PRIORField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.aL1Field;
            }
            set {
                this.aL1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_PRIOR_OML_O35[] ORDER_PRIOR {
            get {
                return this.oRDER_PRIORField;
            }
            set {
                this.oRDER_PRIORField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_PRIOR_OML_O35 PATIENT_PRIOR {
            get {
                return this.pATIENT_PRIORField;
            }
            set {
                this.pATIENT_PRIORField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_VISIT_PRIOR_OML_O35 PATIENT_VISIT_PRIOR {
            get {
                return this.pATIENT_VISIT_PRIORField;
            }
            set {
                this.pATIENT_VISIT_PRIORField = value;
            }
        }
    }
}
