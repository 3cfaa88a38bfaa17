namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// TQ
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TQ", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TQ : WelriFen.DataTypes.AbstractDataType {
        
        private string ConditionField;
        
        private string ConjunctionField;
        
        private string DurationField;
        
        private WelriFen.DataTypes.DTM EndDateTimeField;
        
        private FenveLix.RI IntervalField;
        
        private FenveLix.CWE OccurrenceDurationField;
        
        private FenveLix.OSD OrderSequencingField;
        
        private string PriorityField;
        
        private FenveLix.CQ QuantityField;
        
        private WelriFen.DataTypes.DTM StartDateTimeField;
        
        private string TextField;
        
        private WelriFen.DataTypes.NM TotalOccurrencesField;
        
        private string textTXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Condition {
            get {
                return this.ConditionField;
            }
            set {
                this.ConditionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Conjunction {
            get {
                return this.ConjunctionField;
            }
            set {
                this.ConjunctionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Duration {
            get {
                return this.DurationField;
            }
            set {
                this.DurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM EndDateTime {
            get {
                return this.EndDateTimeField;
            }
            set {
                this.EndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RI Interval {
            get {
                return this.IntervalField;
            }
            set {
                this.IntervalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE OccurrenceDuration {
            get {
                return this.OccurrenceDurationField;
            }
            set {
                this.OccurrenceDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OSD OrderSequencing {
            get {
                return this.OrderSequencingField;
            }
            set {
                this.OrderSequencingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CQ Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM StartDateTime {
            get {
                return this.StartDateTimeField;
            }
            set {
                this.StartDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text {
            get {
                return this.TextField;
            }
            set {
                this.TextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM TotalOccurrences {
            get {
                return this.TotalOccurrencesField;
            }
            set {
                this.TotalOccurrencesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string textTX {
            get {
                return this.textTXField;
            }
            set {
                this.textTXField = value;
            }
        }
    }
}
