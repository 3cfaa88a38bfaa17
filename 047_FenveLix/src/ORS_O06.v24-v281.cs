/*
 * Models an ORS message with trigger event O06 for HL7 v24 through v281, whose members differ by
 * version, so some properties stay null for a given version. ConsumeTextSegments runs the block
 * for options.Version, passes one shared segment stack to base-class helpers in order, and hands
 * what remains to the Z-segment reader. GetER7 writes every non-null member in one fixed order
 * that covers all versions, then the Z segments, joined with carriage returns. The static
 * constructor builds a static required map once, and MAP_OF_SEGMENT_TO_REQUIRED exposes it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    using EntityEventType = TorveNor.Design.Properties.PropertyClassificationAttribute;

    #region ORS_O06

    /// ORS_O06
    [DataContract]
    public class ORS_O06 : AbstractMessage {
        /// <summary>
        /// One map per class, shared by all instances and assigned only in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// constructor - create with the MSH trigger type corresponding to this message.
        public ORS_O06() {
            // MSH comes from the base constructor, which runs first; when it is null the message
            // type is left unset.
            if (MSH != null) {
                // Sets code ORS and trigger O06; ORS_O02 sets the same code, so the two
                // constructors differ only in the trigger.
                MSH.MessageType = new MSG {
                    MessageCode = "ORS",
                    TriggerEvent = "O06"
                };
            }
        }

        /// MSA
        [DataMember, EntityEventType("MSA", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// ERR
        [DataMember, EntityEventType("ERR", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        /// NTE
        [DataMember, EntityEventType("NTE", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// RSPONSE
        [DataMember, EntityEventType("RSPONSE", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RSPONSE_ORS_O06")]
        public RSPONSE_ORS_O06 RSPONSE { get; set; }

        /// SFT
        [DataMember, EntityEventType("SFT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// RESPONSE
        [DataMember, EntityEventType("RESPONSE", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O06")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O06")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O06")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O06")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O06")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O06")]
        public RESPONSE_ORS_O06[] RESPONSE { get; set; }

        /// UAC
        [DataMember, EntityEventType("UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// segment consumption (read in from text)
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // v24 reads a single RSPONSE group and no SFT. From v25 on, SFT and the RESPONSE array
            // are read instead, and from v26 a UAC after SFT as well. Only the block matching
            // options.Version runs.
            if (HL7Version.v24 == options.Version) {
                // MSA is the first call in every block and is marked required in all seven
                // versions; each later call sees the stack as the earlier calls leave it.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // RSPONSE uses ProcessGroup, not ProcessGroupArray, and the property holds a
                // single group.
                RSPONSE = ProcessGroup<RSPONSE_ORS_O06>(availableData, options, "RSPONSE");
            }
            if (HL7Version.v25 == options.Version) {
                // The v25 and v251 blocks are identical, and their attributes give ERR position 3,
                // SFT 4, NTE 5 and RESPONSE 6.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O06>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v251 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O06>(availableData, options, "RESPONSE");
            }
            // v26, v27, v28 and v281 make the same six calls; UAC takes position 5 in their
            // attributes, which moves NTE from 5 to 6 and RESPONSE from 6 to 7 compared with v25.
            if (HL7Version.v26 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single segment read with the single-segment helper, like MSA, but its
                // attributes mark it not required.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // RESPONSE uses the group array helper because each element is a RESPONSE_ORS_O06
                // group; its attributes mark it repeating in every version from v25 on.
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O06>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v27 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O06>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v28 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O06>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v281 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O06>(availableData, options, "RESPONSE");
            }
            // Whatever the matching block left goes to ConsumeZSegmentsFromText; a version with no
            // block here, such as v23, sends the whole stack there if it is not empty.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack object is returned, in whatever state the helpers left it.
            return availableData;
        }

        /// <summary>
        /// Returns the single static map, so all instances share it.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// return list of segment types for the current message class for the specified version.
        public override string[] GetSegmentListForVersion(HL7Version version) {
            // The v24 list has eight names and no SFT, TQ1, TQ2 or UAC.
            if (HL7Version.v24 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1"
                };
            }
            else if (HL7Version.v25 == version) {
                // v25 and v251 add SFT, TQ1 and TQ2 to the v24 names, giving eleven; TQ1 and TQ2
                // have no property on this class.
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1",
                    "SFT",
                    "TQ1",
                    "TQ2"
                };
            }
            else if (HL7Version.v251 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1",
                    "SFT",
                    "TQ1",
                    "TQ2"
                };
            }
            else if (HL7Version.v26 == version) {
                // From v26 on UAC is added, giving twelve names; v27, v28 and v281 return the same
                // list.
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1",
                    "SFT",
                    "TQ1",
                    "TQ2",
                    "UAC"
                };
            }
            else if (HL7Version.v27 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1",
                    "SFT",
                    "TQ1",
                    "TQ2",
                    "UAC"
                };
            }
            else if (HL7Version.v28 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1",
                    "SFT",
                    "TQ1",
                    "TQ2",
                    "UAC"
                };
            }
            else if (HL7Version.v281 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD",
                    "RQ1",
                    "SFT",
                    "TQ1",
                    "TQ2",
                    "UAC"
                };
            }
            // Versions with no branch here, such as v23 or v231, get an empty array, not null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                // A literal equal to the class name.
                return "ORS_O06";
            }
        }

        /// <summary>
        /// Runs once, before the class is first used; typeof(ORS_O06) is passed because no instance
        /// exists here.
        /// </summary>
        static ORS_O06() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORS_O06));
        }
        #region Export to ER7

        public override string GetER7(HL7ParserOptions options) {
            // Entries are written as MSH, MSA, ERR, SFT, UAC, NTE, RSPONSE, RESPONSE and then the
            // Z segments; one order serves every version because members a version does not read
            // stay null and are skipped.
            var segmentStrings = new List<string>();
            if (MSH != null) {
                segmentStrings.Add(MSH.GetER7(options));
            }
            if (MSA != null) {
                segmentStrings.Add(MSA.GetER7(options));
            }
            // Each ERR element adds one entry, and an empty array adds none.
            if (ERR != null && ERR.Length > 0) {
                for (int i = 0; i < ERR.Length; i++) {
                    segmentStrings.Add(ERR[i].GetER7(options));
                }
            }
            // SFT is written after ERR, matching the order ConsumeTextSegments reads it in.
            if (SFT != null && SFT.Length > 0) {
                for (int i = 0; i < SFT.Length; i++) {
                    segmentStrings.Add(SFT[i].GetER7(options));
                }
            }
            // UAC follows SFT, as it does when read, and comes before the custom segments.
            if (UAC != null) {
                segmentStrings.Add(UAC.GetER7(options));
            }
            if (NTE != null && NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++) {
                    segmentStrings.Add(NTE[i].GetER7(options));
                }
            }
            // RSPONSE is written after NTE, the same position it has in the v24 parse. In a
            // parsed v24 message SFT, RESPONSE and UAC are null, so they add nothing.
            if (RSPONSE != null) {
                segmentStrings.Add(RSPONSE.GetER7(options));
            }
            // Each RESPONSE group adds one entry from its own GetER7, placed after the single
            // RSPONSE if both are set.
            if (RESPONSE != null && RESPONSE.Length > 0) {
                for (int i = 0; i < RESPONSE.Length; i++) {
                    segmentStrings.Add(RESPONSE[i].GetER7(options));
                }
            }
            // Z segments come last, after every standard member, in every version.
            segmentStrings.AddRange(GetZSegmentsER7(options));
            // A carriage return goes between entries and none at the end; for example, MSH, MSA,
            // one SFT and two NTE with no Z segments give five entries and four separators.
            return string.Join("\r", segmentStrings.ToArray());
        }

        #endregion
    }

    #endregion
}
