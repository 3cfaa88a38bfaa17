using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OPL_O37", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OPL_O37 : WelriFen.DataTypes.AbstractGroup {
        
        private BLG BLGField;
        
        private CTI[] CTIField;
        
        private FT1[] FT1Field;
        
        private NK1[] NK1Field;
        
        private PATIENT_OPL_O37 PATIENTField;
        
        private PRIOR_RESULT_OPL_O37 PRIOR_RESULTField;
        
        private SPECIMEN_OPL_O37[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_OPL_O37 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIOR_RESULT_OPL_O37 PRIOR_RESULT {
            get {
                return this.PRIOR_RESULTField;
            }
            set {
                this.PRIOR_RESULTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OPL_O37[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
}
