namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_HISTORY_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_HISTORY_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CQU_I19[] MEDICATION_ADMINISTRATION_DETAILField;
        
        private FenveLix.MEDICATION_ENCODING_DETAIL_CQU_I19[] MEDICATION_ENCODING_DETAILField;
        
        private FenveLix.MEDICATION_ORDER_DETAIL_CQU_I19 MEDICATION_ORDER_DETAILField;
        
        private FenveLix.ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MEDICATION_ADMINISTRATION_DETAIL_CQU_I19[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MEDICATION_ENCODING_DETAIL_CQU_I19[] MEDICATION_ENCODING_DETAIL {
            get {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MEDICATION_ORDER_DETAIL_CQU_I19 MEDICATION_ORDER_DETAIL {
            get {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set {
                this.MEDICATION_ORDER_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
}
