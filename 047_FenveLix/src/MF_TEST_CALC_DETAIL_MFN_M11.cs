/*
 * Models the calculated-test detail subgroup nested inside MF_TEST_CALCULATED_MFN_M11: one OM6
 * followed by one OM2. ConsumeTextSegmentsForGroup pops them from the shared stack in that order,
 * CanConsume lets the parent ask whether a line can open a detail entry, and GetER7 rejoins the
 * two with "\r". The segment-to-required map is static, filled once by the static constructor and
 * shared by every instance, including the throwaway ones the parent creates inside its own
 * CanConsume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_TEST_CALC_DETAIL_MFN_M11 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region Properties
        /// <summary>
        /// OM6 and OM2 are both single-valued and marked required under every listed version, so an
        /// entry holds at most one of each.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 OM6", 8)]
        [HL7FieldAttribute(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "OM6")]
        [HL7FieldAttribute(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "OM6")]
        public OM6 OM6 {get;set;}
        [DataMember]
        [PropertyClassificationAttribute("9 OM2", 9)]
        [HL7FieldAttribute(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "OM2")]
        [HL7FieldAttribute(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "OM2")]
        public OM2 OM2 {get;set;}
        #endregion
        
        #region Parsing
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OM6 is taken before OM2, following segment order within a detail entry.
            OM6 = PopSegmentParseAndCheckRequired<OM6>(availableData, options, "OM6");
            OM2 = PopSegmentParseAndCheckRequired<OM2>(availableData, options, "OM2");
             
        }

        /// <summary>
        /// When OM6 is required for options.Version, only a line starting with "OM6" in any case
        /// returns true, and an "OM2|..." line returns false without OM2 being tested. OM2 can open
        /// an entry only when OM6 is not required for that version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool oM6_8Test = availableData.StartsWith("OM6", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM6", options.Version) || oM6_8Test)
                return oM6_8Test;
            bool oM2_9Test = availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM2", options.Version) || oM2_9Test)
                return oM2_9Test;
            return false;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return @"MF_TEST_CALC_DETAIL"; } }

        #region Static Constructor
        static MF_TEST_CALC_DETAIL_MFN_M11()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_CALC_DETAIL_MFN_M11));
        }
        #endregion
                            
                    
        #region ER7 Representations
        /// <summary>
        /// Returns "OM6|..\rOM2|.." when both are set, only one of them when the other is null or
        /// renders empty, and an empty string when neither is present; the parent then joins this
        /// output with its own segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {                
            List<string> segments = new List<string>();
            if (OM6 != null)
            {
                string segmentString = OM6.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }    
            if (OM2 != null)
            {
                string segmentString = OM2.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }    
            return string.Join("\r", segments.ToArray());
        }    
        #endregion                

    }
}
