namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PRIOR_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_PRIOR_OMQ_O42 : WelriFen.DataTypes.AbstractGroup {
        
        private CTD CTDField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private OBSERVATION_PRIOR_OMQ_O42[] OBSERVATION_PRIORField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TIMING_PRIOR_OMQ_O42[] TIMING_PRIORField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_PRIOR_OMQ_O42[] OBSERVATION_PRIOR {
            get {
                return this.OBSERVATION_PRIORField;
            }
            set {
                this.OBSERVATION_PRIORField = value;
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
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_PRIOR_OMQ_O42[] TIMING_PRIOR {
            get {
                return this.TIMING_PRIORField;
            }
            set {
                this.TIMING_PRIORField = value;
            }
        }
    }
}
