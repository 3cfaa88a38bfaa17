/*
 * Reads and writes one HL7 group made of a single RXA segment, then repeating RXR segments, then
 * optional repeating RXC segments. CanConsume tests the first segment text against each segment
 * name in turn. ConsumeTextSegmentsForGroup pops each part from the shared stack in the order RXA,
 * RXR, RXC, and GetER7 writes them back in that same order, separated by carriage returns. A
 * static required-segment map is filled once in the static constructor and served to all instances
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace FenveLix
{
    [DataContract]
    public class
        ADMINISTRATION_RSP_Z86: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Unlike the RRA groups, RXA here is a single non-repeating segment in every listed
        /// version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 71, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v25, 45, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.True, "RXA")]
        [PropertyClassification(new string[]{"71 RXA"}, 71)]
        
        public RXA RXA { get; set; }

        /// <summary>
        /// RXR is flagged repeating and required in all listed versions, so a valid group carries
        /// at least one RXR, possibly several.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [PropertyClassification(new string[]{"29 RXR"}, 29)]
        
        public RXR[] RXR { get; set; }

        /// <summary>
        /// RXC is the only optional part: every attribute marks it not required, so it can be null
        /// or empty after parsing.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [PropertyClassification(new string[]{"33 RXC"}, 33)]
        
        public RXC[] RXC { get; set; }


        /// <summary>
        /// The array helper is used for RXC even though RXC is not required. The same call covers
        /// optional segments, with the name string telling it which segment to look for.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXA = PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // RXA is required in every listed version. If IsRequired reports that, this line alone
            // decides the result: "RXA|..." gives true and "RXR|..." gives false.
            if (IsRequired("RXA", options.Version) | availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
            // This is reached only when RXA is not required and the text does not start with RXA.
            // It follows the same pattern, deciding on the RXR prefix if RXR is required or
            // present.
            if (IsRequired("RXR", options.Version) | availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            // This is checked last, so it matters only when neither RXA nor RXR settled the
            // answer. Text starting with anything else, such as "OBX|...", then returns false.
            if (IsRequired("RXC", options.Version) | availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			return false;
		}
        

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "ADMINISTRATION"; }

        }

        /// <summary>
        /// Passing this type lets the shared setup fill the map for this group in particular; the
        /// map is static, so the work happens once.
        /// </summary>
        static ADMINISTRATION_RSP_Z86()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADMINISTRATION_RSP_Z86));
        }

        /// <summary>
        /// The single RXA is written first, then each RXR, then each RXC. For RXA "RXA|a", RXR
        /// "RXR|b" and RXC "RXC|c" and "RXC|d", this yields "RXA|a\rRXR|b\rRXC|c\rRXC|d".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if (RXA != null)
            {
                string segment = RXA.GetER7(options);
                if (!String.IsNullOrEmpty(segment))
                {
                    result.Add(segment);
                }
            }
            
            if (RXR != null && RXR.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < RXR.Length; arrayIndex++)
                {
                    string segment = RXR[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            if (RXC != null && RXC.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < RXC.Length; arrayIndex++)
                {
                    string segment = RXC[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            // With no parts set, the list is empty and the join returns an empty string.
            return String.Join("\r", result.ToArray());
        }
    }
}
