namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QIP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QIP : WelriFen.DataTypes.AbstractDataType {
        
        private string SegmentFieldNameField;
        
        private string ValuesField;
        
        private string value1value2value3Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegmentFieldName {
            get {
                return this.SegmentFieldNameField;
            }
            set {
                this.SegmentFieldNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Values {
            get {
                return this.ValuesField;
            }
            set {
                this.ValuesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string value1value2value3 {
            get {
                return this.value1value2value3Field;
            }
            set {
                this.value1value2value3Field = value;
            }
        }
    }
}
