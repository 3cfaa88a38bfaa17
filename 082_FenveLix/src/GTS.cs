using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix {
    [DataContract(Name = "GTS", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GTS : AbstractDataType {
        private GTS GeneralTimingSpecificationField;

        [DataMember()]
        public GTS GeneralTimingSpecification {
            get {
                return GeneralTimingSpecificationField;
            }
            set {
                GeneralTimingSpecificationField = value;
            }
        }
    }
}
