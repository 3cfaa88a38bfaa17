namespace FenveLix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_ABS_RANGE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_ABS_RANGE : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM DaysField;
        
        private WelriFen.DataTypes.NM NumericChangeField;
        
        private WelriFen.DataTypes.NM PercentperChangeField;
        
        private WelriFen.DataTypes.CM RangeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Days {
            get {
                return this.DaysField;
            }
            set {
                if ((object.ReferenceEquals(this.DaysField, value) != true)) {
                    this.DaysField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumericChange {
            get {
                return this.NumericChangeField;
            }
            set {
                if ((object.ReferenceEquals(this.NumericChangeField, value) != true)) {
                    this.NumericChangeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM PercentperChange {
            get {
                return this.PercentperChangeField;
            }
            set {
                if ((object.ReferenceEquals(this.PercentperChangeField, value) != true)) {
                    this.PercentperChangeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CM Range {
            get {
                return this.RangeField;
            }
            set {
                if ((object.ReferenceEquals(this.RangeField, value) != true)) {
                    this.RangeField = value;
                }
            }
        }
    }
}
