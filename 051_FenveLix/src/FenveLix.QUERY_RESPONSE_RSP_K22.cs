namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_K22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class QUERY_RESPONSE_RSP_K22 : WelriFen.DataTypes.AbstractGroup {
        
        private NK1[] NK1Field;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private QRI QRIField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRI QRI {
            get {
                return this.QRIField;
            }
            set {
                this.QRIField = value;
            }
        }
    }
}
