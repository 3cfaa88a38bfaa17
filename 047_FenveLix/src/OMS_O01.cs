/*
 * Converts the HL7 message with code OMS and trigger O01 between segment text and typed
 * properties, for versions v23 and v231. The attributes give different positions in the two
 * versions, for example GT1 at 37 in v23 and 35 in v231, but both versions parse in the same
 * sequence. The static constructor fills a map that all instances share from those attributes.
 * ConsumeTextSegments reads NTE, PATIENT, GT1, AL1, ORDER and BLG from one stack in that order and
 * passes any leftover to Z-segment handling. GetER7 writes MSH and then the same parts in the same
 * order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {

    [DataContract]
    public class OMS_O01 : AbstractMessage {
        /// <summary>
        /// Filled once by the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED to
        /// every OMS_O01 instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Sets the message type only when the base type has already created MSH. A null MSH is
        /// left untouched.
        /// </summary>
        public OMS_O01() {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "OMS", TriggerEvent = "O01" };
            }
        }

        #region Segments

        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("NTE", 4)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// PATIENT is declared non-repeating in v23 and repeating in v231. The property is still an
        /// array, and both versions parse it with ProcessGroupArray.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "PATIENT_OMS_O01")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O01")]
        [PropertyClassification("PATIENT", 7)]
        public PATIENT_OMS_O01[] PATIENT { get; set; }

        /// <summary>
        /// The PropertyClassification numbers here use the v23 positions (37, 41, 46, 80 for GT1,
        /// AL1, ORDER, BLG), not the v231 ones (35, 39, 43, 64).
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [PropertyClassification("GT1", 37)]
        public GT1 GT1 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [PropertyClassification("AL1", 41)]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// ORDER is the only part marked required in either version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O01")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O01")]
        [PropertyClassification("ORDER", 46)]
        public ORDER_OMS_O01[] ORDER { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "BLG")]
        [PropertyClassification("BLG", 80)]
        public BLG BLG { get; set; }

        #endregion

        #region Text Parser

        /// <summary>
        /// All six calls share one stack, so their order must follow the position order (NTE,
        /// PATIENT, GT1, AL1, ORDER, BLG). Swapping two calls changes which part is offered the
        /// next segment text.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // Only the block matching options.Version runs. For a version other than v23 or v231,
            // no property is assigned and the whole stack reaches the Z-segment step.
            if (HL7Version.v23 == options.Version) {
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O01>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O01>(availableData, options, "ORDER");
                this.BLG = PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
            }
            if (HL7Version.v231 == options.Version) {
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O01>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O01>(availableData, options, "ORDER");
                this.BLG = PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
            }
            // Anything left after BLG is handed to ConsumeZSegmentsFromText. The same stack,
            // possibly emptied, is returned to the caller.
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
        /// v23 and v231 return identical 15-name lists, and any other version gets a new empty
        /// array. The names list possible segments, not message order.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v23 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "OBX", "BLG" };
            }
            else if (HL7Version.v231 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "OBX", "BLG" };
            }
            else return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME {
            get { return "OMS_O01"; }
        }

        #endregion

        #region Static Constructor

        /// <summary>
        /// Runs once, before the type is first used, so SEGMENT_VERSION_REQUIRED_MAP is ready
        /// before any instance reads it.
        /// </summary>
        static OMS_O01() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMS_O01));
        }

        #endregion

        #region Decisions built-ins

        /// <summary>
        /// Order: MSH, NTE entries, PATIENT entries, GT1, AL1 entries, ORDER entries, BLG, then Z
        /// segments. Null parts and empty arrays add nothing. Example: MSH, one PATIENT, one ORDER
        /// and BLG give four strings joined by three "\r", with none at the end.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> m = new List<string>();
            if (this.MSH != null) { m.Add(this.MSH.GetER7(options)); }
            if (this.NTE != null && this.NTE.Length > 0) {
                foreach (NTE item in this.NTE) {
                    m.Add(item.GetER7(options));
                }
            }
            if (this.PATIENT != null && this.PATIENT.Length > 0) {
                foreach (PATIENT_OMS_O01 item in this.PATIENT) {
                    m.Add(item.GetER7(options));
                }
            }
            if (this.GT1 != null) { m.Add(this.GT1.GetER7(options)); }
            if (this.AL1 != null && this.AL1.Length > 0) {
                foreach (AL1 item in this.AL1) {
                    m.Add(item.GetER7(options));
                }
            }
            if (this.ORDER != null && this.ORDER.Length > 0) {
                foreach (ORDER_OMS_O01 item in this.ORDER) {
                    m.Add(item.GetER7(options));
                }
            }
            // BLG is the last named part, matching its place at the end of the parse sequence, and
            // only the Z segments follow it.
            if (this.BLG != null) { m.Add(this.BLG.GetER7(options)); }
            m.AddRange(this.GetZSegmentsER7(options));
            return string.Join("\r", m.ToArray());
        }
        #endregion
    }
}
