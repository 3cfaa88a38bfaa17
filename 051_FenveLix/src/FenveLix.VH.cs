namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// VH
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VH", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VH : WelriFen.DataTypes.AbstractDataType {
        
        private string EndDayRangeField;
        
        private FenveLix.TM EndHourRangeField;
        
        private string StartDayRangeField;
        
        private FenveLix.TM StartHourRangeField;
        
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
        public FenveLix.TM EndHourRange {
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
        public FenveLix.TM StartHourRange {
            get {
                return this.StartHourRangeField;
            }
            set {
                this.StartHourRangeField = value;
            }
        }
    }
}
