/*
 * Reads and writes one HL7 group made of an array of RXA segments followed by a single RXR
 * segment. CanConsume checks whether the next segment text can start this group.
 * ConsumeTextSegmentsForGroup then pops and parses the segments from the shared stack in declared
 * order, and GetER7 writes them back in that same order, joined by carriage returns. The static
 * constructor fills a required-segment map once from this type, and every instance reads it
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
        ADMINISTRATION_RRA_O02: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The v23 attribute marks RXA as non-repeating and the v231 attribute marks it repeating;
        /// the property is an array in both cases, so one shape serves both versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "RXA")]
        [PropertyClassification(new string[]{"24 RXA"}, 24)]
        
        public RXA[] RXA { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.True, "RXR")]
        [PropertyClassification(new string[]{"25 RXR"}, 25)]
        
        public RXR RXR { get; set; }


        /// <summary>
        /// RXA is popped before RXR, which matches the order GetER7 writes them; swapping the two
        /// calls would change which segment is tried first against the top of the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXA = PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
            RXR = PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The non-short-circuit | evaluates both operands. Once RXA is required, or the text
            // starts with RXA, the answer rests only on the RXA prefix. So when RXA is required,
            // "RXR|..." returns false and the RXR test is never reached.
            if (IsRequired("RXA", options.Version) | availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) | availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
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
        /// Runs once before first use of the type, so the shared map is filled before any instance
        /// asks IsRequired.
        /// </summary>
        static ADMINISTRATION_RRA_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADMINISTRATION_RRA_O02));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if (RXA != null && RXA.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < RXA.Length; arrayIndex++)
                {
                    string segment = RXA[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            if (RXR != null)
            {
                string segment = RXR.GetER7(options);
                if (!String.IsNullOrEmpty(segment))
                {
                    result.Add(segment);
                }
            }
            
            // For RXA texts "RXA|a" and "RXA|b" and RXR text "RXR|c", this returns
            // "RXA|a\rRXA|b\rRXR|c". Null or empty pieces are skipped, so a group with nothing set
            // yields an empty string.
            return String.Join("\r", result.ToArray());
        }
    }
}
