/*
 * Models the MFK message with trigger M04 for versions v23 and v231, holding MSA, MFI and a
 * repeating MFA. The static constructor fills the shared segment map from the attributes,
 * ConsumeTextSegments reads the same three steps for both versions, and GetER7 writes them back in
 * that order, followed by Z-segments.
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
    public class MFK_M04 : AbstractMessage 
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        static MFK_M04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M04));
        }
        
        /// <summary>
        /// Stamps MFK and M04 only if the base class has already created MSH; when MSH is null, no
        /// type is set.
        /// </summary>
        public MFK_M04()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "MFK", TriggerEvent = "M04" };
            }
        }
        
        /// <summary>
        /// v23 and v231 give each member the same position and flags: MSA required at 2, MFI
        /// required at 3, and MFA optional and repeating at 6.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        [DataMember]
        [PropertyClassification("MFI", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "MFI")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "MFI")]
        public MFI MFI { get; set; }
        
        [DataMember]
        [PropertyClassification("MFA", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MFA")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MFA")]
        public MFA[] MFA { get; set; }

        /// <summary>
        /// The two version branches run identical steps; any other version assigns nothing and
        /// leaves the whole stack for Z-segment handling.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            if (HL7Version.v231 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
                MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
            }

            // Runs only when segments remain after the branch, or when no branch ran and the stack
            // is non-empty.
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
        /// Both listed versions return the same four names, MSH first; any other version gets an
        /// empty array rather than null.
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

            if (HL7Version.v231 == version)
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
            get { return "MFK_M04";} 
        }
        
        /// <summary>
        /// Writes MSH, MSA, MFI and each MFA element, skipping null members, then the Z-segments. A
        /// null element inside MFA makes its GetER7 call throw.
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

            // A carriage return goes only between segments, so there is no trailing separator, and
            // an empty list gives an empty string.
            return string.Join("\r", segmentsList.ToArray());
        }
    }
}
