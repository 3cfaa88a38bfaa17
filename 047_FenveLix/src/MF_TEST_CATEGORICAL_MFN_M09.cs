/*
 * Models a categorical-test group: an MFE, an OM1, any number of PRT segments and any number of
 * MF_TEST_CAT_DETAIL_MFN_M09 subgroups. ConsumeTextSegmentsForGroup pops these from a shared
 * segment stack in that order and delegates each detail entry to the nested type. GetER7 writes
 * them back in the same order, flattening subgroup output into one "\r"-separated list. CanConsume
 * decides whether a line can open the group; it tests the detail subgroup first, then MFE, OM1 and
 * PRT. The static segment-to-required map is filled once by the static constructor and shared by
 * all instances.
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
    public class MF_TEST_CATEGORICAL_MFN_M09 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region Properties
        /// <summary>
        /// Each element is a nested group holding one OM3 and its OM4 run; the group is marked
        /// optional under every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 MF_TEST_CAT_DETAIL", 5)]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "MF_TEST_CAT_DETAIL_MFN_M09")]
        public MF_TEST_CAT_DETAIL_MFN_M09[] MF_TEST_CAT_DETAIL {get;set;}
        /// <summary>
        /// MFE and OM1 carry field attributes from v231 onward and are marked required for each of
        /// those versions; neither has a v23 entry here.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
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
        /// Parses the detail subgroups after MFE, OM1 and PRT, matching the declaration positions
        /// used here. Moving them before MFE would change which segments the subgroups see on the
        /// stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
            // PRT is taken right after OM1 and before the detail run, so PRT lines are expected
            // between OM1 and the first OM3.
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            // The name passed here is the same key that CanConsume passes to IsRequired.
            MF_TEST_CAT_DETAIL = ProcessGroupArray<MF_TEST_CAT_DETAIL_MFN_M09>(availableData, options, "MF_TEST_CAT_DETAIL");
        }

        /// <summary>
        /// If MF_TEST_CAT_DETAIL is required for options.Version or the subgroup accepts the line,
        /// that answer is returned; otherwise MFE, OM1 and PRT are tested in turn. Example:
        /// "MFE|..." with the detail group reported optional and not matching falls through to the
        /// MFE test and returns true, while "PRT|..." returns false whenever MFE is reported
        /// required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This throwaway instance is used only for its CanConsume, so its OM3-then-OM4 rules
            // decide whether the line opens a detail entry.
            MF_TEST_CAT_DETAIL_MFN_M09 subGroup = new MF_TEST_CAT_DETAIL_MFN_M09();
            bool mF_TEST_CAT_DETAIL_5Test = subGroup.CanConsume(availableData, options);
            if (IsRequired("MF_TEST_CAT_DETAIL", options.Version) || mF_TEST_CAT_DETAIL_5Test)
                return mF_TEST_CAT_DETAIL_5Test;
            bool mFE_6Test = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || mFE_6Test)
                return mFE_6Test;
            bool oM1_7Test = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM1", options.Version) || oM1_7Test)
                return oM1_7Test;
            bool pRT_9Test = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || pRT_9Test)
                return pRT_9Test;
            return false;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return @"MF_TEST_CATEGORICAL"; } }

        #region Static Constructor
        /// <summary>
        /// Runs once before the type is first used, filling the shared map through
        /// SetupStaticPropertyMap so it is ready before any instance is parsed or tested.
        /// </summary>
        static MF_TEST_CATEGORICAL_MFN_M09()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_CATEGORICAL_MFN_M09));
        }
        #endregion
                            
                    
        #region ER7 Representations
        /// <summary>
        /// Output order mirrors the parse order above, with detail subgroups written after MFE, OM1
        /// and PRT, so text written here parses back the same way.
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
            // Each subgroup returns its OM3 and OM4 segments already joined by "\r", so joining
            // again yields one flat segment list.
            if (MF_TEST_CAT_DETAIL != null)
            {
                for (int i0 = 0; i0 < MF_TEST_CAT_DETAIL.Length; i0++)
                {
                    string segmentString = MF_TEST_CAT_DETAIL[i0].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }    
                }        
            }    
            // There is no trailing separator, and an empty list yields an empty string.
            return string.Join("\r", segments.ToArray());
        }    
        #endregion                

    }
}
