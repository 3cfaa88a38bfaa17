/*
 * Reads and writes one HL7 group of repeating IAM segments, followed by NTE and IAR arrays that
 * carry attributes only for v27 onward. CanConsume checks the first segment text against IAM, then
 * NTE, then IAR. ConsumeTextSegmentsForGroup pops each array from the shared stack in that order,
 * and GetER7 writes the parts back in the same order, joined by carriage returns. A static
 * required-segment map, built once from this type, is shared by every instance through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
        ADVERSE_REACTION_GROUP_ADT_A60: AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// IAM is optional and repeating for v24 through v26, but required and non-repeating for
        /// v27 onward. The array type covers both; for v27 and later, a one-element array is the
        /// expected shape.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "IAM")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "IAM")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "IAM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "IAM")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "IAM")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "IAM")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "IAM")]
        [PropertyClassification(new string[]{"12 IAM"}, 12)]
        
        public IAM[] IAM { get; set; }

        /// <summary>
        /// NTE has attributes only for v27, v28 and v281, and is optional and repeating in each of
        /// them.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification(new string[]{"12 NTE"}, 12)]
        
        public NTE[] NTE { get; set; }

        /// <summary>
        /// IAR follows NTE and, like NTE, has attributes only from v27 onward, where it is optional
        /// and repeating.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "IAR")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "IAR")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "IAR")]
        [PropertyClassification(new string[]{"13 IAR"}, 13)]
        
        public IAR[] IAR { get; set; }


        /// <summary>
        /// All three parts use the array helper; the order IAM, NTE, IAR matches both the property
        /// order and the GetER7 output order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            IAM = PopSegmentParseAndCheckRequiredArray<IAM>(availableData, options, "IAM");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            IAR = PopSegmentParseAndCheckRequiredArray<IAR>(availableData, options, "IAR");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // When IAM is required, as the v27 and later attributes mark it, only an "IAM" prefix
            // passes. When IAM is not required, other text falls through to the NTE and IAR tests.
            if (IsRequired("IAM", options.Version) | availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase);
            // Example: if IsRequired reports IAM as not required and NTE as not required, "NTE|x"
            // fails the IAM test and passes here, so the group can start with a note.
            if (IsRequired("NTE", options.Version) | availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IAR", options.Version) | availableData.StartsWith("IAR", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("IAR", StringComparison.OrdinalIgnoreCase);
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
            get { return "ADVERSE_REACTION_GROUP"; }

        }

        /// <summary>
        /// Building the map in the static constructor guarantees it exists before CanConsume first
        /// calls IsRequired.
        /// </summary>
        static ADVERSE_REACTION_GROUP_ADT_A60()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADVERSE_REACTION_GROUP_ADT_A60));
        }

        /// <summary>
        /// Each non-empty IAM, NTE and IAR text is collected in order. For one IAM "IAM|a" and one
        /// IAR "IAR|b", with NTE null, the result is "IAM|a\rIAR|b".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            
            if (IAM != null && IAM.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < IAM.Length; arrayIndex++)
                {
                    string segment = IAM[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            if (NTE != null && NTE.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < NTE.Length; arrayIndex++)
                {
                    string segment = NTE[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            if (IAR != null && IAR.Length > 0)
            {
                for (int arrayIndex = 0; arrayIndex < IAR.Length; arrayIndex++)
                {
                    string segment = IAR[arrayIndex].GetER7(options);
                    if (!String.IsNullOrEmpty(segment))
                    {
                        result.Add(segment);
                    }
                }
            }
            
            return String.Join("\r", result.ToArray());
        }
    }
}
