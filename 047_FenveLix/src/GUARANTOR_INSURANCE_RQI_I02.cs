/*
 * Models one guarantor-and-insurance group of an HL7 v2.3 or v2.3.1 message: repeating GT1
 * segments followed by repeating INSURANCE_RQI_I02 subgroups, both marked optional in the
 * attributes. CanConsume tells whether a given line can open the group.
 * ConsumeTextSegmentsForGroup fills both members from a shared stack of lines. GetER7 writes the
 * members back in the same order. The required-flags table is static, built once per type, and
 * reached by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class GUARANTOR_INSURANCE_RQI_I02 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassification(new string[] { "19 GT1" }, 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }

        [DataMember]
        [PropertyClassification(new string[] { "22 INSURANCE" }, 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_RQI_I02")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_RQI_I02")]
        public INSURANCE_RQI_I02[] INSURANCE { get; set; }
    

        /// <summary>
        /// Both calls take the same stack, so GT1 lines are read before any INSURANCE subgroup;
        /// reordering the calls changes which lines each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
            INSURANCE = ProcessGroupArray<INSURANCE_RQI_I02>(availableData, options, "INSURANCE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithGT1 = availableData.StartsWith("GT1", System.StringComparison.OrdinalIgnoreCase);
            // The answer is settled here if GT1 is required or the line starts with GT1 (ignoring
            // case). If GT1 is required and the line does not start with it, the result is false
            // and INSURANCE is never tried. availableData must not be null.
            if (IsRequired("GT1", options.Version) || startsWithGT1)
            {
                return startsWithGT1;
            }
            else
            {
                // An empty instance is built only to ask the subgroup's own CanConsume, then
                // dropped.
                INSURANCE_RQI_I02 groupINSURANCE = new INSURANCE_RQI_I02();
                bool canConsumeGroup_INSURANCE = groupINSURANCE.CanConsume(availableData, options);
                if (IsRequired("INSURANCE", options.Version) || canConsumeGroup_INSURANCE)
                {
                    return canConsumeGroup_INSURANCE;
                }
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        
        public override string HL7ENTITY_TYPE_NAME { get { return "GUARANTOR_INSURANCE"; } }

        /// <summary>
        /// The static field initializer has already run, so the dictionary passed here exists.
        /// </summary>
        static GUARANTOR_INSURANCE_RQI_I02()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_INSURANCE_RQI_I02));
        }

        /// <summary>
        /// Null members and empty renderings are skipped, and a group with nothing to write returns
        /// an empty string. Example: GT1 rendering as A and B plus one INSURANCE as C gives A, B
        /// and C joined by SEGMENT_SEPARATOR.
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
