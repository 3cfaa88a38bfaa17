namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATIENT_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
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
