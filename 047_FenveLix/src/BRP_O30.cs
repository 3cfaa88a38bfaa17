/*
 * Models a BRP/O30 message as segment properties that are filled from ER7 text and written back to
 * it. ConsumeTextSegments passes one shared stack of segment strings to the base-class parse
 * helpers in a fixed order chosen by options.Version. It stores each result in its property and
 * then hands any leftover text to the Z-segment handler. GetER7 writes the same properties in the
 * v26 parse order and joins them with carriage returns. GetSegmentListForVersion and the static
 * map describe the message's segments per version; the static constructor builds the map once per
 * type and every instance shares it.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Members used here but not declared, such as MSH, the Pop and Process helpers, the Z-segment
    /// methods and SetupStaticPropertyMap, come from AbstractMessage.
    /// </summary>
    [DataContract]
    public class BRP_O30 : AbstractMessage
    {
        public BRP_O30()
        {
            // If MSH is still null when this constructor body runs, the message type is left
            // unset; nothing here creates an MSH.
            if (MSH != null)
            {
                // Stamps the header with code BRP and trigger O30, so a new instance describes
                // itself as BRP^O30 without the caller setting it.
                MSH.MessageType = new MSG { MessageCode = "BRP", TriggerEvent = "O30" };
            }
        }
        ///<summary>
        ///MSA - message acknowledgment - sequence 200
        ///</summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, @"MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, @"MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, @"MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, @"MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, @"MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, @"MSA")]
        public MSA MSA { get; set; }

        ///<summary>
        ///ERR - error - sequence 300
        ///</summary>
        [DataMember]
        [PropertyClassification("ERR", 3)]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, @"ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, @"ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, @"ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, @"ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, @"ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, @"ERR")]
        public ERR[] ERR { get; set; }

        ///<summary>
        ///SFT - software segment - sequence 400
        ///</summary>
        [DataMember]
        [PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, @"SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, @"SFT")]
        public SFT[] SFT { get; set; }

        ///<summary>
        ///NTE - notes and comments - sequence 500
        ///</summary>
        [DataMember]
        [PropertyClassification("NTE", 5)]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, @"NTE")]
        public NTE[] NTE { get; set; }

        ///<summary>
        ///RESPONSE - response group
        ///</summary>
        [DataMember]
        [PropertyClassification("RESPONSE", 6)]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRP_O30")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRP_O30")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRP_O30")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRP_O30")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRP_O30")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRP_O30")]
        public RESPONSE_BRP_O30[] RESPONSE { get; set; }

        ///<summary>
        ///UAC - user authentication credential segment
        ///</summary>
        [DataMember]
        [PropertyClassification(@"UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, @"UAC")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, @"UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, @"UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, @"UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Fills the properties from the stack and returns that same stack, so the caller can see
        /// what is left. options must not be null, because options.Version is read first. The if
        /// blocks do not use else, but only one can run, since Version equals a single value. For a
        /// version outside v25 to v281, no property is set and only the Z-segment step can run.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v25 and v251 blocks read no UAC, matching the attributes that declare UAC only
            // for v26 onward. UAC therefore keeps whatever value it already had, which is null on
            // a new instance.
            if (HL7Version.v25 == options.Version)
            {
                // MSA is the only segment marked required in its attributes, and it is read first
                // after the header. Each helper below receives the same stack in turn, so moving a
                // call changes which segments the later calls see.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                // ERR, SFT and NTE repeat, so the array form of the helper is used and its result
                // replaces the whole array.
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                // RESPONSE is read as a repeating group of RESPONSE_BRP_O30 rather than as single
                // segments. It comes last, so the group sees whatever the header-level segments
                // left.
                RESPONSE = ProcessGroupArray<RESPONSE_BRP_O30>(availableData, options, @"RESPONSE");
            }
            // Same sequence as v25: in both versions NTE is at sequence 5 and RESPONSE at 6.
            if (HL7Version.v251 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRP_O30>(availableData, options, @"RESPONSE");
            }
            if (HL7Version.v26 == options.Version)
            {
                // From v26 onward, UAC is read right after SFT, at its attribute sequence of 5.
                // This matches where GetER7 writes it, so a message parsed and then written back
                // keeps UAC in the same place.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                // The remaining blocks differ from v25 only by the UAC read. UAC sits at sequence
                // 5 here, which pushes NTE to 6 and RESPONSE to 7, as the attributes show.
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                // UAC does not repeat, so the single-segment helper is used, placed between SFT
                // and NTE.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRP_O30>(availableData, options, @"RESPONSE");
            }
            // v27, v28 and v281 repeat the v26 sequence call for call.
            if (HL7Version.v27 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRP_O30>(availableData, options, @"RESPONSE");
            }
            if (HL7Version.v28 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRP_O30>(availableData, options, @"RESPONSE");
            }
            if (HL7Version.v281 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRP_O30>(availableData, options, @"RESPONSE");
            }

            // Z segments are looked for only when text remains after the standard segments; an
            // empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the stack the caller passed in, not a copy, with the consumed segments no
            // longer in it.
            return availableData;
        }
        /// <summary>
        /// Shared by all BRP_O30 instances and filled once by the static constructor. Other message
        /// classes with the same field name have their own separate static copy.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Hands the base class this type's static map, so every instance returns the same
        /// dictionary object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Builds a new array on each call, so callers may change the result freely. The lists
        /// include segments that have no property in this class, such as PID, ORC, TQ1, TQ2, BPO
        /// and BPX.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v25 == version)
            {
                return new string[] {
                    @"MSH",
                    @"MSA",
                    @"ERR",
                    @"SFT",
                    @"NTE",
                    @"PID",
                    @"ORC",
                    @"TQ1",
                    @"TQ2",
                    @"BPO",
                    @"BPX",
                };
            }
            // v251 returns the same eleven names as v25.
            if (HL7Version.v251 == version)
            {
                return new string[] {
                    @"MSH",
                    @"MSA",
                    @"ERR",
                    @"SFT",
                    @"NTE",
                    @"PID",
                    @"ORC",
                    @"TQ1",
                    @"TQ2",
                    @"BPO",
                    @"BPX",
                };
            }
            // From v26, UAC is added at the end of the list, even though parsing reads it before
            // NTE. The list order is therefore not the wire order.
            if (HL7Version.v26 == version)
            {
                return new string[] {
                    @"MSH",
                    @"MSA",
                    @"ERR",
                    @"SFT",
                    @"NTE",
                    @"PID",
                    @"ORC",
                    @"TQ1",
                    @"TQ2",
                    @"BPO",
                    @"BPX",
                    @"UAC",
                };
            }
            // v27, v28 and v281 return the same twelve names as v26.
            if (HL7Version.v27 == version)
            {
                return new string[] {
                    @"MSH",
                    @"MSA",
                    @"ERR",
                    @"SFT",
                    @"NTE",
                    @"PID",
                    @"ORC",
                    @"TQ1",
                    @"TQ2",
                    @"BPO",
                    @"BPX",
                    @"UAC",
                };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] {
                    @"MSH",
                    @"MSA",
                    @"ERR",
                    @"SFT",
                    @"NTE",
                    @"PID",
                    @"ORC",
                    @"TQ1",
                    @"TQ2",
                    @"BPO",
                    @"BPX",
                    @"UAC",
                };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {
                    @"MSH",
                    @"MSA",
                    @"ERR",
                    @"SFT",
                    @"NTE",
                    @"PID",
                    @"ORC",
                    @"TQ1",
                    @"TQ2",
                    @"BPO",
                    @"BPX",
                    @"UAC",
                };
            }
            // An unrecognised version gets an empty array rather than null, so callers can iterate
            // without a null check.
            return new string[0];
        }

        /// <summary>
        /// Fixed name of this message structure, the same for every instance and version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return @"BRP_O30"; } }

        /// <summary>
        /// Runs once before the first use of BRP_O30, so the map exists before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static BRP_O30()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's Type so the base helper fills the map for BRP_O30 rather than
            // for some other message.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BRP_O30));
        }

        /// <summary>
        /// Writes the message as ER7 text, one segment per line, in the parse order: MSH, MSA, ERR,
        /// SFT, UAC, NTE, RESPONSE groups, then Z segments. Null or empty properties are skipped,
        /// so an unset MSA produces no line rather than an empty one.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment and joins them only at the end.
            List<string> lines = new List<string>();
            if (MSH != null)
            {
                lines.Add(MSH.GetER7(options));
            }

            // MSA is written only when set. The required flag on its attributes is not checked
            // here, so an unset MSA just produces a message without that line.
            if (MSA != null)
            {
                lines.Add(MSA.GetER7(options));
            }

            if (ERR != null && ERR.Length > 0)
            {
                // Each ERR element becomes its own line, in array order, so two errors give two
                // consecutive ERR lines.
                for (int i = 0; i < ERR.Length; i++)
                {
                    lines.Add(ERR[i].GetER7(options));
                }
            }

            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    lines.Add(SFT[i].GetER7(options));
                }
            }

            // UAC is written whenever it is set, whatever options.Version says. A v25 message with
            // UAC assigned by code will still output it after SFT.
            if (UAC != null)
            {
                lines.Add(UAC.GetER7(options));
            }

            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    lines.Add(NTE[i].GetER7(options));
                }
            }

            // Each RESPONSE group writes its own segments through its own GetER7. That result may
            // hold several segments already joined, and it is added as one entry.
            if (RESPONSE != null && RESPONSE.Length > 0)
            {
                for (int i = 0; i < RESPONSE.Length; i++)
                {
                    lines.Add(RESPONSE[i].GetER7(options));
                }
            }

            // Z segments always follow every standard segment, including the RESPONSE groups.
            lines.AddRange(GetZSegmentsER7(options));

            // Joins with a bare carriage return and adds none at the end; MSH, MSA and two ERR
            // give "MSH…\rMSA…\rERR…\rERR…".
            return String.Join("\r", lines.ToArray());
        }
    }
}
