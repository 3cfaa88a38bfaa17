/*
 * Holds one message group of an RXV segment, repeating PRT and NTE segments and repeating timing
 * groups, with HL7Field entries per version from 2.4 to 2.8.1. ConsumeTextSegmentsForGroup reads
 * members off a stack of segment lines in that order. CanConsume tests the same order to tell a
 * parent whether a line can start the group. GetER7 joins the members' output back into
 * carriage-return separated text. A static map of member name to required flag, built once in the
 * static constructor, is shared by every instance and exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances; created and filled once in the static constructor and returned
        /// by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// HL7Field entries exist only for v2.8 and v2.8.1, both marked required; no entry is given
        /// for earlier versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("50 RXV", 50)]
        [HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.True, "RXV")]
        [HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.True, "RXV")]
        public RXV RXV { get; set; }

        /// <summary>
        /// Entries are given for v2.7 and later only, each repeating and optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// The position value is 3 for v2.5 and v2.5.1 and 4 for every other listed version, so
        /// per-version lookups must not assume one fixed position.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Marked required in every listed version except v2.6, and its position value shifts from
        /// 37 to 45 across versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("37 TIMING_ENCODED", 37)]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "TIMING_ENCODED_RDE_O11")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
        public TIMING_ENCODED_RDE_O11[] TIMING_ENCODED { get; set; }

        /// <summary>
        /// Reads RXV, then PRT, then NTE, then timing groups, the same order CanConsume checks and
        /// GetER7 writes; a change here must be mirrored in both.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXV = PopSegmentParseAndCheckRequired<RXV>(availableData, options, "RXV");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            TIMING_ENCODED = ProcessGroupArray<TIMING_ENCODED_RDE_O11>(availableData, options, "TIMING_ENCODED"); }
/// <summary>
/// The first member that matches the line or is required for options.Version gives the answer. For
/// example, under v2.8 with RXV counted as required, a line starting "NTE" returns false without
/// the NTE test being reached. Under a version where RXV is not required, the same line falls
/// through to the NTE test and returns true.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
// Prefix test ignores case, so "rxv|..." also counts as a match.
bool CanConsumeReturnDefault = availableData.StartsWith("RXV", StringComparison.OrdinalIgnoreCase);
if (IsRequired("RXV", options.Version) || CanConsumeReturnDefault) { return CanConsumeReturnDefault; } bool PRT_CanConsumeReturnDefault = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
if (IsRequired("PRT", options.Version) || PRT_CanConsumeReturnDefault) { return PRT_CanConsumeReturnDefault; } bool NTE_CanConsumeReturnDefault = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
// The timing group is asked through a new, otherwise unused instance, so its own CanConsume rules
// decide this step.
if (IsRequired("NTE", options.Version) || NTE_CanConsumeReturnDefault) { return NTE_CanConsumeReturnDefault; } TIMING_ENCODED_RDE_O11 TIMING_ENCODED_OBJ = new TIMING_ENCODED_RDE_O11(); bool TIMING_ENCODED_CanConsume = TIMING_ENCODED_OBJ.CanConsume(availableData, options);
// False only after all four members were tried without a match and none was required.
if (IsRequired("TIMING_ENCODED", options.Version) || TIMING_ENCODED_CanConsume) { return TIMING_ENCODED_CanConsume; } return false; }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PHARMACY_TREATMENT_INFUSION_ORDER"; }
        }
        /// <summary>
        /// Runs once before first use of the type, so the map is filled before any instance's
        /// IsRequired checks can read it.
        /// </summary>
        static PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11));
        }
        /// <summary>
        /// Appends each non-null member's ER7 text in member order, skipping null or empty strings,
        /// and joins with "\r". For example, RXV "RXV|x" plus two NTE giving "NTE|1" and "NTE|2"
        /// yields "RXV|x\rNTE|1\rNTE|2". With nothing set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (RXV != null)
            {
                string RXV_ER7 = RXV.GetER7 (options);
                if (!string.IsNullOrEmpty(RXV_ER7))
                {
                    segments.Add(RXV_ER7);
                }
            }
            // A null and a zero-length array are treated alike, and neither adds output.
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    string PRT_ER7 = PRT[i].GetER7 (options);
                    if (!string.IsNullOrEmpty(PRT_ER7))
                    {
                        segments.Add(PRT_ER7);
                    }
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string NTE_ER7 = NTE[i].GetER7 (options);
                    if (!string.IsNullOrEmpty(NTE_ER7))
                    {
                        segments.Add(NTE_ER7);
                    }
                }
            }
            if (TIMING_ENCODED != null && TIMING_ENCODED.Length > 0)
            {
                for (int i = 0; i < TIMING_ENCODED.Length; i++)
                {
                    string TIMING_ENCODED_ER7 = TIMING_ENCODED[i].GetER7 (options);
                    if (!string.IsNullOrEmpty(TIMING_ENCODED_ER7))
                    {
                        segments.Add(TIMING_ENCODED_ER7);
                    }
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
