namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CCD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CCD : WelriFen.DataTypes.AbstractDataType {
        private WelriFen.DataTypes.DTM DatetimeField;
        private string InvocationEventField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM Datetime {
            get {
                return this.DatetimeField;
            }
            set {
                this.DatetimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvocationEvent {
            get {
                return this.InvocationEventField;
            }
            set {
                this.InvocationEventField = value;
            }
        }
    }
}
