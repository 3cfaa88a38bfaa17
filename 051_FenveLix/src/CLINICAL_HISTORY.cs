namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CLINICAL_HISTORY : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CLINICAL_HISTORY_DETAIL[] CLINICAL_HISTORY_DETAILField;
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.ROLE_CLINICAL_HISTORY[] ROLE_CLINICAL_HISTORYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CLINICAL_HISTORY_DETAIL[] CLINICAL_HISTORY_DETAIL {
            get {
                return this.CLINICAL_HISTORY_DETAILField;
            }
            set {
                this.CLINICAL_HISTORY_DETAILField = value;
            }
        }
        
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
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROLE_CLINICAL_HISTORY[] ROLE_CLINICAL_HISTORY {
            get {
                return this.ROLE_CLINICAL_HISTORYField;
            }
            set {
                this.ROLE_CLINICAL_HISTORYField = value;
            }
        }
    }
}
