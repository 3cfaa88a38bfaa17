/*
 * Models the categorical-test detail subgroup nested in MF_TEST_CATEGORICAL_MFN_M09: one OM3
 * followed by any number of OM4 segments. ConsumeTextSegmentsForGroup pops the OM3 and then the
 * OM4 run from the shared stack, CanConsume tells the parent whether a line can start a detail
 * entry, and GetER7 writes the same segments back joined by "\r". The static segment-to-required
 * map is filled once by the static constructor and shared by every instance, including those the
 * parent creates only to call CanConsume.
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
    public class MF_TEST_CAT_DETAIL_MFN_M09 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region Properties
        /// <summary>
        /// OM3 is single-valued and marked required under every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 OM3", 6)]
        [HL7FieldAttribute(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7FieldAttribute(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "OM3")]
        public OM3 OM3 {get;set;}
        /// <summary>
        /// OM4 is marked repeating and optional under every listed version, so an entry may carry
        /// no OM4 at all.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 OM4", 9)]
        [HL7FieldAttribute(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "OM4")]
        public OM4[] OM4 {get;set;}
        #endregion
        
        #region Parsing
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OM3 = PopSegmentParseAndCheckRequired<OM3>(availableData, options, "OM3");
            // OM4 is popped after OM3, following segment order within a detail entry.
            OM4 = PopSegmentParseAndCheckRequiredArray<OM4>(availableData, options, "OM4");
             
        }

        /// <summary>
        /// When OM3 is required for options.Version, only a line starting with "OM3" in any case
        /// opens an entry, and "OM4|..." returns false without its own test. OM4 can open an entry
        /// only when OM3 is not required for that version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool oM3_6Test = availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM3", options.Version) || oM3_6Test)
                return oM3_6Test;
            bool oM4_9Test = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM4", options.Version) || oM4_9Test)
                return oM4_9Test;
            return false;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return @"MF_TEST_CAT_DETAIL"; } }

        #region Static Constructor
        static MF_TEST_CAT_DETAIL_MFN_M09()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_CAT_DETAIL_MFN_M09));
        }
        #endregion
                            
                    
        #region ER7 Representations
        /// <summary>
        /// Example: OM3 "OM3|a" with OM4s "OM4|b" and "OM4|c" gives "OM3|a\rOM4|b\rOM4|c". A null
        /// OM3 or a null OM4 array is skipped, and empty renders are dropped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {                
            List<string> segments = new List<string>();
            if (OM3 != null)
            {
                string segmentString = OM3.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }    
            if (OM4 != null)
            {
                for (int i0 = 0; i0 < OM4.Length; i0++)
                {
                    string segmentString = OM4[i0].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }    
                }        
            }    
            return string.Join("\r", segments.ToArray());
        }    
        #endregion                

    }
}
