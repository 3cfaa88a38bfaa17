/*
 * Models the MFK message with trigger M02 for version v23 only, holding MSA, MFI and a repeating
 * MFA. The static constructor builds the shared segment map, ConsumeTextSegments pops the segments
 * in order for v23, and GetER7 writes them back in the same order, followed by Z-segments.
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
    public class MFK_M02 : AbstractMessage 
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        static MFK_M02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M02));
        }
        
        /// <summary>
        /// Stamps MFK and M02 only if the base class has already created MSH; otherwise no type is
        /// set.
        /// </summary>
        public MFK_M02()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "MFK", TriggerEvent = "M02" };
            }
        }
        
        /// <summary>
        /// MSA and MFI are required at positions 2 and 3, and MFA is optional and repeating at 6;
        /// only v23 has attributes.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        [DataMember]
        [PropertyClassification("MFI", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "MFI")]
        public MFI MFI { get; set; }
        
        [DataMember]
        [PropertyClassification("MFA", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MFA")]
        public MFA[] MFA { get; set; }

        /// <summary>
        /// Only v23 is parsed. For any other version, nothing is assigned, and the whole stack goes
        /// to Z-segment handling if it is non-empty.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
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
        /// Returns the four names for v23, and an empty array, not null, for any other version.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] {
                        "MSH",
                        "MSA",
                        "MFI",
                        "MFA"};
            }
            

            return new string[0];
        }
        
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get { return "MFK_M02";} 
        }
        
        /// <summary>
        /// Writes MSH, MSA, MFI, each MFA element, then Z-segments, skipping null members and
        /// joining with a carriage return. A null MFA element makes its call throw.
        /// </summary>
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

            if (MFI != null)
            {
                segmentsList.Add(MFI.GetER7(options));
            }

            if (MFA != null && MFA.Length > 0)

            {
                for (int i = 0; i < MFA.Length; i++) { segmentsList.Add(MFA[i].GetER7(options)); }
            }

            segmentsList.AddRange(this.GetZSegmentsER7(options));

            return string.Join("\r", segmentsList.ToArray());
        }
    }
}
