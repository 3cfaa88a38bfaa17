namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MEDICATION_HISTORY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MEDICATION_HISTORY : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private MEDICATION_ADMINISTRATION_DETAIL[] MEDICATION_ADMINISTRATION_DETAILField;
        
        private MEDICATION_ENCODING_DETAIL MEDICATION_ENCODING_DETAILField;
        
        private MEDICATION_ORDER_DETAIL MEDICATION_ORDER_DETAILField;
        
        private ORC ORCField;
        
        [DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MEDICATION_ADMINISTRATION_DETAIL[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MEDICATION_ENCODING_DETAIL MEDICATION_ENCODING_DETAIL {
            get {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MEDICATION_ORDER_DETAIL MEDICATION_ORDER_DETAIL {
            get {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set {
                this.MEDICATION_ORDER_DETAILField = value;
            }
        }
        
        [DataMemberAttribute()]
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
