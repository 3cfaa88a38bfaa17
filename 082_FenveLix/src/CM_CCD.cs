namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_CCD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_CCD : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.TS datetimeField;
        
        private string whentochargecodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TS datetime {
            get {
                return this.datetimeField;
            }
            set {
                if ((object.ReferenceEquals(this.datetimeField, value) != true)) {
                    this.datetimeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string whentochargecode {
            get {
                return this.whentochargecodeField;
            }
            set {
                if ((object.ReferenceEquals(this.whentochargecodeField, value) != true)) {
                    this.whentochargecodeField = value;
                }
            }
        }
    }
}
