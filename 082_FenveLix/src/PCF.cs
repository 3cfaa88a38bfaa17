namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PCF : WelriFen.DataTypes.AbstractDataType {
        
        private string precertificationpatienttypeField;
        
        private string precertificationrequiredField;
        
        private TS precertificationwindowField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string precertificationpatienttype {
            get {
                return this.precertificationpatienttypeField;
            }
            set {
                this.precertificationpatienttypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string precertificationrequired {
            get {
                return this.precertificationrequiredField;
            }
            set {
                this.precertificationrequiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TS precertificationwindow {
            get {
                return this.precertificationwindowField;
            }
            set {
                this.precertificationwindowField = value;
            }
        }
    }
}
