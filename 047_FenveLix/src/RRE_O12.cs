/*
 * Maps an RRE^O12 message between ER7 text and typed segment properties for HL7 v2.4 through
 * v2.8.1. ConsumeTextSegments fills the properties by popping segments off a shared stack in a
 * fixed order that depends on the version, then passes whatever is left to the Z-segment reader.
 * GetER7 writes the same properties back out as text separated by carriage returns. The HL7Field
 * attributes give each property's position, repeat flag and required flag for each version. A
 * static map, built from this type when the type is first used, backs the required-segment lookup
 * that the base class performs.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions.Common;

namespace FenveLix
{
    [DataContract]
    public class RRE_O12 : AbstractMessage
    {
        /// <summary>
        /// Sets the message code and trigger event only when the base class has already supplied an
        /// MSH. If MSH is null at this point, no header is created and the message type stays
        /// unset.
        /// </summary>
        public RRE_O12()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG
                {
                    MessageCode = "RRE",
                    TriggerEvent = "O12"
                };
            }
        }
        
        /// <summary>
        /// MSA is the only property marked required, and it is marked required in every listed
        /// version; it never repeats.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [PropertyClassification("MSA", 2)]
        public MSA MSA { get; set; }
        
        /// <summary>
        /// The v2.4 attribute marks ERR as non-repeating at position 4, while later versions mark
        /// it repeating at position 3. ConsumeTextSegments reads it with the array helper for every
        /// version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [PropertyClassification("ERR", 4)]
        public ERR[] ERR { get; set; }
        
        /// <summary>
        /// NTE moves from position 8 in v2.4 to 5 in v2.5 and v2.5.1, and to 6 from v2.6 on, where
        /// UAC takes position 5.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("NTE", 8)]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// The repeat flag for RESPONSE differs from version to version. ConsumeTextSegments still
        /// reads it with ProcessGroupArray for each version, so the property is always filled as an
        /// array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O12")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_RRE_O12")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O12")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_RRE_O12")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O12")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O12")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O12")]
        [PropertyClassification("RESPONSE", 11)]
        public RESPONSE_RRE_O12[] RESPONSE { get; set; }
        
        /// <summary>
        /// SFT has no v2.4 attribute, and the v2.4 parse block never assigns it, so it stays null
        /// for v2.4 input.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [PropertyClassification("SFT", 4)]
        public SFT[] SFT { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [PropertyClassification("UAC", 5)]
        public UAC UAC { get; set; }
        
        
        /// <summary>
        /// Each helper works on the top of the stack, so the call sequence in each version block
        /// must follow the order in which the segments appear in the text; reordering the calls
        /// makes a helper meet the wrong segment. Only the block whose version equals
        /// options.Version runs. For any other version no typed property is assigned, and any
        /// remaining entries go straight to the Z-segment reader. The stack object passed in is the
        /// one returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v2.4 has no SFT or UAC step, so those properties keep their current values, which is
            // null on a new instance.
            if (HL7Version.v24 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            if (HL7Version.v25 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                // SFT is read after ERR here, at its declared position 4.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            // v2.5.1 repeats the v2.5 sequence exactly.
            if (HL7Version.v251 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            // The v2.7, v2.8 and v2.8.1 blocks below repeat this sequence call for call, so a
            // change to the segment order here must be copied into each of them.
            if (HL7Version.v26 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read right after SFT, for v2.6 and later.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            if (HL7Version.v27 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            if (HL7Version.v28 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            if (HL7Version.v281 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroupArray<RESPONSE_RRE_O12>(availableData, options, "RESPONSE");
            }
            
            // Entries still on the stack after the version block go to the base class's Z-segment
            // reader. This step is skipped when the stack is null or empty.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        
        
        
        /// <summary>
        /// Shared by every instance of this class, filled once by the static constructor, and
        /// exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        
        /// <summary>
        /// Hands the base class this class's own static map, kept separate from the maps of other
        /// message types.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// Lists every segment name that can occur in this message for the given version, including
        /// PID, ORC, RXE, RXR and RXC, which no property here reads directly. The lists grow by
        /// version: v2.4 has nine names, v2.5 and v2.5.1 add SFT for ten, and v2.6 onward add UAC
        /// for eleven.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC"
                };
            }
            else if (HL7Version.v25 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC", "SFT"
                };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC", "SFT"
                };
            }
            else if (HL7Version.v26 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC", "SFT", "UAC"
                };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC", "SFT", "UAC"
                };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC", "SFT", "UAC"
                };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXE", "RXR", "RXC", "SFT", "UAC"
                };
            }
            
            // Any version without a branch above, such as v2.3, gets an empty array rather than
            // null.
            return new string[] {  } ;
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RRE_O12";
            }
        }
        
        /// <summary>
        /// Runs once before the type is first used, so the required map is populated before any
        /// instance or static member reads it.
        /// </summary>
        static RRE_O12() 
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RRE_O12));
        }
        
        /// <summary>
        /// Writes MSH, MSA, ERR, SFT, UAC, NTE and RESPONSE, then the Z segments. It skips null
        /// properties and null or empty arrays. This order does not depend on options.Version, so
        /// an SFT set on a v2.4 message is still written. For example, with only MSH and MSA set
        /// and no Z segments, the result is their two ER7 strings with one carriage return between
        /// them.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
            if (MSH != null)
            {
                segments.Add(MSH.GetER7(options));
            }

            if (MSA != null)
            {
                segments.Add(MSA.GetER7(options));
            }

            if (ERR != null && ERR.Length != 0)
            {
                for (int i = 0; i < ERR.Length; i++)
                {
                    segments.Add(ERR[i].GetER7(options));
                }
            }

            // SFT is written after ERR, matching the order in which it is parsed and its
            // declared position.
            if (SFT != null && SFT.Length != 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    segments.Add(SFT[i].GetER7(options));
                }
            }

            if (UAC != null)
            {
                segments.Add(UAC.GetER7(options));
            }

            if (NTE != null && NTE.Length != 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    segments.Add(NTE[i].GetER7(options));
                }
            }

            if (RESPONSE != null && RESPONSE.Length != 0)
            {
                // Each group's ER7 is added as a single entry, so any separators inside a group
                // come from the group's own output.
                for (int i = 0; i < RESPONSE.Length; i++)
                {
                    segments.Add(RESPONSE[i].GetER7(options));
                }
            }
        
            segments.AddRange(GetZSegmentsER7(options));
            
            // string.Join puts the carriage return only between entries, so there is no trailing
            // separator, and an empty list yields an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
