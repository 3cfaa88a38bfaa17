namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VH", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VH : WelriFen.DataTypes.AbstractDataType {
        
        private string EndDayRangeField;
        
        private TM EndHourRangeField;
        
        private string StartDayRangeField;
        
        private TM StartHourRangeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EndDayRange {
            get {
                return this.EndDayRangeField;
            }
            set {
                this.EndDayRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TM EndHourRange {
            get {
                return this.EndHourRangeField;
            }
            set {
                this.EndHourRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartDayRange {
            get {
                return this.StartDayRangeField;
            }
            set {
                this.StartDayRangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TM StartHourRange {
            get {
                return this.StartHourRangeField;
            }
            set {
                this.StartHourRangeField = value;
            }
        }
    }
}
