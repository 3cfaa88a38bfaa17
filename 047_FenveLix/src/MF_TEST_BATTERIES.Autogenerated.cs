/*
 * Holds a group with single MFE and OM1 segments, an optional PRT array and an optional array of
 * nested MF_TEST_BATT_DETAIL_MFN_M10 groups. Parsing pops the three segment members from the
 * shared stack and then passes the same stack to ProcessGroupArray for the nested groups.
 * CanConsume asks a fresh nested-group instance first, then falls back to testing MFE, OM1 and PRT
 * in turn. GetER7 writes the segments and then the text of each nested group, joined by carriage
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix {
    [DataContract]
    public partial class MF_TEST_BATTERIES_MFN_M10 : AbstractGroup {
        static MF_TEST_BATTERIES_MFN_M10() {
            // Called once per type, like the other groups, with this class's own map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_BATTERIES_MFN_M10));
        }

        /// <summary>
        /// The nested detail group comes last in the parse order, after MFE, OM1 and PRT, as its
        /// version positions put it. It repeats in every version except v25 and v251, yet it is
        /// always stored as an array.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "MF_TEST_BATT_DETAIL_MFN_M10")]
        [PropertyClassification("4 MF_TEST_BATT_DETAIL", 4)]
        public MF_TEST_BATT_DETAIL_MFN_M10[] MF_TEST_BATT_DETAIL { get; set; }

        /// <summary>
        /// MFE and OM1 have no v23 attribute, while the detail group has one. From v231 on they are
        /// single and required, numbered 4 and 5, then 5 and 6 in v25 and v251, and 6 and 7 from
        /// v26.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [PropertyClassification("4 MFE", 4)]
        public MFE MFE { get; set; }

        [DataMember]
        
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [PropertyClassification("5 OM1", 5)]
        public OM1 OM1 { get; set; }

        /// <summary>
        /// PRT is described only for v28 and v281, where it is optional and repeating, so in older
        /// versions its array helper has no attribute to go by.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [PropertyClassification("8 PRT", 8)]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// The detail groups are processed after the MFE, OM1 and PRT segments. Moving the MFE pop
        /// after the call would change which lines the detail groups see.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            
        // MFE is the first line taken from the stack, as in the other groups, even though
        // CanConsume tests the detail group before it.
        this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");

        this.OM1 = this.PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");

	// PRT uses the array helper like the other optional repeating segments, and GetER7 accepts a
	// null or empty result.
	this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

            // Nested groups go through ProcessGroupArray instead of the segment helpers. The name
            // passed here is the same string IsRequired receives for this member in CanConsume.
            this.MF_TEST_BATT_DETAIL = this.ProcessGroupArray<MF_TEST_BATT_DETAIL_MFN_M10>(availableData, options, "MF_TEST_BATT_DETAIL");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // A new nested instance is built on every call only to reuse its CanConsume. Because
            // it is tested first, a line the detail group accepts returns true without MFE being
            // tested.
            MF_TEST_BATT_DETAIL_MFN_M10 MF_TEST_BATT_DETAIL = new MF_TEST_BATT_DETAIL_MFN_M10();
            bool thisSegmentTypeCanBeConsumed = MF_TEST_BATT_DETAIL.CanConsume(availableData, options);
            // If the detail group is required for the version, its answer is final whatever the
            // line holds. Otherwise a false answer moves on to the segment-name tests.
            if (this.IsRequired("MF_TEST_BATT_DETAIL", options.Version) || thisSegmentTypeCanBeConsumed) {
                return thisSegmentTypeCanBeConsumed;
            }
            else {
                thisSegmentTypeCanBeConsumed = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("MFE", options.Version) || thisSegmentTypeCanBeConsumed) {
                    return thisSegmentTypeCanBeConsumed;
                }
                else {
                    thisSegmentTypeCanBeConsumed = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("OM1", options.Version) || thisSegmentTypeCanBeConsumed) {
                        return thisSegmentTypeCanBeConsumed;
                    }
                    else {
                        // PRT is the last candidate, and any required MFE or OM1 stops the walk
                        // before it is reached.
                        thisSegmentTypeCanBeConsumed = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
                        if (this.IsRequired("PRT", options.Version) || thisSegmentTypeCanBeConsumed) {
                            return thisSegmentTypeCanBeConsumed;
                        }
                        else {
                            return false;
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// The initializer runs before the static constructor body, so the map is allocated by the
        /// time it is passed to SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Gives the base class this class's private static map, kept apart from the maps of
            // the other groups.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MF_TEST_BATTERIES";
            }
        }

        /// <summary>
        /// Creates er7 representation from the current data content.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // MFE, OM1 and PRT are encoded first, followed by the nested detail groups, each as its
            // own block of segments.
            List<string> encodedSegmentsList = new List<string>();
            // A null member or an empty encoding adds no line, exactly as in the segment loops
            // below.
            if (this.MFE != null) {
                string encodedMFE = this.MFE.GetER7(options);
                if (!string.IsNullOrEmpty(encodedMFE)) {
                    encodedSegmentsList.Add(encodedMFE);
                }
            }

            if (this.OM1 != null) {
                string encodedOM1 = this.OM1.GetER7(options);
                if (!string.IsNullOrEmpty(encodedOM1)) {
                    encodedSegmentsList.Add(encodedOM1);
                }
            }

            if (this.PRT != null && this.PRT.Length > 0) {
                for (int i = 0; i < this.PRT.Length; i++) {
                string encodedPRTaBc = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedPRTaBc)) {
                        encodedSegmentsList.Add(encodedPRTaBc);
                    }
                }
            }
            // Each nested group adds its whole encoded text as one list entry, so any separators
            // inside that text are kept, and the final join puts one "\r" between blocks.
            if (MF_TEST_BATT_DETAIL != null && MF_TEST_BATT_DETAIL.Length > 0) {
                for (int i = 0; i < MF_TEST_BATT_DETAIL.Length; i++) {
                string encodedMF_TEST_BATT_DETAILaBc = MF_TEST_BATT_DETAIL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(encodedMF_TEST_BATT_DETAILaBc)) {
                        encodedSegmentsList.Add(encodedMF_TEST_BATT_DETAILaBc);
                    }
                }
            }
            // Example: MFE "MFE|1", OM1 "OM1|2", no PRT and one detail group encoding to "X" give
            // "MFE|1\rOM1|2\rX". With nothing set, the result is an empty string.
            return string.Join("\r", encodedSegmentsList.ToArray());
        }

    }

}
