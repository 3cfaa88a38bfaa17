using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix {
    [DataContract(Name = "EIP", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class EIP : AbstractDataType {
        private EI FillerAssignedIdentifierField;
        private EI PlacerAssignedIdentifierField;

        [DataMember()]
        public EI FillerAssignedIdentifier {
            get {
                return FillerAssignedIdentifierField;
            }
            set {
                FillerAssignedIdentifierField = value;
            }
        }

        [DataMember()]
        public EI PlacerAssignedIdentifier {
            get {
                return PlacerAssignedIdentifierField;
            }
            set {
                PlacerAssignedIdentifierField = value;
            }
        }
    }
}
