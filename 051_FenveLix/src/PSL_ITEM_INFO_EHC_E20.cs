namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PSL_ITEM_INFO_EHC_E20")]
    public class PSL_ITEM_INFO_EHC_E20 : AbstractGroup {
        
        private ADJ[] aDJField;
        
        private LOC[] lOCField;
        
        private NTE[] nTEField;
        
        private PRT[] pRTField;
        
        private PSL pSLField;
        
        private ROL[] rOLField;
        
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
        public LOC[] LOC {
            get {
                return this.lOCField;
            }
            set {
                this.lOCField = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [DataMember()]
        public PRT[] PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }
        
        [DataMember()]
        public PSL PSL {
            get {
                return this.pSLField;
            }
            set {
                this.pSLField = value;
            }
        }
        
        [DataMember()]
        public ROL[] ROL {
            get {
                return this.rOLField;
            }
            set {
                this.rOLField = value;
            }
        }
    }
}
