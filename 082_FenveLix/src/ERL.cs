using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix {
    [DataContract(Name = "ERL", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ERL : AbstractDataType {
        private NM ComponentNumberField;
        private NM FieldPositionField;
        private NM FieldRepetitionField;
        private string SegmentIDField;
        private NM SegmentSequenceField;
        private NM SubComponentNumberField;

        [DataMember()]
        public NM ComponentNumber {
            get {
                return ComponentNumberField;
            }
            set {
                ComponentNumberField = value;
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
        public NM FieldRepetition {
            get {
                return FieldRepetitionField;
            }
            set {
                FieldRepetitionField = value;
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

        [DataMember()]
        public NM SubComponentNumber {
            get {
                return SubComponentNumberField;
            }
            set {
                SubComponentNumberField = value;
            }
        }
    }
}
