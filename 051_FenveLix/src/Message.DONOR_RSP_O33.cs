namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_RSP_O33", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DONOR_RSP_O33 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private PID PIDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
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
    }
}
