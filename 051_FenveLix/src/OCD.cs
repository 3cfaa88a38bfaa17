namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "OCD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OCD : WelriFen.DataTypes.AbstractDataType {
        
        private CNE OccurrenceCodeField;
        
        private WelriFen.DataTypes.DT OccurrenceDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE OccurrenceCode {
            get {
                return this.OccurrenceCodeField;
            }
            set {
                this.OccurrenceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT OccurrenceDate {
            get {
                return this.OccurrenceDateField;
            }
            set {
                this.OccurrenceDateField = value;
            }
        }
    }
}
