/*
 * Converts the HL7 message with code OMS and trigger O05 between segment text and typed
 * properties, across seven versions from v24 to v281. The parts differ by version. GT1, AL1 and
 * BLG are declared only for v24, SFT from v25, and UAC from v26, so each part's position shifts
 * from one version to another. The static constructor builds a map that all instances share from
 * the attributes. ConsumeTextSegments picks one parse sequence by options.Version and pulls every
 * part from a single stack before passing leftovers to Z-segment handling. GetER7 writes every
 * part that is set, in an order that begins MSH, SFT, UAC.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix {

    [DataContract]
    public class OMS_O05 : AbstractMessage {
        /// <summary>
        /// Built once by the static constructor from this type's attributes and shared by all
        /// OMS_O05 instances through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The message type is set only if the base type has already supplied MSH. Otherwise this
        /// constructor leaves it unset.
        /// </summary>
        public OMS_O05() {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "OMS", TriggerEvent = "O05" };
            }
        }

        #region Segments

        /// <summary>
        /// NTE sits at 4 in v24, at 3 in v25 and v251 (after SFT at 2), and at 4 again from v26
        /// (after SFT at 2 and UAC at 3).
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("NTE", 4)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The PropertyClassification number 7 is the v24 position. From v25 on, PATIENT is
        /// declared at 4 or 5.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OMS_O05")]
        [PropertyClassification("PATIENT", 7)]
        public PATIENT_OMS_O05[] PATIENT { get; set; }

        /// <summary>
        /// GT1, AL1 and BLG have attributes only for v24, and only the v24 parse block reads them.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [PropertyClassification("GT1", 35)]
        public GT1 GT1 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [PropertyClassification("AL1", 39)]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// ORDER is required in v24 and in v26 through v281, but optional in v25 and v251. Its
        /// position runs 43, 20, 20, 21, 22, 24, 24 across the seven versions, and
        /// PropertyClassification keeps the v24 value 43.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O05")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "ORDER_OMS_O05")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "ORDER_OMS_O05")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O05")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O05")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O05")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.True, "ORDER_OMS_O05")]
        [PropertyClassification("ORDER", 43)]
        public ORDER_OMS_O05[] ORDER { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.False, "BLG")]
        [PropertyClassification("BLG", 65)]
        public BLG BLG { get; set; }

        /// <summary>
        /// SFT is declared at position 2 from v25 onward, and the parser reads it there.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [PropertyClassification("SFT", 2)]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is a single segment, not an array, and is declared only from v26. A v25 or v251
        /// parse never assigns it.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [PropertyClassification("UAC", 3)]
        public UAC UAC { get; set; }

        #endregion

        #region Text Parser

        /// <summary>
        /// Each version reads only the parts it declares. In v25 and later, SFT and UAC are read
        /// first, at their declared positions.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // v24 is the only sequence with GT1, AL1 and BLG, read between PATIENT and ORDER and
            // after ORDER. It reads neither SFT nor UAC.
            if (HL7Version.v24 == options.Version) {
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
                this.BLG = PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
            }
            // v25 and v251 run the same four steps: SFT, NTE, PATIENT, ORDER. All calls share the
            // stack, so SFT must be read before NTE for the SFT text to be met first.
            if (HL7Version.v25 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
            }
            // Identical to the v25 block. Each block is a separate if, and only the one whose
            // version matches runs.
            if (HL7Version.v251 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
            }
            // v26 through v281 share one sequence. It is v25's sequence plus UAC after SFT.
            if (HL7Version.v26 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
            }
            if (HL7Version.v27 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
            }
            if (HL7Version.v28 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
            }
            if (HL7Version.v281 == options.Version) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                this.PATIENT = ProcessGroupArray<FenveLix.PATIENT_OMS_O05>(availableData, options, "PATIENT");
                this.ORDER = ProcessGroupArray<FenveLix.ORDER_OMS_O05>(availableData, options, "ORDER");
            }
            // Whatever the chosen sequence leaves on the stack goes to ConsumeZSegmentsFromText.
            // For a version outside v24 to v281, that is the whole input.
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
        /// Each version's list grows from the previous one. v24 has 16 names. v25 and v251 add TQ1,
        /// TQ2 and SFT for 19. v26 adds UAC for 20, v27 adds PRT for 21, and v28 and v281 add ARV
        /// for 22. SFT and UAC come last here even though they are parsed first, so the list is not
        /// message order. Unknown versions get a new empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v24 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "BLG" };
            }
            else if (HL7Version.v25 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT" };
            }
            else if (HL7Version.v251 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT" };
            }
            else if (HL7Version.v26 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
            }
            else if (HL7Version.v28 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
            }
            else if (HL7Version.v281 == version) {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RQD", "RQ1", "OBX", "TQ1", "TQ2", "BLG", "SFT", "UAC" };
            }
            else return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME {
            get { return "OMS_O05"; }
        }

        #endregion

        #region Static Constructor

        /// <summary>
        /// Runs once, before the type is first used, so the required-map is filled before any
        /// instance or base method reads it.
        /// </summary>
        static OMS_O05() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMS_O05));
        }

        #endregion

        #region Decisions built-ins

        /// <summary>
        /// Writes SFT and UAC right after MSH, mirroring the parse order and the declared positions.
        /// A message written this way places them where the parser expects them on reading.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Example under v26: MSH, one SFT, UAC and two ORDER entries give five strings joined
            // by four "\r", with no trailing separator. Null parts and empty arrays add nothing.
            // options.Version is not consulted here, so GT1, AL1 and BLG are written whenever they
            // are set, whatever the version.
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
            // Each PATIENT group item adds one string via its own GetER7, in array order.
            if (this.PATIENT != null && this.PATIENT.Length > 0) {
                foreach (PATIENT_OMS_O05 item in this.PATIENT) {
                    m.Add(item.GetER7(options));
                }
            }
            // GT1 and then the AL1 entries sit between PATIENT and ORDER, the same place the v24
            // parse sequence reads them.
            if (this.GT1 != null) { m.Add(this.GT1.GetER7(options)); }
            if (this.AL1 != null && this.AL1.Length > 0) {
                foreach (AL1 item in this.AL1) {
                    m.Add(item.GetER7(options));
                }
            }
            // ORDER entries follow in array order. This is the only part the v24 and v26+
            // attributes mark as required, but an empty or null array is simply skipped here.
            if (this.ORDER != null && this.ORDER.Length > 0) {
                foreach (ORDER_OMS_O05 item in this.ORDER) {
                    m.Add(item.GetER7(options));
                }
            }
            // BLG comes after ORDER as in the v24 sequence, and the Z segments are appended last,
            // after every named part.
            if (this.BLG != null) { m.Add(this.BLG.GetER7(options)); }
            m.AddRange(this.GetZSegmentsER7(options));
            return string.Join("\r", m.ToArray());
        }
        #endregion
    }
}
