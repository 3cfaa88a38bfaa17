namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_DTN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_DTN : WelriFen.DataTypes.AbstractDataType {
        
        private string daytypeField;
        
        private WelriFen.DataTypes.NM numberofdaysField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string daytype {
            get {
                return this.daytypeField;
            }
            set {
                if ((object.ReferenceEquals(this.daytypeField, value) != true)) {
                    this.daytypeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM numberofdays {
            get {
                return this.numberofdaysField;
            }
            set {
                if ((object.ReferenceEquals(this.numberofdaysField, value) != true)) {
                    this.numberofdaysField = value;
                }
            }
        }
    }
}
