namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OBSERVATION_OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OBSERVATION_OUL_R21 : WelriFen.DataTypes.AbstractGroup {
        
        private CONTAINER_OUL_R21[] CONTAINERField;
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private OBSERVATION_OUL_R21[] OBSERVATIONField;
        
        private ORC ORCField;

        private TIMING_QTY_OUL_R21[] TIMING_QTYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_OUL_R21[] CONTAINER {
            get {
                return this.CONTAINERField;
            }
            set {
                this.CONTAINERField = value;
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
        public OBSERVATION_OUL_R21[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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
        public TIMING_QTY_OUL_R21[] TIMING_QTY {
            get {
                return this.TIMING_QTYField;
            }
            set {
                this.TIMING_QTYField = value;
            }
        }
    }
}
