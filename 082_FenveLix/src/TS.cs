namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TS : WelriFen.DataTypes.AbstractDataType {
        
        private string DegreeofPrecisionField;
        
        private WelriFen.DataTypes.DTM TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DegreeofPrecision {
            get {
                return this.DegreeofPrecisionField;
            }
            set {
                if ((object.ReferenceEquals(this.DegreeofPrecisionField, value) != true)) {
                    this.DegreeofPrecisionField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM Time {
            get {
                return this.TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeField, value) != true)) {
                    this.TimeField = value;
                }
            }
        }
    }
}
