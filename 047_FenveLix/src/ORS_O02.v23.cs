/*
 * Models an ORS message with trigger event O02 that is defined here for HL7 v231 only: a required
 * MSA, an optional single ERR, repeating NTE segments and RESPONSE_ORS_O02 groups.
 * ConsumeTextSegments fills these from a shared stack of segment strings and hands the rest to the
 * Z-segment reader. GetER7 writes them back in the same order, joined with carriage returns. The
 * static constructor builds the static required map once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    using EntityEventType = TorveNor.Design.Properties.PropertyClassificationAttribute;

    #region ORS_O02

    /// ORS_O02
    [DataContract]
    public class ORS_O02 : AbstractMessage {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// constructor - create with the MSH trigger type corresponding to this message.
        public ORS_O02() {
            if (MSH != null) {
                MSH.MessageType = new MSG {
                    MessageCode = "ORS",
                    TriggerEvent = "O02"
                };
            }
        }

        /// MSA
        [DataMember, EntityEventType("MSA", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// ERR
        [DataMember, EntityEventType("ERR", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }

        /// NTE
        [DataMember, EntityEventType("NTE", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// RESPONSE
        [DataMember, EntityEventType("RESPONSE", 11)]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "RESPONSE_ORS_O02")]
        public RESPONSE_ORS_O02[] RESPONSE { get; set; }

        /// segment consumption (read in from text)
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // Only v231 is handled; any other version reads nothing, and the whole stack goes to
            // ConsumeZSegmentsFromText when it is not empty.
            if (HL7Version.v231 == options.Version) {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                // ERR is a single object in this class, so it uses the single-segment helper,
                // unlike the array helper used for NTE.
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_ORS_O02>(availableData, options, "RESPONSE");
            }
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// return list of segment types for the current message class for the specified version.
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v231 == version) {
                // Seven names, fewer than ORR_O02 lists; each call makes a new array.
                return new string[] {
                    "MSH",
                    "MSA",
                    "ERR",
                    "NTE",
                    "PID",
                    "ORC",
                    "RQD"
                };
            }
            // Every version other than v231 gets an empty array.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "ORS_O02";
            }
        }

        static ORS_O02() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORS_O02));
        }
        #region Export to ER7

        public override string GetER7(HL7ParserOptions options) {
            var segmentStrings = new List<string>();
            if (MSH != null) {
                segmentStrings.Add(MSH.GetER7(options));
            }
            if (MSA != null) {
                segmentStrings.Add(MSA.GetER7(options));
            }
            // ERR adds at most one entry, in the same place it is read: after MSA and before NTE.
            if (ERR != null) {
                segmentStrings.Add(ERR.GetER7(options));
            }
            if (NTE != null && NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++) {
                    segmentStrings.Add(NTE[i].GetER7(options));
                }
            }
            if (RESPONSE != null && RESPONSE.Length > 0) {
                for (int i = 0; i < RESPONSE.Length; i++) {
                    segmentStrings.Add(RESPONSE[i].GetER7(options));
                }
            }
            segmentStrings.AddRange(GetZSegmentsER7(options));
            // Entries are separated by carriage returns, with none at the end.
            return string.Join("\r", segmentStrings.ToArray());
        }

        #endregion
    }

    #endregion
}
