namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_LINE_ITEM_EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PRODUCT_SERVICE_LINE_ITEM_EHC_E01 : WelriFen.DataTypes.AbstractGroup {
        
        private ADJ[] ADJField;
        
        private AUT AUTField;
        
        private LOC[] LOCField;
        
        private NTE[] NTEField;
        
        private PSL PSLField;
        
        private ROL[] ROLField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ[] ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
