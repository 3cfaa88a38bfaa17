namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="ADJUSTMENT_PAYEE_EHC_E15")]
    public class ADJUSTMENT_PAYEE_EHC_E15 : AbstractGroup {
        
        private ADJ[] aDJField;
        
        private PRT pRTField;
        
        private ROL rOLField;
        
        [DataMember()]
        public ADJ[] ADJ {
            get {
                return this.aDJField;
            }
            set {
                this.aDJField = value;
            }
        }
        
        [DataMember()]
        public PRT PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }
        
        [DataMember()]
        public ROL ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }
    }
}
