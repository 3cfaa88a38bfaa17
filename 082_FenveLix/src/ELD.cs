using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix {
    [DataContract(Name = "ELD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ELD : AbstractDataType {
        private CWE CodeIdentifyingErrorField;
        private NM FieldPositionField;
        private string SegmentIDField;
        private NM SegmentSequenceField;

        [DataMember()]
        public CWE CodeIdentifyingError {
            get {
                return CodeIdentifyingErrorField;
            }
            set {
                CodeIdentifyingErrorField = value;
            }
        }

        [DataMember()]
        public NM FieldPosition {
            get {
                return FieldPositionField;
            }
            set {
                FieldPositionField = value;
            }
        }

        [DataMember()]
        public string SegmentID {
            get {
                return SegmentIDField;
            }
            set {
                SegmentIDField = value;
            }
        }

        [DataMember()]
        public NM SegmentSequence {
            get {
                return SegmentSequenceField;
            }
            set {
                SegmentSequenceField = value;
            }
        }
    }
}
