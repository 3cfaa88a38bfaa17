namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QSC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QSC : WelriFen.DataTypes.AbstractDataType {
        
        private string RelationalConjunctionField;
        
        private string RelationalOperatorField;
        
        private string SegmentFieldNameField;
        
        private string ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelationalConjunction {
            get {
                return this.RelationalConjunctionField;
            }
            set {
                this.RelationalConjunctionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelationalOperator {
            get {
                return this.RelationalOperatorField;
            }
            set {
                this.RelationalOperatorField = value;
            }
        }
        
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
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
}
