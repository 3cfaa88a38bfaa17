namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_MOC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_MOC : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CE chargecodeField;
        
        private FenveLix.MO dollaramountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CE chargecode {
            get {
                return this.chargecodeField;
            }
            set {
                if ((object.ReferenceEquals(this.chargecodeField, value) != true)) {
                    this.chargecodeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MO dollaramount {
            get {
                return this.dollaramountField;
            }
            set {
                if ((object.ReferenceEquals(this.dollaramountField, value) != true)) {
                    this.dollaramountField = value;
                }
            }
        }
    }
}
