namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_AUI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_AUI : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.TS _dateField;
        
        private string authorizationnumberField;
        
        private string sourceField;
        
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
        public string authorizationnumber {
            get {
                return this.authorizationnumberField;
            }
            set {
                if ((object.ReferenceEquals(this.authorizationnumberField, value) != true)) {
                    this.authorizationnumberField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                if ((object.ReferenceEquals(this.sourceField, value) != true)) {
                    this.sourceField = value;
                }
            }
        }
    }
}
