namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TEST_CONFIGURATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TEST_CONFIGURATION : WelriFen.DataTypes.AbstractGroup {
        
        private SPM SPMField;
        
        private TCC[] TCCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCC[] TCC {
            get {
                return this.TCCField;
            }
            set {
                this.TCCField = value;
            }
        }
    }
}
