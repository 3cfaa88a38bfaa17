/*
 * Holds one message group built from prior-patient, prior-visit and prior-order nested groups with
 * repeating AL1 segments between them, each tagged by HL7Field for versions 2.4 through 2.8.1.
 * ConsumeTextSegmentsForGroup reads members from a stack of segment lines in declaration order.
 * CanConsume checks the same order, mostly by asking throwaway instances of the nested groups, to
 * say whether a line opens this group. GetER7 rebuilds carriage-return separated text from the
 * members. A single static map of member name to required flag is built by the static constructor
 * and shared through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;


using FenveLix;
namespace FenveLix
{
    [DataContract]
    public class PRIOR_RESULT_OMG_O19 : AbstractGroup
    {
        /// <summary>
        /// One copy for the whole type, set up in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The repeat flag is true for v2.4 and v2.8.1 but false for v2.5 through v2.8, yet the
        /// property is always an array and is always read with ProcessGroupArray. No listed version
        /// marks it required.
        /// </summary>
        [DataMember]
        [PropertyClassification("71 PATIENT_PRIOR", 71)]
        [HL7Field(HL7Version.v24, 71, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v28, 57, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v281, 57, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OMG_O19")]
        public PATIENT_PRIOR_OMG_O19[] PATIENT_PRIOR { get; set; }

        /// <summary>
        /// The repeat flag is true for v2.4, v2.7 and later, and false for v2.5 to v2.6, while the
        /// property stays an array throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("77 PATIENT_VISIT_PRIOR", 77)]
        [HL7Field(HL7Version.v24, 77, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v27, 61, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v28, 63, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v281, 63, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OMG_O19")]
        public PATIENT_VISIT_PRIOR_OMG_O19[] PATIENT_VISIT_PRIOR { get; set; }

        /// <summary>
        /// Only plain segment member; it is matched by its "AL1" prefix instead of through a nested
        /// group.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 AL1", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// Marked required in every listed version except v2.6, and it is the last member tested in
        /// CanConsume.
        /// </summary>
        [DataMember]
        [PropertyClassification("88 ORDER_PRIOR", 88)]
        [HL7Field(HL7Version.v24, 88, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v25, 53, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v251, 53, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v26, 55, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v27, 67, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v28, 69, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OMG_O19")]
        [HL7Field(HL7Version.v281, 69, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OMG_O19")]
        public ORDER_PRIOR_OMG_O19[] ORDER_PRIOR { get; set; }

        /// <summary>
        /// Reads the two nested groups, then AL1 segments, then prior orders, in the order
        /// CanConsume tests and GetER7 writes, so the three must change together.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PATIENT_PRIOR = ProcessGroupArray<PATIENT_PRIOR_OMG_O19>(availableData, options, "PATIENT_PRIOR");
            PATIENT_VISIT_PRIOR = ProcessGroupArray<PATIENT_VISIT_PRIOR_OMG_O19>(availableData, options, "PATIENT_VISIT_PRIOR");
            AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            ORDER_PRIOR = ProcessGroupArray<ORDER_PRIOR_OMG_O19>(availableData, options, "ORDER_PRIOR"); }
/// <summary>
/// Tests members in order; the first that either accepts the line or is required for
/// options.Version settles the result. For example, for a line "AL1|...", if neither nested patient
/// group accepts it and neither is required, the AL1 prefix test returns true.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
// No segment prefix is known here, so the decision is passed to a fresh nested-group instance
// created only to answer this question.
PATIENT_PRIOR_OMG_O19 PATIENT_PRIOR_OBJ = new PATIENT_PRIOR_OMG_O19(); bool PATIENT_PRIOR_CanConsume = PATIENT_PRIOR_OBJ.CanConsume(availableData, options);
if (IsRequired("PATIENT_PRIOR", options.Version) || PATIENT_PRIOR_CanConsume) { return PATIENT_PRIOR_CanConsume; } PATIENT_VISIT_PRIOR_OMG_O19 PATIENT_VISIT_PRIOR_OBJ = new PATIENT_VISIT_PRIOR_OMG_O19(); bool PATIENT_VISIT_PRIOR_CanConsume = PATIENT_VISIT_PRIOR_OBJ.CanConsume(availableData, options);
if (IsRequired("PATIENT_VISIT_PRIOR", options.Version) || PATIENT_VISIT_PRIOR_CanConsume) { return PATIENT_VISIT_PRIOR_CanConsume; } bool AL1_CanConsumeReturnDefault = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
if (IsRequired("AL1", options.Version) || AL1_CanConsumeReturnDefault) { return AL1_CanConsumeReturnDefault; } ORDER_PRIOR_OMG_O19 ORDER_PRIOR_OBJ = new ORDER_PRIOR_OMG_O19(); bool ORDER_PRIOR_CanConsume = ORDER_PRIOR_OBJ.CanConsume(availableData, options);
// In versions where ORDER_PRIOR is required, its answer is returned as is; the final false is
// reached only when nothing matched and nothing was required.
if (IsRequired("ORDER_PRIOR", options.Version) || ORDER_PRIOR_CanConsume) { return ORDER_PRIOR_CanConsume; } return false; }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PRIOR_RESULT"; }
        }
        /// <summary>
        /// Runs once before the type is first used, so every instance sees the filled map.
        /// </summary>
        static PRIOR_RESULT_OMG_O19() { 
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRIOR_RESULT_OMG_O19)); }
/// <summary>
/// Walks the four members in order, adding each element's non-empty ER7 text and skipping null or
/// zero-length arrays, then joins with "\r". For example, one PATIENT_PRIOR giving "PID|p" and one
/// AL1 giving "AL1|a" yields "PID|p\rAL1|a". If no member produces text, the result is an empty
/// string.
/// </summary>
public override string GetER7(HL7ParserOptions options)
{
List<string> segments = new List<string>();
if (PATIENT_PRIOR != null && PATIENT_PRIOR.Length > 0)
{
for (int i = 0; i < PATIENT_PRIOR.Length; i++)
{
string PATIENT_PRIOR_ER7 = PATIENT_PRIOR[i].GetER7 (options);
if (!string.IsNullOrEmpty(PATIENT_PRIOR_ER7))
{
segments.Add(PATIENT_PRIOR_ER7);
}
}
} if (PATIENT_VISIT_PRIOR != null && PATIENT_VISIT_PRIOR.Length > 0)
{
for (int i = 0; i < PATIENT_VISIT_PRIOR.Length; i++)
{
string PATIENT_VISIT_PRIOR_ER7 = PATIENT_VISIT_PRIOR[i].GetER7 (options);
if (!string.IsNullOrEmpty(PATIENT_VISIT_PRIOR_ER7))
{
segments.Add(PATIENT_VISIT_PRIOR_ER7);
}
}
} if (AL1 != null && AL1.Length > 0)
{
// Each AL1 element contributes at most one piece, and an element with null or empty text is left
// out, so no empty lines are joined.
for (int i = 0; i < AL1.Length; i++)
{
string AL1_ER7 = AL1[i].GetER7 (options);
if (!string.IsNullOrEmpty(AL1_ER7))
{
segments.Add(AL1_ER7);
}
}
} if (ORDER_PRIOR != null && ORDER_PRIOR.Length > 0)
{
// Prior orders are written last, matching their position in ConsumeTextSegmentsForGroup.
for (int i = 0; i < ORDER_PRIOR.Length; i++)
{
string ORDER_PRIOR_ER7 = ORDER_PRIOR[i].GetER7 (options);
if (!string.IsNullOrEmpty(ORDER_PRIOR_ER7))
{
segments.Add(ORDER_PRIOR_ER7);
}
}
} return string.Join("\r", segments.ToArray()); }    }
}
