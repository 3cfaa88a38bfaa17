namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class NR : WelriFen.DataTypes.AbstractDataType {
        private WelriFen.DataTypes.NM HighValueField;
        private WelriFen.DataTypes.NM LowValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM HighValue {
            get {
                return this.HighValueField;
            }
            set {
                this.HighValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM LowValue {
            get {
                return this.LowValueField;
            }
            set {
                this.LowValueField = value;
            }
        }
    }
}
