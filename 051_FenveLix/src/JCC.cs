namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "JCC", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class JCC : WelriFen.DataTypes.AbstractDataType {
        
        private CWE JobClassField;
        
        private CWE JobCodeField;
        
        private string JobDescriptionTextField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JobClass {
            get {
                return this.JobClassField;
            }
            set {
                this.JobClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE JobCode {
            get {
                return this.JobCodeField;
            }
            set {
                this.JobCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobDescriptionText {
            get {
                return this.JobDescriptionTextField;
            }
            set {
                this.JobDescriptionTextField = value;
            }
        }
    }
}
