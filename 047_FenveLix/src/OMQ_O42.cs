/*
 * Converts the HL7 message with code OMQ and trigger O42 between segment text and typed
 * properties, for versions v28 and v281 only. Each property's attributes record its position,
 * whether it repeats and whether it is required in each version. The static constructor reads
 * those attributes from the type into one map that every instance shares. ConsumeTextSegments
 * fills the properties in position order from a single stack of segment text and hands any
 * leftover text to the Z-segment handler. GetER7 writes the same parts back in the same order,
 * joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {

    [DataContract]
    public class OMQ_O42 : AbstractMessage {
        /// <summary>
        /// Built once per type by the static constructor and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED, so every OMQ_O42 instance reads the same dictionary.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        public OMQ_O42() {
            // MSH comes from the base type. If it is null at this point, no message type is set,
            // and nothing in this class sets it later.
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "OMQ", TriggerEvent = "O42" };
            }
        }

        #region Segments

        [DataMember]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [PropertyClassification("SFT", 2)]
        public SFT[] SFT { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [PropertyClassification("UAC", 3)]
        public UAC UAC { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("NTE", 4)]
        public NTE[] NTE { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMQ_O42")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMQ_O42")]
        [PropertyClassification("PATIENT", 5)]
        public PATIENT_OMQ_O42[] PATIENT { get; set; }

        /// <summary>
        /// ORDER is the only part marked required in either version. SFT, UAC, NTE and PATIENT are
        /// all optional.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "ORDER_OMQ_O42")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "ORDER_OMQ_O42")]
        [PropertyClassification("ORDER", 25)]
        public ORDER_OMQ_O42[] ORDER { get; set; }

        #endregion

        #region Text Parser

        /// <summary>
        /// All five calls take from the same stack and run in position order (2, 3, 4, 5, 25).
        /// Reordering them changes which part is offered the text at the top of the stack first.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // These are separate if blocks, not else-if, but only the one matching options.Version
            // runs. For any other version no property is assigned, and all the text goes straight
            // to the Z-segment step.
            if (HL7Version.v28 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMQ_O42>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMQ_O42>(availableData, options, "ORDER");
            }
            if (HL7Version.v281 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMQ_O42>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMQ_O42>(availableData, options, "ORDER");
            }
            // Text still on the stack after the named parts goes to ConsumeZSegmentsFromText. This
            // is the only null check on availableData, and it comes after the earlier calls have
            // already received the stack.
            if (availableData != null && availableData.Count > 0) {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        #endregion

        #region Methods and Properties

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The list names the segments that may occur for the version, not their order. v28 gives
        /// 27 names, and v281 adds SGH and SGT for 29. Any other version gets a new empty array. A
        /// fresh array is built on every call.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v28 == version) {
                return new string[] { "MSH", "SFT", "UAC", "NTE", "PID", "PD1", "PRT", "NK1", "ARV", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "OBX", "TXA", "CTD", "DG1", "OBR", "TQ1", "TQ2", "FT1", "CTI", "BLG" };
            }
            else if (HL7Version.v281 == version) {
                return new string[] { "MSH", "SFT", "UAC", "NTE", "PID", "PD1", "PRT", "NK1", "ARV", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "OBX", "TXA", "CTD", "DG1", "OBR", "TQ1", "TQ2", "FT1", "CTI", "BLG", "SGH", "SGT" };
            }
            else return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME {
            get { return "OMQ_O42"; }
        }

        #endregion

        #region Static Constructor

        /// <summary>
        /// Runs once, before the type is first used, so the map is complete before any instance
        /// reads it.
        /// </summary>
        static OMQ_O42() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMQ_O42));
        }

        #endregion

        #region Decisions built-ins

        /// <summary>
        /// Writes MSH, each SFT, UAC, each NTE, each PATIENT and each ORDER entry, then the Z
        /// segments, and skips null parts and empty arrays. Example: MSH, two NTE and one ORDER
        /// give four strings joined by three "\r", with no separator at the end. options.Version is
        /// not checked here, so every property that is set gets written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> m = new List<string>();
            if (this.MSH != null) { m.Add(this.MSH.GetER7(options)); }
            if (this.SFT != null && this.SFT.Length > 0) {
                foreach (SFT item in this.SFT) {
                    m.Add(item.GetER7(options));
                }
            }
            if (this.UAC != null) { m.Add(this.UAC.GetER7(options)); }
            if (this.NTE != null && this.NTE.Length > 0) {
                foreach (NTE item in this.NTE) {
                    m.Add(item.GetER7(options));
                }
            }
            if (this.PATIENT != null && this.PATIENT.Length > 0) {
                foreach (PATIENT_OMQ_O42 item in this.PATIENT) {
                    m.Add(item.GetER7(options));
                }
            }
            if (this.ORDER != null && this.ORDER.Length > 0) {
                foreach (ORDER_OMQ_O42 item in this.ORDER) {
                    m.Add(item.GetER7(options));
                }
            }
            m.AddRange(this.GetZSegmentsER7(options));
            return string.Join("\r", m.ToArray());
        }
        #endregion
    }
}
