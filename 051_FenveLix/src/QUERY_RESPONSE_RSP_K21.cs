namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_K21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class QUERY_RESPONSE_RSP_K21 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private NK1[] NK1Field;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private QRI QRIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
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
