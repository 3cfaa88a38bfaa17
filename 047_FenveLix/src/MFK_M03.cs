/*
 * Models the MFK message with trigger M03 for version v23, holding MSA, a single ERR, MFI and a
 * repeating MFA. The static constructor builds the shared segment map from attributes,
 * ConsumeTextSegments pops the segments in order when the version is v23, and GetER7 writes them
 * back in that order before any Z-segments.
 */
using TorveNor.Design.Properties;
using TorveNor.Design;
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class MFK_M03 : AbstractMessage 
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        static MFK_M03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M03));
        }
        
        /// <summary>
        /// Stamps MFK and M03 only if the base class has already created MSH.
        /// </summary>
        public MFK_M03()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "MFK", TriggerEvent = "M03" };
            }
        }
        
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        /// <summary>
        /// Here ERR is a single optional segment, not an array, so at most one ERR is taken during
        /// parsing.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }
        
        [DataMember]
        [PropertyClassification("MFI", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "MFI")]
        public MFI MFI { get; set; }
        
        /// <summary>
        /// MFA is optional and repeating at position 9; positions 2, 4, 6 and 9 leave gaps between
        /// the declared members.
        /// </summary>
        [DataMember]
        [PropertyClassification("MFA", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "MFA")]
        public MFA[] MFA { get; set; }

        /// <summary>
        /// Only v23 is parsed. For other versions, every remaining segment is passed to Z-segment
        /// handling.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                // The single-segment helper is used for ERR even though ERR is optional, so the
                // order is MSA, ERR, MFI, MFA.
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Returns five names for v23 and an empty array for any other version.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "MFI",
                        "MFA"};
            }
            

            return new string[0];
        }
        
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "MFK_M03";} 
        }
        
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segmentsList = new List<string>();

            if (MSH != null)
            {
                segmentsList.Add(MSH.GetER7(options));
            }

            if (MSA != null)
            {
                segmentsList.Add(MSA.GetER7(options));
            }

            // ERR is written once if set, between MSA and MFI.
            if (ERR != null)
            {
                segmentsList.Add(ERR.GetER7(options));
            }

            if (MFI != null)
            {
                segmentsList.Add(MFI.GetER7(options));
            }

            if (MFA != null && MFA.Length > 0)

            {
                for (int i = 0; i < MFA.Length; i++) { segmentsList.Add(MFA[i].GetER7(options)); }
            }

            // Z-segments follow the typed segments; string.Join puts a carriage return only
            // between entries.
            segmentsList.AddRange(this.GetZSegmentsER7(options));

            return string.Join("\r", segmentsList.ToArray());
        }
    }
}
