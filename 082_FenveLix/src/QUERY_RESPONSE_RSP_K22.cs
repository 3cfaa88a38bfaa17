namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESPONSE_RSP_K22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QUERY_RESPONSE_RSP_K22 : WelriFen.DataTypes.AbstractGroup {
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private QRI QRIField;
        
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
