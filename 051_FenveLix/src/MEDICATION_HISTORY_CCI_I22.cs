namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_HISTORY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MEDICATION_HISTORY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private MEDICATION_ADMINISTRATION_DETAIL_CCI_I22[] MEDICATION_ADMINISTRATION_DETAILField;
        
        private MEDICATION_ENCODING_DETAIL_CCI_I22 MEDICATION_ENCODING_DETAILField;
        
        private MEDICATION_ORDER_DETAIL_CCI_I22[] MEDICATION_ORDER_DETAILField;
        
        private ORC ORCField;
        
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
        public MEDICATION_ADMINISTRATION_DETAIL_CCI_I22[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ENCODING_DETAIL_CCI_I22 MEDICATION_ENCODING_DETAIL {
            get {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ORDER_DETAIL_CCI_I22[] MEDICATION_ORDER_DETAIL {
            get {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set {
                this.MEDICATION_ORDER_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
}
