/*
 * Represents one guarantor-and-insurance group for HL7 v2.3 and v2.3.1: optional, repeating GT1
 * segments followed by optional, repeating INSURANCE_RQI_I03 subgroups. CanConsume reports whether
 * a line can open the group. ConsumeTextSegmentsForGroup fills GT1 and then INSURANCE from one
 * shared stack. GetER7 renders them back in that order. The static required-flags table is built
 * once per type and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class GUARANTOR_INSURANCE_RQI_I03 : AbstractGroup
    {

        /// <summary>
        /// Shared by every instance of this type; the static constructor fills it before the type
        /// is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "19 GT1" }, 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "22 INSURANCE" }, 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_RQI_I03")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_RQI_I03")]
        public INSURANCE_RQI_I03[] INSURANCE { get; set; }
    
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both helpers receive the same stack, so GT1 lines are taken before the INSURANCE
            // subgroups are processed.
            this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            INSURANCE = ProcessGroupArray<INSURANCE_RQI_I03>(availableData, options, "INSURANCE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithGT1 = availableData.StartsWith("GT1", System.StringComparison.OrdinalIgnoreCase);
            // A required GT1, or a line starting with GT1 (ignoring case), decides the result
            // here. Example: if GT1 is required, a line that could open INSURANCE still returns
            // false. availableData must not be null, since StartsWith is called on it.
            if (IsRequired("GT1", options.Version) || startsWithGT1)
            {
                return startsWithGT1;
            }
            else
            {
                // Throwaway instance, used only for the answer from its CanConsume.
                INSURANCE_RQI_I03 groupINSURANCE = new INSURANCE_RQI_I03();
                bool canConsumeGroup_INSURANCE = groupINSURANCE.CanConsume(availableData, options);
                if (IsRequired("INSURANCE", options.Version) || canConsumeGroup_INSURANCE)
                {
                    return canConsumeGroup_INSURANCE;
                }
            }
            // Reached only when neither member is required and neither matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        public override string HL7ENTITY_TYPE_NAME { get { return "GUARANTOR_INSURANCE"; } }

        static GUARANTOR_INSURANCE_RQI_I03()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_INSURANCE_RQI_I03));
        }

        /// <summary>
        /// Each element of both arrays contributes its rendering unless that rendering is empty;
        /// elements must themselves be non-null, since GetER7 is called on each. With no content
        /// the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (this.GT1 != null && this.GT1.Length > 0)
            {
                for (int i = 0; i < this.GT1.Length; i++) { 
                    string innerER7 = this.GT1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(innerER7))
                    {
                        segments.Add(innerER7);
                    }
                }
            }

            if (this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
                for (int i = 0; i < this.INSURANCE.Length; i++)
                {
                    string innerER7 = this.INSURANCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(innerER7))
                    {
                        segments.Add(innerER7);
                    }
                }
            }

            
            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, segments.ToArray());
        }
    }
}
