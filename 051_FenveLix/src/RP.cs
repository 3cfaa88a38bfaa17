namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RP : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.HD ApplicationIDField;
        
        private string PointerField;
        
        private string SubtypeField;
        
        private string TypeofDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD ApplicationID {
            get {
                return this.ApplicationIDField;
            }
            set {
                this.ApplicationIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pointer {
            get {
                return this.PointerField;
            }
            set {
                this.PointerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subtype {
            get {
                return this.SubtypeField;
            }
            set {
                this.SubtypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeofData {
            get {
                return this.TypeofDataField;
            }
            set {
                this.TypeofDataField = value;
            }
        }
    }
}
