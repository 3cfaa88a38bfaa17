/*
 * Models the STAFF group of an RSP K25 message. The group is one STF segment followed by repeating
 * PRA, ORG, AFF, LAN, EDU, CER, NK1, ROL and PRT segments, and attributes give each segment's
 * position, repetition and required flag per version. CanConsume first decides from a single
 * segment line whether the group starts there. ConsumeTextSegmentsForGroup then fills the
 * properties from a shared stack of segment strings in a fixed order. The static constructor
 * prepares the per-class map that the base class sees through MAP_OF_SEGMENT_TO_REQUIRED, and
 * GetER7 writes the segments back in parse order, joined by carriage returns.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
    /// <summary>
    /// With [DataContract], a data contract serializer writes only members marked [DataMember].
    /// Here those are the segment properties, so the static map and the overriding name properties
    /// declared in this class are not serialized.
    /// </summary>
    [DataContract]
    public class STAFF_RSP_K25 : AbstractGroup
    {
        /// <summary>
        /// There is one map per class, shared by every instance and filled once by the static
        /// constructor. Instances reach it only through MAP_OF_SEGMENT_TO_REQUIRED. The static
        /// field initializer runs before the static constructor body, so the map already exists
        /// when SetupStaticPropertyMap receives it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// STF is the only single-valued segment in the group and the only one marked required, in
        /// every version listed. Its position is 10 in v24, 9 in v25 and v251, and 10 again from
        /// v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 STF", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "STF")]
        public STF STF { get; set; }

        /// <summary>
        /// This property is an array for every version, although the v24 attribute marks PRA as
        /// non-repeating. Only v25 onward declares it repeating.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 PRA", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRA")]
        public PRA[] PRA { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("16 ORG", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ORG")]
        public ORG[] ORG { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("21 AFF", 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "AFF")]
        public AFF[] AFF { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("26 LAN", 26)]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "LAN")]
        public LAN[] LAN { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("31 EDU", 31)]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "EDU")]
        public EDU[] EDU { get; set; }

        /// <summary>
        /// There is no v24 attribute, so CER is declared only from v25. Its position moves from 15
        /// to 16 at v26, as the optional segments above also shift by one there.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 CER", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "CER")]
        public CER[] CER { get; set; }

        /// <summary>
        /// NK1 is declared only for v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 NK1", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// ROL and PRT share the classification value 18. In v27, ROL alone takes position 18; for
        /// v28 and v281, PRT holds 18 and ROL moves to 19.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 ROL", 18)]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("18 PRT", 18)]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }





        /// <summary>
        /// Fills every property from the stack in the fixed order STF, PRA, ORG, AFF, LAN, EDU,
        /// CER, NK1, ROL, PRT. Every call receives the same stack, so each one works only on what
        /// the calls before it left there. Reordering these lines changes which segments each
        /// property can pick up.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // STF is the one property read with the single-segment helper, matching its non-array
            // type; every other property uses the array variant.
            STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
            PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
            ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
            AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
            LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
            EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
            CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
            NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        /// <summary>
        /// Decides from one segment line whether this group can start there. Segments are checked
        /// in parse order, and the first one that either matches the start of the line (ignoring
        /// case) or is required for options.Version ends the walk, returning whether it matched.
        /// Example: if STF is required, "PRA|..." returns false at the first block. If STF is not
        /// required, the walk moves on and "PRA|..." returns true at the second block.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {bool matches = availableData.StartsWith("STF", System.StringComparison.OrdinalIgnoreCase);
            // A required segment that does not match stops the walk with false, so no later
            // segment is tried past it.
            if (IsRequired("STF", options.Version) || matches)
                return matches;
            }
            { bool matches = availableData.StartsWith("PRA", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PRA", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("ORG", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("ORG", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("AFF", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("AFF", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("LAN", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("LAN", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("EDU", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("EDU", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("CER", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("CER", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("NK1", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("NK1", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("ROL", options.Version) || matches)
                    return matches;
            }
            { bool matches = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PRT", options.Version) || matches)
                    return matches;
            }
            // Reached only when no segment name matched the line and none was reported required
            // for the version.
            return false;

        }
        /// <summary>
        /// Gives the base class this class's own static map, so it works with the flags loaded for
        /// STAFF_RSP_K25 rather than another group's.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "STAFF"; } }
        /// <summary>
        /// Runs once, before the class is first used. It passes the shared map and this type to
        /// SetupStaticPropertyMap, so the map is prepared before any instance parses or serializes.
        /// </summary>
        static STAFF_RSP_K25()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STAFF_RSP_K25));
        }




        /// <summary>
        /// Serializes the group back to text. Each segment's own GetER7 output is collected in
        /// parse order, skipping null properties, null or empty arrays, and segments whose text is
        /// null or empty. The results are joined with "\r". Example: STF giving "STF|1" plus PRA
        /// items giving "PRA|x" and "" produce "STF|1\rPRA|x", and a group with nothing set returns
        /// an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // STF is written first when present; if it is null, the output begins with the first
            // non-empty repeating segment.
            if (STF != null)
            {
                string text = STF.GetER7(options);
                if (!string.IsNullOrEmpty(text))
                {
                    segments.Add(text);
                }
            }

            // Items are written in array order, each one becoming its own segment.
            if (PRA != null && PRA.Length > 0)
            {
                for (int i = 0; i < PRA.Length; i++)
                {
                    string text = PRA[i].GetER7(options);
                    // Empty text is dropped rather than added, so no blank segment appears between
                    // separators.
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (ORG != null && ORG.Length > 0)
            {
                for (int i = 0; i < ORG.Length; i++)
                {
                    string text = ORG[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (AFF != null && AFF.Length > 0)
            {
                for (int i = 0; i < AFF.Length; i++)
                {
                    string text = AFF[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (LAN != null && LAN.Length > 0)
            {
                for (int i = 0; i < LAN.Length; i++)
                {
                    string text = LAN[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (EDU != null && EDU.Length > 0)
            {
                for (int i = 0; i < EDU.Length; i++)
                {
                    string text = EDU[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (CER != null && CER.Length > 0)
            {
                for (int i = 0; i < CER.Length; i++)
                {
                    string text = CER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (NK1 != null && NK1.Length > 0)
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    string text = NK1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (ROL != null && ROL.Length > 0)
            {
                for (int i = 0; i < ROL.Length; i++)
                {
                    string text = ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    string text = PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(text))
                    {
                        segments.Add(text);
                    }
                }
            }

            // string.Join places "\r" only between entries, so there is no leading or trailing
            // separator.
            return string.Join("\r", segments.ToArray());
        }


    }
}
