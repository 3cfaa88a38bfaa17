namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_OML_O35 : AbstractGroup {
        
        private AL1[] aL1Field;
        
        private GT1 gT1Field;
        
        private INSURANCE_OML_O35[] iNSURANCEField;
        
        private NK1[] nK1Field;
        
        private NTE[] nTEField;
        
        private PATIENT_VISIT_OML_O35 pATIENT_VISITField;
        
        private PD1 pD1Field;
        
        private PID pIDField;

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
        public GT1 GT1 {
            get {
                return this.gT1Field;
            }
            set {
                this.gT1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_OML_O35[] INSURANCE {
            get {
                return this.iNSURANCEField;
            }
            set {
                this.iNSURANCEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.nK1Field;
            }
            set {
                this.nK1Field = value;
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
        public PATIENT_VISIT_OML_O35 PATIENT_VISIT {
            get {
                return this.pATIENT_VISITField;
            }
            set {
                this.pATIENT_VISITField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.pD1Field;
            }
            set {
                this.pD1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.pIDField;
            }
            set {
                this.pIDField = value;
            }
        }
    }
}
