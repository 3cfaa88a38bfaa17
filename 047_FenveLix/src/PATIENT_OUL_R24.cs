/*
 * Maps a patient group of an OUL_R24 message between ER7 text lines and typed children: PID, PD1,
 * NTE, OBX, VISIT, PRT, PATIENT_OBSERVATION and ARV. CanConsume looks at one line to decide
 * whether the group can start there. ConsumeTextSegmentsForGroup fills the children from a shared
 * stack in that fixed order, and GetER7 writes them back out in the same order. Required flags per
 * version sit in one static dictionary, filled once in the static constructor and handed to the
 * base through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_OUL_R24 : AbstractGroup {
        /// <summary>
        /// This fields specifies applicable versions and the required state for each of the children segments.
        /// If a child segment is not present for a particular version, we're going to default to required being true
        /// purely so if you construct a group/segment but forget to add the required child that gets detected
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// PID is required and non-repeating at position 6 in all six listed versions, which makes
        /// it the gate in CanConsume whenever IsRequired agrees.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 PID", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        [DataMember]
        [PropertyClassification("7 PD1", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }
        /// <summary>
        /// NTE stays optional and repeating, but its position moves from 3 in v25 and v251 to 4
        /// from v26 on; the PropertyClassification keeps 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// OBX is optional and repeating in v25, v251 and v26, but required and non-repeating in
        /// v27, v28 and v281, while the property stays an array for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 OBX", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }


        /// <summary>
        /// VISIT holds nested VISIT_OUL_R24 groups; it is optional in each listed version and
        /// repeats in all but v26 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 VISIT", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R24")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R24")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R24")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R24")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R24")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R24")]

        public VISIT_OUL_R24[] VISIT { get; set; }
        /// <summary>
        /// PRT has entries only from v27, as does PATIENT_OBSERVATION, and ARV only from v28, so
        /// earlier versions list nothing for these three.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        [DataMember]
        [PropertyClassification("10 PATIENT_OBSERVATION", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OUL_R24")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OUL_R24")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OUL_R24")]
        public PATIENT_OBSERVATION_OUL_R24[] PATIENT_OBSERVATION { get; set; }
        [DataMember]
        [PropertyClassification("9 ARV", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }
        /// <summary>
        /// All calls share one stack, so their order must match the order of children in the text;
        /// swapping two lines would let one child take lines meant for another. Segments use
        /// PopSegmentParseAndCheckRequired or its Array form, groups use ProcessGroupArray, and
        /// each name passed matches the one CanConsume gives IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            VISIT = ProcessGroupArray<VISIT_OUL_R24>(availableData, options, "VISIT");
            PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            PATIENT_OBSERVATION = ProcessGroupArray<PATIENT_OBSERVATION_OUL_R24>(availableData, options, "PATIENT_OBSERVATION");
            ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }
        /// <summary>
        /// Walks the children in parse order and stops at the first one that is required for
        /// options.Version or whose tag starts the line, returning whether the line starts with
        /// that child. So a required child decides alone: with PID required, "PD1|1" gives false
        /// without PD1 ever being checked, and "pid|1" gives true because the compare ignores case.
        /// A later child only gets a say when every earlier one is optional and unmatched.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            {
                // Groups have no single tag to compare, so a throwaway VISIT_OUL_R24 is built only
                // to ask its own CanConsume; nothing from it is kept.
                var instance = new VISIT_OUL_R24();
                bool instanceConsume = instance.CanConsume(availableData, options);
                // If VISIT is required, its nested answer is final; if it is optional, a false
                // answer lets the scan move on to PRT.
                if (IsRequired("VISIT", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            }
            {
                var instance = new PATIENT_OBSERVATION_OUL_R24();
                bool instanceConsume = instance.CanConsume(availableData, options);
                if (IsRequired("PATIENT_OBSERVATION", options.Version) || instanceConsume) {
                    return instanceConsume;
                }
            }
            if (IsRequired("ARV", options.Version) || availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            }
            // Reached only when no child was required and none matched, e.g. a line "ZZZ|1" with
            // all eight children optional.
            return false;
        }
        /// <summary>
        /// Returns the shared static dictionary, so every instance gives the base the same map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// PATIENT_PPT_PCL and PATIENT_PPV_PCA return the same name, so it does not tell these
        /// groups apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }
        /// <summary>
        /// Runs once before the type is first used, so the map exists before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED; SetupStaticPropertyMap gets the new empty map and this type.
        /// </summary>
        static PATIENT_OUL_R24() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OUL_R24));
        }
        /// <summary>
        /// Skips null properties, null or empty arrays, and any child whose output is null or
        /// empty. It then joins the rest with carriage returns in parse order, not
        /// PropertyClassification order. E.g. PID giving "PID|1" and two NTE giving "NTE|1" and ""
        /// yields "PID|1\rNTE|1"; with every child null it returns an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> result = new List<string>();
            if (PID != null) {
                var er7Val = PID.GetER7(options);
                if (!string.IsNullOrEmpty(er7Val))
                    result.Add(er7Val);
            }
            if (PD1 != null) {
                var er7Val = PD1.GetER7(options);
                if (!string.IsNullOrEmpty(er7Val))
                    result.Add(er7Val);
            }
            if (NTE != null && NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++) {
                    var er7Val = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            if (OBX != null && OBX.Length > 0) {
                for (int i = 0; i < OBX.Length; i++) {
                    var er7Val = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            // Each VISIT entry is a nested group whose whole text is added as one item, so any
            // line breaks inside it pass through unchanged.
            if (VISIT != null && VISIT.Length > 0) {
                for (int i = 0; i < VISIT.Length; i++) {
                    var er7Val = VISIT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            if (PRT != null && PRT.Length > 0) {
                for (int i = 0; i < PRT.Length; i++) {
                    var er7Val = PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            if (PATIENT_OBSERVATION != null && PATIENT_OBSERVATION.Length > 0) {
                for (int i = 0; i < PATIENT_OBSERVATION.Length; i++) {
                    var er7Val = PATIENT_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            if (ARV != null && ARV.Length > 0) {
                for (int i = 0; i < ARV.Length; i++) {
                    var er7Val = ARV[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7Val))
                        result.Add(er7Val);
                }
            }
            // Join puts "\r" only between items, so no separator trails the last line.
            return string.Join("\r", result.ToArray());
        }
    }
    #endregion
}
