namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_DIN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_DIN : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.TS _dateField;
        
        private FenveLix.CE institutionnameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TS _date {
            get {
                return this._dateField;
            }
            set {
                if ((object.ReferenceEquals(this._dateField, value) != true)) {
                    this._dateField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CE institutionname {
            get {
                return this.institutionnameField;
            }
            set {
                if ((object.ReferenceEquals(this.institutionnameField, value) != true)) {
                    this.institutionnameField = value;
                }
            }
        }
    }
}
