namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PRODUCT_SERVICE_LINE_ITEM_EHC_E01")]
    public class PRODUCT_SERVICE_LINE_ITEM_EHC_E01 : AbstractGroup {
        
        private ADJ[] aDJField;
        
        private AUT aUTField;
        
        private LOC[] lOCField;
        
        private NTE[] nTEField;
        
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
        public AUT AUT {
            get {
                return this.aUTField;
            }
            set {
                this.aUTField = value;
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
