/*
 * Holds one message group made of a PEO segment, repeating cause groups, PRB, OBX and NTE
 * segments, and an associated-person group, each tagged by HL7Field for version 2.3.
 * ConsumeTextSegmentsForGroup fills the members from a stack of segment lines. CanConsume lets a
 * parent ask whether a given line can open this group. GetER7 writes the members back out in the
 * same member order. Every instance shares one static map from member name to required flag, built
 * once by the static constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PEX_OBSERVATION_PEX_P08 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance; it is created and filled by
        /// SetupStaticPropertyMap in the static constructor, and is reached only through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Only member whose HL7Field marks it required, and the first member tested in CanConsume,
        /// so it decides most answers there.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 PEO", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "PEO")]
        public PEO PEO { get; set; }

        /// <summary>
        /// Nested group rather than a single segment, so it is read with ProcessGroupArray, and in
        /// CanConsume the question is passed to a fresh PEX_CAUSE_PEX_P08 instance.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 PEX_CAUSE", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "PEX_CAUSE_PEX_P08")]
        public PEX_CAUSE_PEX_P08[] PEX_CAUSE { get; set; }

        [DataMember]
        [PropertyClassification("42 PRB", 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.False, "PRB")]
        public PRB[] PRB { get; set; }

        [DataMember]
        [PropertyClassification("47 OBX", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        [DataMember]
        [PropertyClassification("9 NTE", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("55 ASSOCIATED_PERSON", 55)]
        [HL7Field(HL7Version.v23, 55, HL7Repeat.False, HL7Required.False, "ASSOCIATED_PERSON_PEX_P08")]
        public ASSOCIATED_PERSON_PEX_P08 ASSOCIATED_PERSON { get; set; }

        /// <summary>
        /// Fills members in the order PEO, causes, PRB, OBX, NTE, associated person, the same order
        /// CanConsume tests and GetER7 writes; reordering one of the three alone would make the
        /// group read segments in a different sequence than it writes them. Single segments,
        /// repeating segments and nested groups each go through their own base helper.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PEO = PopSegmentParseAndCheckRequired<PEO>(availableData, options, "PEO");
            PEX_CAUSE = ProcessGroupArray<PEX_CAUSE_PEX_P08>(availableData, options, "PEX_CAUSE");
            PRB = PopSegmentParseAndCheckRequiredArray<PRB>(availableData, options, "PRB");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            ASSOCIATED_PERSON = ProcessGroup<ASSOCIATED_PERSON_PEX_P08>(availableData, options, "ASSOCIATED_PERSON"); }
/// <summary>
/// Members are tested in order, and the first one that either matches the line or is required for
/// options.Version decides the result. For example, with PEO counted as required, a line "OBX|..."
/// returns false at once, even though a later OBX member could take it.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
bool CanConsumeReturnDefault = availableData.StartsWith("PEO", StringComparison.OrdinalIgnoreCase);
// The nested group is asked through a throwaway instance that is used only for its CanConsume
// answer.
if (IsRequired("PEO", options.Version) || CanConsumeReturnDefault) { return CanConsumeReturnDefault; } PEX_CAUSE_PEX_P08 PEX_CAUSE_OBJ = new PEX_CAUSE_PEX_P08(); bool PEX_CAUSE_CanConsume = PEX_CAUSE_OBJ.CanConsume(availableData, options);
if (IsRequired("PEX_CAUSE", options.Version) || PEX_CAUSE_CanConsume) { return PEX_CAUSE_CanConsume; } bool PRB_CanConsumeReturnDefault = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
if (IsRequired("PRB", options.Version) || PRB_CanConsumeReturnDefault) { return PRB_CanConsumeReturnDefault; } bool OBX_CanConsumeReturnDefault = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
if (IsRequired("OBX", options.Version) || OBX_CanConsumeReturnDefault) { return OBX_CanConsumeReturnDefault; } bool NTE_CanConsumeReturnDefault = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
if (IsRequired("NTE", options.Version) || NTE_CanConsumeReturnDefault) { return NTE_CanConsumeReturnDefault; } ASSOCIATED_PERSON_PEX_P08 ASSOCIATED_PERSON_OBJ = new ASSOCIATED_PERSON_PEX_P08(); bool ASSOCIATED_PERSON_CanConsume = ASSOCIATED_PERSON_OBJ.CanConsume(availableData, options);
// Reached only when no member matched and none was required, so the line belongs elsewhere.
if (IsRequired("ASSOCIATED_PERSON", options.Version) || ASSOCIATED_PERSON_CanConsume) { return ASSOCIATED_PERSON_CanConsume; } return false; }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PEX_OBSERVATION"; }
        }
        /// <summary>
        /// Runs once per type before first use, so the shared map is ready before any instance
        /// consults MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PEX_OBSERVATION_PEX_P08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PEX_OBSERVATION_PEX_P08));
        }
        /// <summary>
        /// Collects each member's ER7 text in member order and joins the pieces with carriage
        /// returns. For example, PEO giving "PEO|a" and one OBX giving "OBX|b" yields
        /// "PEO|a\rOBX|b", with no trailing separator. If every member is null or empty, the result
        /// is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (PEO != null)
            {
                string PEO_ER7 = PEO.GetER7 (options);
                if (!string.IsNullOrEmpty(PEO_ER7))
                {
                    segments.Add(PEO_ER7);
                }
            }
            // Null or zero-length arrays add nothing, and an element whose text is null or empty
            // is dropped, so no blank segment lines appear in the output.
            if (PEX_CAUSE != null && PEX_CAUSE.Length > 0)
            {
                for (int i = 0; i < PEX_CAUSE.Length; i++)
                {
                    string PEX_CAUSE_ER7 = PEX_CAUSE[i].GetER7 (options);
                    if (!string.IsNullOrEmpty(PEX_CAUSE_ER7))
                    {
                        segments.Add(PEX_CAUSE_ER7);
                    }
                }
            }
            if (PRB != null && PRB.Length > 0)
            {
                for (int i = 0; i < PRB.Length; i++)
                {
                    string PRB_ER7 = PRB[i].GetER7 (options);
                    if (!string.IsNullOrEmpty(PRB_ER7))
                    {
                        segments.Add(PRB_ER7);
                    }
                }
            }
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string OBX_ER7 = OBX[i].GetER7 (options);
                    if (!string.IsNullOrEmpty(OBX_ER7))
                    {
                        segments.Add(OBX_ER7);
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
            if (ASSOCIATED_PERSON != null)
            {
                string ASSOCIATED_PERSON_ER7 = ASSOCIATED_PERSON.GetER7 (options);
                if (!string.IsNullOrEmpty(ASSOCIATED_PERSON_ER7))
                {
                    segments.Add(ASSOCIATED_PERSON_ER7);
                }
            }
            return string.Join("\r", segments.ToArray());
        }
    }
}
