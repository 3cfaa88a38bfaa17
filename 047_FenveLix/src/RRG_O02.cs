/*
 * Maps an RRG^O02 message between ER7 text and typed segment properties for HL7 v2.3 and v2.3.1.
 * ConsumeTextSegments pops MSA, one ERR, a repeating NTE and a single RESPONSE group off a shared
 * stack in that order, then passes leftovers to the Z-segment reader. GetER7 writes the same
 * properties back in the same order, separated by carriage returns. A static map, built from this
 * type when it is first used, backs the base class's required-segment lookup.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Actions.Common;

namespace FenveLix
{
    [DataContract]
    public class RRG_O02 : AbstractMessage
    {
        public RRG_O02()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG
                {
                    MessageCode = "RRG",
                    TriggerEvent = "O02"
                };
            }
        }
        
        [DataMember]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [PropertyClassification("MSA", 2)]
        public MSA MSA { get; set; }
        
        /// <summary>
        /// ERR is a single segment here, not an array, and ConsumeTextSegments reads it with the
        /// non-array helper.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [PropertyClassification("ERR", 4)]
        public ERR ERR { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("NTE", 8)]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// RESPONSE is one group rather than an array, and it is read with ProcessGroup instead of
        /// ProcessGroupArray.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRG_O02")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRG_O02")]
        [PropertyClassification("RESPONSE", 11)]
        public RESPONSE_RRG_O02 RESPONSE { get; set; }
        
        
        /// <summary>
        /// The v2.3 and v2.3.1 blocks make identical calls. Because each helper works on the top of
        /// the stack, the call order must match the order of the segments in the text. For any
        /// other version no property is assigned, and any entries on a non-empty stack go to the
        /// Z-segment reader.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroup<RESPONSE_RRG_O02>(availableData, options, "RESPONSE");
            }
            
            if (HL7Version.v231 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                RESPONSE = ProcessGroup<RESPONSE_RRG_O02>(availableData, options, "RESPONSE");
            }
            
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        
        
        
        /// <summary>
        /// Static, so it is shared by every RRG_O02 instance, and it is separate from the RRE_O12
        /// map.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// Both supported versions list the same nine names, with RXG where RRE_O12 has RXE. Every
        /// other version gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC"
                };
            }
            else if (HL7Version.v231 == version)
            {
                return new string[] {
                    "MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC"
                };
            }
            
            return new string[] {  } ;
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RRG_O02";
            }
        }
        
        /// <summary>
        /// Fills the required map once, before the type is first used.
        /// </summary>
        static RRG_O02() 
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RRG_O02));
        }
        
        /// <summary>
        /// Writes MSH, MSA, ERR, NTE and RESPONSE, then the Z segments. It skips null properties
        /// and a null or empty NTE array, and joins the entries with carriage returns, adding no
        /// trailing separator.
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

            if (ERR != null)
            {
                segments.Add(ERR.GetER7(options));
            }

            if (NTE != null && NTE.Length != 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    segments.Add(NTE[i].GetER7(options));
                }
            }

            if (RESPONSE != null)
            {
                segments.Add(RESPONSE.GetER7(options));
            }
        
            segments.AddRange(GetZSegmentsER7(options));
            
            return string.Join("\r", segments.ToArray());
        }
    }
}
