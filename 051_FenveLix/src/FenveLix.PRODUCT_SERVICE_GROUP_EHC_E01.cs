namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRODUCT_SERVICE_GROUP_EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PRODUCT_SERVICE_GROUP_EHC_E01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.INVOICE_PROCESSING_EHC_E01[] INVOICE_PROCESSINGField;
        
        private FenveLix.LOC[] LOCField;
        
        private FenveLix.PATIENT_INFO_EHC_E01[] PATIENT_INFOField;
        
        private FenveLix.PROCEDURE_EHC_E01[] PROCEDUREField;
        
        private FenveLix.PRODUCT_SERVICE_LINE_ITEM_EHC_E01[] PRODUCT_SERVICE_LINE_ITEMField;
        
        private FenveLix.BRANEREX BRANEREXField;
        
        private FenveLix.ROL[] ROLField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INVOICE_PROCESSING_EHC_E01[] INVOICE_PROCESSING {
            get {
                return this.INVOICE_PROCESSINGField;
            }
            set {
                this.INVOICE_PROCESSINGField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_INFO_EHC_E01[] PATIENT_INFO {
            get {
                return this.PATIENT_INFOField;
            }
            set {
                this.PATIENT_INFOField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROCEDURE_EHC_E01[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRODUCT_SERVICE_LINE_ITEM_EHC_E01[] PRODUCT_SERVICE_LINE_ITEM {
            get {
                return this.PRODUCT_SERVICE_LINE_ITEMField;
            }
            set {
                this.PRODUCT_SERVICE_LINE_ITEMField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
