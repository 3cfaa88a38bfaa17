namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MEDICATION_HISTORY_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MEDICATION_HISTORY_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private MEDICATION_ADMINISTRATION_DETAIL_CCU_I20[] MEDICATION_ADMINISTRATION_DETAILField;
        
        private MEDICATION_ENCODING_DETAIL_CCU_I20[] MEDICATION_ENCODING_DETAILField;
        
        private MEDICATION_ORDER_DETAIL_CCU_I20[] MEDICATION_ORDER_DETAILField;
        
        private ORC ORCField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public MEDICATION_ADMINISTRATION_DETAIL_CCU_I20[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public MEDICATION_ENCODING_DETAIL_CCU_I20[] MEDICATION_ENCODING_DETAIL {
            get {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public MEDICATION_ORDER_DETAIL_CCU_I20[] MEDICATION_ORDER_DETAIL {
            get {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set {
                this.MEDICATION_ORDER_DETAILField = value;
            }
        }
        
        /// <remarks/>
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
