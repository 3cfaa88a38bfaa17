namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="APPOINTMENT_HISTORY_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class APPOINTMENT_HISTORY_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private RESOURCES_CCU_I20[] RESOURCESField;
        
        private SCH SCHField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public RESOURCES_CCU_I20[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
}
