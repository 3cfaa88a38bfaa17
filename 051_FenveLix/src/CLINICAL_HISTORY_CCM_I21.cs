namespace FenveLix {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CLINICAL_HISTORY_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private CLINICAL_HISTORY_DETAIL_CCM_I21[] CLINICAL_HISTORY_DETAILField;
        
        private CTI[] CTIField;
        
        private ORC ORCField;
        
        private ROLE_CLINICAL_HISTORY_CCM_I21[] ROLE_CLINICAL_HISTORYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_HISTORY_DETAIL_CCM_I21[] CLINICAL_HISTORY_DETAIL {
            get {
                return this.CLINICAL_HISTORY_DETAILField;
            }
            set {
                this.CLINICAL_HISTORY_DETAILField = value;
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
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROLE_CLINICAL_HISTORY_CCM_I21[] ROLE_CLINICAL_HISTORY {
            get {
                return this.ROLE_CLINICAL_HISTORYField;
            }
            set {
                this.ROLE_CLINICAL_HISTORYField = value;
            }
        }
    }
}
