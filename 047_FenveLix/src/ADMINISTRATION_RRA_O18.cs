/*
 * Reads and writes one HL7 group made of repeating RXA segments and one RXR segment, with
 * attribute data for versions v24 through v281. CanConsume looks at the first segment text to
 * decide whether this group can start there. ConsumeTextSegmentsForGroup then fills RXA and RXR
 * from the shared stack, and GetER7 turns them back into carriage-return-joined text in the same
 * order. The static constructor builds the required-segment map once per type, and all instances
 * share it through MAP_OF_SEGMENT_TO_REQUIRED.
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
        ADMINISTRATION_RRA_O18: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// RXA is flagged repeating for v24 through v26 and non-repeating for v27 onward, yet the
        /// property stays an array. Code that writes RXA for the later versions may find a
        /// one-element array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "RXA")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "RXA")]
        [PropertyClassification(new string[]{"24 RXA"}, 24)]
        
        public RXA[] RXA { get; set; }

        /// <summary>
        /// RXR is flagged non-repeating and required in every listed version, so it is a single
        /// object rather than an array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "RXR")]
        [PropertyClassification(new string[]{"26 RXR"}, 26)]
        
        public RXR RXR { get; set; }


        /// <summary>
        /// Segments are taken in declared order: all leading RXA entries first, then the single
        /// RXR.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXA = PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA");
            RXR = PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The comparison ignores case, so "rxa|..." counts as an RXA start. Whenever RXA is
            // required for options.Version, this line decides the result and the RXR check below
            // never runs.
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
        /// The map must exist before IsRequired is first used; building it here once avoids
        /// rebuilding it for every instance.
        /// </summary>
        static ADMINISTRATION_RRA_O18()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADMINISTRATION_RRA_O18));
        }

        /// <summary>
        /// Output order follows the property order, not the order segments arrived in. Each
        /// segment's own GetER7 is called with the same options, and empty results are dropped
        /// before joining with "\r".
        /// </summary>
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
            
            return String.Join("\r", result.ToArray());
        }
    }
}
