namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "OSP", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OSP : WelriFen.DataTypes.AbstractDataType {
        
        private CNE OccurrenceSpanCodeField;
        
        private WelriFen.DataTypes.DT OccurrenceSpanStartDateField;
        
        private WelriFen.DataTypes.DT OccurrenceSpanStopDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE OccurrenceSpanCode {
            get {
                return this.OccurrenceSpanCodeField;
            }
            set {
                this.OccurrenceSpanCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT OccurrenceSpanStartDate {
            get {
                return this.OccurrenceSpanStartDateField;
            }
            set {
                this.OccurrenceSpanStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT OccurrenceSpanStopDate {
            get {
                return this.OccurrenceSpanStopDateField;
            }
            set {
                this.OccurrenceSpanStopDateField = value;
            }
        }
    }
}
