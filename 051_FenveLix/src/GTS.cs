namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "GTS", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class GTS : WelriFen.DataTypes.AbstractDataType {
        
        private GTS GeneralTimingSpecificationField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GTS GeneralTimingSpecification {
            get {
                return this.GeneralTimingSpecificationField;
            }
            set {
                this.GeneralTimingSpecificationField = value;
            }
        }
    }
}
