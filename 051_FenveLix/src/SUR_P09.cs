namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SUR_P09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SUR_P09 : WelriFen.DataTypes.AbstractMessage {
        
        private FACILITY_SUR_P09[] FACILITYField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FACILITY_SUR_P09[] FACILITY {
            get {
                return this.FACILITYField;
            }
            set {
                this.FACILITYField = value;
            }
        }
    }
}
