/*
 * Models a calculated-test group: an MFE, an OM1, any number of PRT segments and any number of
 * MF_TEST_CALC_DETAIL_MFN_M11 subgroups. ConsumeTextSegmentsForGroup takes them from a shared
 * segment stack in that order and hands each detail entry to the nested group type. GetER7 writes
 * them back in the same order as "\r"-separated text, flattening each subgroup's own output into
 * the list. CanConsume decides whether a line can open this group and, when the single-segment
 * checks fall through, asks a fresh detail subgroup. Like the other groups, the class keeps one
 * static segment-to-required map per type, filled by the static constructor.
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
    public class MF_TEST_CALCULATED_MFN_M11 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region Properties
        /// <summary>
        /// MFE and OM1 are single segments, each marked required under every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7FieldAttribute(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE {get;set;}
        [DataMember]
        [PropertyClassificationAttribute("5 OM1", 5)]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7FieldAttribute(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        public OM1 OM1 {get;set;}
        /// <summary>
        /// Each element is a nested group with its own OM6 and OM2 that parses and renders itself;
        /// the group is marked optional under every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 MF_TEST_CALC_DETAIL", 6)]
        [HL7FieldAttribute(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "MF_TEST_CALC_DETAIL_MFN_M11")]
        public MF_TEST_CALC_DETAIL_MFN_M11[] MF_TEST_CALC_DETAIL {get;set;}
        /// <summary>
        /// PRT carries field attributes for v28 and v281 only.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 PRT", 8)]
        [HL7FieldAttribute(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7FieldAttribute(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT {get;set;}
        #endregion
        
        #region Parsing
        /// <summary>
        /// The pop order MFE, OM1, PRT, detail groups follows segment order in the message.
        /// Reordering these calls would misassign segments taken from the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
            // PRT is popped after OM1 and before the detail run, so PRT lines are expected between
            // OM1 and the first OM6.
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            // The group name passed here is the same key that CanConsume passes to IsRequired, not
            // the class name.
            MF_TEST_CALC_DETAIL = ProcessGroupArray<MF_TEST_CALC_DETAIL_MFN_M11>(availableData, options, "MF_TEST_CALC_DETAIL");
        }

        /// <summary>
        /// Tests MFE, then OM1, then the detail subgroup, then PRT; the first that is required for
        /// options.Version or that matches the line decides. An "OM6|..." line can reach true only
        /// when IsRequired reports neither MFE nor OM1 as required for that version, because a
        /// required member that fails to match returns false at once.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool mFE_6Test = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mFE_6Test)
                return mFE_6Test;
            bool oM1_7Test = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM1", options.Version) || oM1_7Test)
                return oM1_7Test;
            // A new instance is built only to call its CanConsume, so the subgroup's own
            // OM6-then-OM2 rules decide this step; the instance is discarded afterwards.
            MF_TEST_CALC_DETAIL_MFN_M11 subGroup = new MF_TEST_CALC_DETAIL_MFN_M11();
            bool mF_TEST_CALC_DETAIL_8Test = subGroup.CanConsume(availableData, options);
            if (IsRequired("MF_TEST_CALC_DETAIL", options.Version) || mF_TEST_CALC_DETAIL_8Test)
                return mF_TEST_CALC_DETAIL_8Test;
            bool pRT_9Test = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || pRT_9Test)
                return pRT_9Test;
            return false;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Entity name reported for this group, without the _MFN_M11 suffix of the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return @"MF_TEST_CALCULATED"; } }

        #region Static Constructor
        /// <summary>
        /// Runs once before the type is first used, passing the map and this type to
        /// SetupStaticPropertyMap so the map is ready before any CanConsume or parse call.
        /// </summary>
        static MF_TEST_CALCULATED_MFN_M11()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_CALCULATED_MFN_M11));
        }
        #endregion
                            
                    
        #region ER7 Representations
        /// <summary>
        /// Writes MFE, OM1, each PRT and then each detail subgroup, skipping nulls and empty
        /// renders. A subgroup's string already holds its OM6 and OM2 joined by "\r", so the outer
        /// join yields one flat list such as "MFE|..\rOM1|..\rOM6|..\rOM2|..".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {                
            List<string> segments = new List<string>();
            if (MFE != null)
            {
                string segmentString = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }    
            if (OM1 != null)
            {
                string segmentString = OM1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }    
            if (PRT != null)
            {
                for (int i0 = 0; i0 < PRT.Length; i0++)
                {
                    string segmentString = PRT[i0].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }    
                }        
            }    
            if (MF_TEST_CALC_DETAIL != null)
            {
                for (int i0 = 0; i0 < MF_TEST_CALC_DETAIL.Length; i0++)
                {
                    string segmentString = MF_TEST_CALC_DETAIL[i0].GetER7(options);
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
