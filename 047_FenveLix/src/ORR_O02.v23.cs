/*
 * Models an ORR message with trigger event O02 for HL7 versions v23 through v26, holding an MSA,
 * ERR and NTE segments and RESPONSE_ORR_O02 groups as properties. ConsumeTextSegments hands one
 * shared stack of segment strings to base-class helpers in a fixed order, then passes what remains
 * to ConsumeZSegmentsFromText. GetER7 writes the properties back in that same order, adds the
 * custom Z segments and joins everything with carriage returns. The static constructor builds a
 * static map once for the class, and MAP_OF_SEGMENT_TO_REQUIRED exposes it.
 * GetSegmentListForVersion returns a fixed list of segment names for each version.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    using EntityEventType = TorveNor.Design.Properties.PropertyClassificationAttribute;

    #region ORR_O02

    /// ORR_O02
    [DataContract]
    public class ORR_O02 : AbstractMessage {
        /// <summary>
        /// One map for the whole class, shared by every instance; it is assigned only in the static
        /// constructor, which runs before any instance exists, so MAP_OF_SEGMENT_TO_REQUIRED never
        /// returns it unassigned.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// constructor - create with the MSH trigger type corresponding to this message.
        public ORR_O02() {
            // The base constructor runs before this body, so MSH is whatever it left; when it is
            // null the message type is simply not set.
            if (MSH != null) {
                // Sets code ORR and trigger O02, replacing any MSG already on MSH.
                MSH.MessageType = new MSG {
                    MessageCode = "ORR",
                    TriggerEvent = "O02"
                };
            }
        }

        /// MSA
        [DataMember, EntityEventType("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// ERR
        [DataMember, EntityEventType("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        /// NTE
        [DataMember, EntityEventType("NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// RESPONSE
        [DataMember, EntityEventType("RESPONSE", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_ORR_O02")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "RESPONSE_ORR_O02")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_ORR_O02")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "RESPONSE_ORR_O02")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "RESPONSE_ORR_O02")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "RESPONSE_ORR_O02")]
        public RESPONSE_ORR_O02[] RESPONSE { get; set; }

        /// segment consumption (read in from text)
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // At most one of these six blocks matches options.Version, and all six make the same
            // four calls in the same order, so a change to the read order has to be made in every
            // block and kept in step with GetER7. A version with no block here, such as v27, reads
            // nothing, and the whole stack goes on to the Z-segment step below.
            if (HL7Version.v23 == options.Version) {
                // MSA comes first and is marked required in every version here; the same stack
                // object goes to each following call, so the ERR, NTE and RESPONSE calls see it in
                // whatever state this call leaves it.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // RESPONSE goes through the group helper rather than the segment helpers because
                // each element is a RESPONSE_ORR_O02 group, not a single segment.
                RESPONSE = ProcessGroupArray<RESPONSE_ORR_O02>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v231 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORR_O02>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v24 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORR_O02>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v25 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORR_O02>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v251 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORR_O02>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v26 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORR_O02>(availableData, options, "RESPONSE");
            }
            // Whatever the version block left is handed to ConsumeZSegmentsFromText; a null or
            // empty stack skips that call.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object that was passed in, so the caller sees it as the
            // helpers left it.
            return availableData;
        }

        /// <summary>
        /// Every instance returns the one static map filled in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// return list of segment types for the current message class for the specified version.
        public override string[] GetSegmentListForVersion(HL7Version version) {
            // Each branch builds a new 13-name array, so a caller can change the result without
            // affecting later calls; all six versions give the same names. The names after NTE,
            // such as PID, ORC and OBR, have no property of their own on this class.
            if (HL7Version.v23 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "OBR",
                    "RQD",
                    "RQ1",
                    "RXO",
                    "ODS",
                    "ODT",
                    "CTI"
                };
            }
            else if (HL7Version.v231 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "OBR",
                    "RQD",
                    "RQ1",
                    "RXO",
                    "ODS",
                    "ODT",
                    "CTI"
                };
            }
            else if (HL7Version.v24 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "OBR",
                    "RQD",
                    "RQ1",
                    "RXO",
                    "ODS",
                    "ODT",
                    "CTI"
                };
            }
            else if (HL7Version.v25 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "OBR",
                    "RQD",
                    "RQ1",
                    "RXO",
                    "ODS",
                    "ODT",
                    "CTI"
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
                    "OBR",
                    "RQD",
                    "RQ1",
                    "RXO",
                    "ODS",
                    "ODT",
                    "CTI"
                };
            }
            else if (HL7Version.v26 == version) {
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "OBR",
                    "RQD",
                    "RQ1",
                    "RXO",
                    "ODS",
                    "ODT",
                    "CTI"
                };
            }
            // Any version outside v23 to v26 gets an empty array, not null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                // A literal equal to the class name, so renaming the class does not change this
                // value.
                return "ORR_O02";
            }
        }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used; it passes
        /// typeof(ORR_O02) because no instance exists at this point.
        /// </summary>
        static ORR_O02() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORR_O02));
        }
        #region Export to ER7

        public override string GetER7(HL7ParserOptions options) {
            // Entries are collected as MSH, MSA, ERR, NTE, RESPONSE and then the Z segments, which
            // after MSH is the order ConsumeTextSegments reads them in.
            var segmentStrings = new List<string>();
            // Null members are skipped and empty arrays add nothing, so a message with only MSH
            // set yields the MSH text plus any Z segments.
            if (MSH != null) {
                segmentStrings.Add(MSH.GetER7(options));
            }
            if (MSA != null) {
                segmentStrings.Add(MSA.GetER7(options));
            }
            if (ERR != null && ERR.Length > 0) {
                for (int i = 0; i < ERR.Length; i++) {
                    segmentStrings.Add(ERR[i].GetER7(options));
                }
            }
            if (NTE != null && NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++) {
                    segmentStrings.Add(NTE[i].GetER7(options));
                }
            }
            if (RESPONSE != null && RESPONSE.Length > 0) {
                for (int i = 0; i < RESPONSE.Length; i++) {
                    // Each RESPONSE group adds one entry, produced by its own GetER7.
                    segmentStrings.Add(RESPONSE[i].GetER7(options));
                }
            }
            // Z segments go last, after every standard member.
            segmentStrings.AddRange(GetZSegmentsER7(options));
            // A carriage return goes between entries and none at the end; for example, MSH, MSA
            // and two NTE with no Z segments give four entries and three separators.
            return string.Join("\r", segmentStrings.ToArray());
        }

        #endregion
    }

    #endregion
}
