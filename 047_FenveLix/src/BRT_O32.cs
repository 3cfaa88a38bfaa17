/*
 * Models a BRT/O32 message as segment properties that can be parsed from ER7 text and written back
 * to it. ConsumeTextSegments lets options.Version pick the read order, then pushes one shared
 * stack of segment strings through the base-class helpers and assigns each result. Text that
 * remains afterwards goes to the Z-segment handler. GetER7 walks the properties in the v26 read
 * order and joins them with carriage returns. A static map, built once by the static constructor,
 * and GetSegmentListForVersion describe which segments the message uses for each version.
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
    /// MSH, the parse helpers, the Z-segment methods and SetupStaticPropertyMap are used without
    /// being declared here, so they come from AbstractMessage.
    /// </summary>
    [DataContract]
    public class BRT_O32 : AbstractMessage
    {
        public BRT_O32()
        {
            // Nothing here creates MSH; if it is null at this point, no message type is written.
            if (MSH != null)
            {
                // Marks the header as BRT^O32, so a new instance identifies itself without the
                // caller filling in the type.
                MSH.MessageType = new MSG { MessageCode = "BRT", TriggerEvent = "O32" };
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
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRT_O32")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRT_O32")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRT_O32")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRT_O32")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRT_O32")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, @"RESPONSE_BRT_O32")]
        public RESPONSE_BRT_O32[] RESPONSE { get; set; }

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
        /// Reads the properties off the stack for the version in options and returns the same stack
        /// with what is left. options must not be null, because options.Version is read at once.
        /// Only one if block can match a given version. Any other version sets no property but
        /// still reaches the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v25 and v251 blocks skip UAC, because its attributes list only v26 onward. A
            // preset UAC is kept, and a new instance keeps null.
            if (HL7Version.v25 == options.Version)
            {
                // MSA is the one segment flagged required in its attributes and is read first.
                // Later calls take from the same stack, so their order decides which text each one
                // gets.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                // Repeating segments use the array helper, whose result replaces the whole
                // property.
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                // RESPONSE is parsed as repeating RESPONSE_BRT_O32 groups, last of all, from what
                // the header segments did not take.
                RESPONSE = ProcessGroupArray<RESPONSE_BRT_O32>(availableData, options, @"RESPONSE");
            }
            // Identical to v25: NTE at sequence 5 and RESPONSE at 6 in both.
            if (HL7Version.v251 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRT_O32>(availableData, options, @"RESPONSE");
            }
            if (HL7Version.v26 == options.Version)
            {
                // From v26 onward, UAC is read right after SFT. GetER7 writes it
                // in the same place, so round trips keep the order.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                // The v26 read order differs from v25 only by UAC, which takes sequence 5 and
                // moves NTE to 6 and RESPONSE to 7 in the attributes.
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                // UAC is single, not repeating, so the non-array helper reads it between SFT and
                // NTE.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRT_O32>(availableData, options, @"RESPONSE");
            }
            // v27, v28 and v281 use the v26 order unchanged.
            if (HL7Version.v27 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRT_O32>(availableData, options, @"RESPONSE");
            }
            if (HL7Version.v28 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRT_O32>(availableData, options, @"RESPONSE");
            }
            if (HL7Version.v281 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, @"MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, @"ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, @"SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, @"UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_BRT_O32>(availableData, options, @"RESPONSE");
            }

            // Z segments are processed only if something is left after the standard segments; an
            // empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The caller's own stack instance comes back, not a copy.
            return availableData;
        }
        /// <summary>
        /// One dictionary for all BRT_O32 instances, filled by the static constructor and separate
        /// from other classes' fields of the same name.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Exposes the static map to the base class, so every instance returns the same object.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns a new array per call. The list includes segments that have no property here,
        /// such as PID, ORC, TQ1, TQ2, BPO and BTX.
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
                    @"BTX",
                };
            }
            // Same eleven names as v25.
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
                    @"BTX",
                };
            }
            // v26 and v27 add UAC after BTX, giving twelve names. The list order differs from the
            // parse order, which reads UAC before NTE.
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
                    @"BTX",
                    @"UAC",
                };
            }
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
                    @"BTX",
                    @"UAC",
                };
            }
            // v28 and v281 also include ARV, placed before UAC, giving thirteen names.
            // ConsumeTextSegments has no step of its own for ARV.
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
                    @"BTX",
                    @"ARV",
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
                    @"BTX",
                    @"ARV",
                    @"UAC",
                };
            }
            // Versions not listed get an empty array, never null.
            return new string[0];
        }

        /// <summary>
        /// Fixed structure name, the same for every instance and version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return @"BRT_O32"; } }

        /// <summary>
        /// Runs once, before BRT_O32 is first used, so the map is ready before any instance asks
        /// for it.
        /// </summary>
        static BRT_O32()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes BRT_O32's Type so the map is built for this class and not for the base.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BRT_O32));
        }

        /// <summary>
        /// Writes ER7 text in the same order that parsing reads it: MSH, MSA, ERR, SFT, UAC, NTE,
        /// RESPONSE groups, then Z segments. Null properties and empty arrays add no line, so
        /// no blank lines appear.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Gathers one entry per segment or group before joining.
            List<string> lines = new List<string>();
            if (MSH != null)
            {
                lines.Add(MSH.GetER7(options));
            }

            // MSA is written only when set; its required flag is not enforced here.
            if (MSA != null)
            {
                lines.Add(MSA.GetER7(options));
            }

            if (ERR != null && ERR.Length > 0)
            {
                // Each ERR element yields one line, keeping array order.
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

            // UAC is written whenever it holds a value, even under v25, where parsing never sets
            // it.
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

            // Each RESPONSE group contributes one entry from its own GetER7, which may already
            // hold several segments.
            if (RESPONSE != null && RESPONSE.Length > 0)
            {
                for (int i = 0; i < RESPONSE.Length; i++)
                {
                    lines.Add(RESPONSE[i].GetER7(options));
                }
            }

            // Z segments always come after every standard segment and group.
            lines.AddRange(GetZSegmentsER7(options));

            // Lines are separated by a single "\r" with none after the last; MSH plus one MSA
            // gives "MSH…\rMSA…".
            return String.Join("\r", lines.ToArray());
        }
    }
}
