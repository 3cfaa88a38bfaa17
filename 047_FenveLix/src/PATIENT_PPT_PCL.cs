/*
 * Maps a patient group of a PPT_PCL message between ER7 text and typed children: one PID segment
 * followed by the PATIENT_VISIT, PATHWAY, GOAL and GOAL_OBSERVATION groups. CanConsume decides
 * from one line whether the group can start there. ConsumeTextSegmentsForGroup fills the children
 * from a shared stack in that order, and GetER7 writes them back in the same order. A static
 * dictionary of required flags, filled once in the static constructor, is shared by every instance
 * through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_PPT_PCL : AbstractGroup {
        /// <summary>
        /// This fields specifies applicable versions and the required state for each of the children segments.
        /// If a child segment is not present for a particular version, we're going to default to required being true
        /// purely so if you construct a group/segment but forget to add the required child that gets detected
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// PID is required and non-repeating in all seven listed versions, v23 to v27, though its
        /// position differs: 8 in v23, v25 and v251, 11 in v231 and v24, and 9 in v26 and v27.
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
        /// PATIENT_VISIT is optional everywhere, but its repeat flag flips by version: repeating in
        /// v23, v24 and v27, and single in v231, v25, v251 and v26. The property stays an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PATIENT_VISIT", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PPT_PCL")]

        public PATIENT_VISIT_PPT_PCL[] PATIENT_VISIT { get; set; }


        /// <summary>
        /// PATHWAY is required from v231 to v26 but optional in v23 and v27, which changes how far
        /// CanConsume can look past it.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 PATHWAY", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "PATHWAY_PPT_PCL")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.True, "PATHWAY_PPT_PCL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.True, "PATHWAY_PPT_PCL")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "PATHWAY_PPT_PCL")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "PATHWAY_PPT_PCL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "PATHWAY_PPT_PCL")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "PATHWAY_PPT_PCL")]

        public PATHWAY_PPT_PCL[] PATHWAY { get; set; }


        /// <summary>
        /// Positions shift sharply between versions, e.g. 37 in v23, 40 in v231 and v24, and 21 in
        /// v25 and v251; GOAL repeats everywhere except v23.
        /// </summary>
        [DataMember]
        [PropertyClassification("37 GOAL", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "GOAL_PPT_PCL")]
        [HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.False, "GOAL_PPT_PCL")]
        [HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "GOAL_PPT_PCL")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GOAL_PPT_PCL")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "GOAL_PPT_PCL")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "GOAL_PPT_PCL")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "GOAL_PPT_PCL")]

        public GOAL_PPT_PCL[] GOAL { get; set; }


        /// <summary>
        /// GOAL_OBSERVATION is optional in each version and single only in v231 and v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("60 GOAL_OBSERVATION", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v231, 63, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v24, 63, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPT_PCL")]

        public GOAL_OBSERVATION_PPT_PCL[] GOAL_OBSERVATION { get; set; }

        /// <summary>
        /// Every child after PID is a group read through ProcessGroupArray. All calls share one
        /// stack, so their order must match the text, and reordering them would give one child
        /// lines meant for another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_PPT_PCL>(availableData, options, "PATIENT_VISIT");

            PATHWAY = ProcessGroupArray<PATHWAY_PPT_PCL>(availableData, options, "PATHWAY");

            GOAL = ProcessGroupArray<GOAL_PPT_PCL>(availableData, options, "GOAL");

            GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPT_PCL>(availableData, options, "GOAL_OBSERVATION");

        }
        /// <summary>
        /// Checks children in parse order and returns at the first one that is required for
        /// options.Version or that matches the line. With PID required, any line not starting with
        /// PID (compared ignoring case) returns false at once. Past PID, a required PATHWAY
        /// likewise ends the scan with its own answer, so GOAL and GOAL_OBSERVATION are only asked
        /// when PATHWAY is optional and does not match.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            }
            {
                // A fresh PATIENT_VISIT_PPT_PCL is built only to ask its CanConsume, since a group
                // has no tag of its own; it is then dropped.
                var instance = new PATIENT_VISIT_PPT_PCL();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("PATIENT_VISIT", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            {
                var instance = new PATHWAY_PPT_PCL();
                bool instanceConsume = instance.CanConsume(availableData, options);
                // If PATHWAY is required, the nested answer stands even when false, so a line
                // meant for GOAL cannot get past it.
                if (IsRequired("PATHWAY", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            {
                var instance = new GOAL_PPT_PCL();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("GOAL", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            {
                var instance = new GOAL_OBSERVATION_PPT_PCL();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("GOAL_OBSERVATION", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            // Reached only when every child was optional and none matched the line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Same "PATIENT" name as the other patient groups here.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }
        /// <summary>
        /// Runs once before first use of the type, creating the shared map and passing it with this
        /// type to SetupStaticPropertyMap before any instance can read it.
        /// </summary>
        static PATIENT_PPT_PCL() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PPT_PCL));
        }
        /// <summary>
        /// Emits PID, then each group entry in parse order, skipping nulls, empty arrays and empty
        /// output, joined by carriage returns. E.g. PID "PID|1" plus one PATHWAY entry whose text
        /// is "X|1" gives "PID|1\rX|1"; no children gives an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> result = new List<string>();
            if (PID != null) {
                var er7Val = PID.GetER7(options);
                if (!string.IsNullOrEmpty(er7Val))
                    result.Add(er7Val);
            }
            // Each group entry is added as one item, so line breaks inside its text pass through
            // as they are.
            if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0) {
                for (int i = 0; i < PATIENT_VISIT.Length; i++) {
                    var er7Val = PATIENT_VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            if (PATHWAY != null && PATHWAY.Length > 0) {
                for (int i = 0; i < PATHWAY.Length; i++) {
                    var er7Val = PATHWAY[i].GetER7(options);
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
            if (GOAL_OBSERVATION != null && GOAL_OBSERVATION.Length > 0) {
                for (int i = 0; i < GOAL_OBSERVATION.Length; i++) {
                    var er7Val = GOAL_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            // Separators go only between items, with none after the last.
            return string.Join("\r", result.ToArray());
        }
    }
    #endregion
}
