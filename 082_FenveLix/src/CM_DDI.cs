namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_DDI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_DDI : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM amountField;
        
        private WelriFen.DataTypes.NM delaydaysField;
        
        private WelriFen.DataTypes.NM numberofdaysField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM amount {
            get {
                return this.amountField;
            }
            set {
                if ((object.ReferenceEquals(this.amountField, value) != true)) {
                    this.amountField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM delaydays {
            get {
                return this.delaydaysField;
            }
            set {
                if ((object.ReferenceEquals(this.delaydaysField, value) != true)) {
                    this.delaydaysField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM numberofdays {
            get {
                return this.numberofdaysField;
            }
            set {
                if ((object.ReferenceEquals(this.numberofdaysField, value) != true)) {
                    this.numberofdaysField = value;
                }
            }
        }
    }
}
