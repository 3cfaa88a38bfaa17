namespace FenveLix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_DLT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_DLT : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.CM RangeField;
        
        private string changeField;
        
        private WelriFen.DataTypes.NM lengthoftimedaysField;
        
        private WelriFen.DataTypes.NM numericthresholdField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string change {
            get {
                return this.changeField;
            }
            set {
                if ((object.ReferenceEquals(this.changeField, value) != true)) {
                    this.changeField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM lengthoftimedays {
            get {
                return this.lengthoftimedaysField;
            }
            set {
                if ((object.ReferenceEquals(this.lengthoftimedaysField, value) != true)) {
                    this.lengthoftimedaysField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM numericthreshold {
            get {
                return this.numericthresholdField;
            }
            set {
                if ((object.ReferenceEquals(this.numericthresholdField, value) != true)) {
                    this.numericthresholdField = value;
                }
            }
        }
    }
}
