namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_DLD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_DLD : WelriFen.DataTypes.AbstractDataType {
        
        private string dischargelocationField;
        
        private FenveLix.TS effectivedateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dischargelocation {
            get {
                return this.dischargelocationField;
            }
            set {
                if ((object.ReferenceEquals(this.dischargelocationField, value) != true)) {
                    this.dischargelocationField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TS effectivedate {
            get {
                return this.effectivedateField;
            }
            set {
                if ((object.ReferenceEquals(this.effectivedateField, value) != true)) {
                    this.effectivedateField = value;
                }
            }
        }
    }
}
