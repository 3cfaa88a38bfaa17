/*
 * Maps a patient group of a PPV_PCA message between ER7 text and typed children: one PID segment
 * followed by the PATIENT_VISIT, GOAL and GOAL_PATHWAY groups. CanConsume decides from one line
 * whether the group can start there. ConsumeTextSegmentsForGroup fills the children from a shared
 * stack in that order, and GetER7 writes them back the same way. Its layout mirrors
 * PATIENT_PPT_PCL, with GOAL taking the slot, required in some versions, that PATHWAY holds there.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
namespace FenveLix {
    #region Object Definition
    [DataContract]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class PATIENT_PPV_PCA : AbstractGroup {
        /// <summary>
        /// This fields specifies applicable versions and the required state for each of the children segments.
        /// If a child segment is not present for a particular version, we're going to default to required being true
        /// purely so if you construct a group/segment but forget to add the required child that gets detected
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// PID is required and non-repeating in every listed version, v23 to v27, at position 8, 11
        /// or 9 depending on version.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }


        /// <summary>
        /// Unlike the PPT_PCL group, PATIENT_VISIT repeats in v26 here; it is single in v231, v25
        /// and v251 and optional throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PATIENT_VISIT", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPV_PCA")]

        public PATIENT_VISIT_PPV_PCA[] PATIENT_VISIT { get; set; }


        /// <summary>
        /// GOAL is required from v231 to v26 but optional in v23 and v27, so in those middle
        /// versions CanConsume stops at GOAL once PID and PATIENT_VISIT are passed.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 GOAL", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "GOAL_PPV_PCA")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.True, "GOAL_PPV_PCA")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.True, "GOAL_PPV_PCA")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "GOAL_PPV_PCA")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "GOAL_PPV_PCA")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "GOAL_PPV_PCA")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "GOAL_PPV_PCA")]

        public GOAL_PPV_PCA[] GOAL { get; set; }


        /// <summary>
        /// GOAL_PATHWAY is optional in all versions and single only in v23.
        /// </summary>
        [DataMember]
        [PropertyClassification("37 GOAL_PATHWAY", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]
        [HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]
        [HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "GOAL_PATHWAY_PPV_PCA")]

        public GOAL_PATHWAY_PPV_PCA[] GOAL_PATHWAY { get; set; }

        /// <summary>
        /// One shared stack feeds every call, so the order PID, PATIENT_VISIT, GOAL, GOAL_PATHWAY
        /// must match the text; moving a line would hand one child another's lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPV_PCA>(availableData, options, "PATIENT_VISIT");

            GOAL = ProcessGroupArray<GOAL_PPV_PCA>(availableData, options, "GOAL");

            GOAL_PATHWAY = ProcessGroupArray<GOAL_PATHWAY_PPV_PCA>(availableData, options, "GOAL_PATHWAY");

        }
        /// <summary>
        /// Returns at the first child that is required for options.Version or that matches the
        /// line, answering whether the line matches that child. A required PID makes "PV1|1" false
        /// straight away, while "pid|1" passes since case is ignored. A required GOAL likewise ends
        /// the scan, so GOAL_PATHWAY is only asked when GOAL is optional and does not match.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            }
            {
                var instance = new PATIENT_VISIT_PPV_PCA();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("PATIENT_VISIT", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            {
                // A fresh GOAL_PPV_PCA answers for the group, since a group has no tag of its own;
                // the instance is dropped afterwards.
                var instance = new GOAL_PPV_PCA();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("GOAL", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            {
                var instance = new GOAL_PATHWAY_PPV_PCA();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("GOAL_PATHWAY", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            // Reached only when every child was optional and none matched.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }
        /// <summary>
        /// Runs once before first use, so the shared map exists before MAP_OF_SEGMENT_TO_REQUIRED
        /// is read.
        /// </summary>
        static PATIENT_PPV_PCA() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PPV_PCA));
        }
        /// <summary>
        /// Writes PID and each group entry in parse order, skipping nulls, empty arrays and empty
        /// output, and joins them with carriage returns. With every child null it returns an empty
        /// string, and a lone PID "PID|1" comes back as just "PID|1".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> result = new List<string>();
            if (PID != null) {
                var er7Val = PID.GetER7(options);
                if (!string.IsNullOrEmpty(er7Val))
                    result.Add(er7Val);
            }
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0) {
                for (int i = 0; i < PATIENT_VISIT.Length; i++) {
                    var er7Val = PATIENT_VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            if (GOAL != null && GOAL.Length > 0) {
                for (int i = 0; i < GOAL.Length; i++) {
                    var er7Val = GOAL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            // Each GOAL_PATHWAY entry's text is added whole, so any line breaks within it pass
            // through unchanged.
            if (GOAL_PATHWAY != null && GOAL_PATHWAY.Length > 0) {
                for (int i = 0; i < GOAL_PATHWAY.Length; i++) {
                    var er7Val = GOAL_PATHWAY[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            return string.Join("\r", result.ToArray());
        }
    }
    #endregion
}
