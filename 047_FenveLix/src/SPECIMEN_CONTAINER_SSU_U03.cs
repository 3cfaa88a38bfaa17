/*
 * Holds one SAC segment followed by repeating OBX segments, repeating SPECIMEN_SSU_U03 groups and
 * repeating NTE segments. ConsumeTextSegmentsForGroup takes these four members from the shared
 * line stack in that fixed order. CanConsume walks the same order, stopping at the first member
 * that is required or whose opening matches the line. GetER7 writes the members back in that
 * order, joined by carriage returns. A static per-version table of required flags, set up by the
 * static constructor, serves every instance.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using TorveNor;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContractAttribute()]
    public class SPECIMEN_CONTAINER_SSU_U03 : AbstractGroup
    {
        /// <summary>
        /// Filled once per class before first use and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// SAC is single and required in all seven listed versions, at position 4 in v24, 5 in v25
        /// and v251, and 6 from v26.
        /// </summary>
        [DataMember()]
        [PropertyClassification("4 SAC", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC
        {
            get;
            set;
        }

        /// <summary>
        /// An array in every version, although the v24 attribute marks OBX as not repeating. OBX is
        /// optional in all listed versions.
        /// </summary>
        [DataMember()]
        [PropertyClassification("6 OBX", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

        /// <summary>
        /// SPECIMEN has no v24 entry. Its position is 7 in v25 and v251, 8 in v26 and v27, and 9 in
        /// v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("7 SPECIMEN", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_SSU_U03")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "SPECIMEN_SSU_U03")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "SPECIMEN_SSU_U03")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "SPECIMEN_SSU_U03")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_SSU_U03")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_SSU_U03")]
        public SPECIMEN_SSU_U03[] SPECIMEN
        {
            get;
            set;
        }

        /// <summary>
        /// NTE is listed only for v28 and v281, at position 8. In those versions the SPECIMEN group
        /// moves to 9, yet NTE is still parsed after SPECIMEN below.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The four steps consume lines in sequence from one stack. Reordering them changes
            // which lines each member receives.
            this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            // Nested groups go through ProcessGroupArray, while the plain segments around them use
            // the segment pops.
            this.SPECIMEN = this.ProcessGroupArray<SPECIMEN_SSU_U03>(availableData, options, "SPECIMEN");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canParse;
            // Each level applies the same rule: a member that is required, or that matches,
            // settles the answer; otherwise the next member is tried.
            canParse = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // The single | evaluates IsRequired every time. With SAC required, as all listed
            // versions mark it, a line such as "OBX|1" returns false at this point.
            if (this.IsRequired("SAC", options.Version) | canParse)
            {
                return canParse;
            }
            else
            {
                canParse = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
                // Reached only if SAC is optional and absent. A required OBX would then make the
                // "OBX" prefix the final test.
                if (this.IsRequired("OBX", options.Version) | canParse)
                {
                    return canParse;
                }
                else
                {
                    SPECIMEN_SSU_U03 segment;
                    // A new SPECIMEN_SSU_U03 is built only to run its own opening test on the
                    // line, and it is discarded.
                    segment = new SPECIMEN_SSU_U03();
                    canParse = segment.CanConsume(availableData, options);
                    if (this.IsRequired("SPECIMEN", options.Version) | canParse)
                    {
                        return canParse;
                    }
                    else
                    {
                        canParse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                        // NTE is the last candidate. If it is optional and the line does not start
                        // with "NTE", control reaches the final false.
                        if (this.IsRequired("NTE", options.Version) | canParse)
                        {
                            return canParse;
                        }
                    }
                }
            }
            // Reached only when all four members are optional and none matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SPECIMEN_CONTAINER";
            }
        }

        static SPECIMEN_CONTAINER_SSU_U03()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_SSU_U03));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> statements;
            statements = new List<string>();
            // A single SAC is written only when it is set and its text is not empty.
            if ((this.SAC != null))
            {
                string sacText;
                sacText = this.SAC.GetER7(options);
                if (!string.IsNullOrEmpty(sacText))
                {
                    statements.Add(sacText);
                }
            }
            // Each array below is written in full, element by element, with empty texts dropped.
            // For example, SAC "S", OBX texts "O1" and "O2", no SPECIMEN and NTE "N" give
            // "S\rO1\rO2\rN".
            if (((this.OBX != null) && (this.OBX.Length > 0)))
            {
                int obxIndex;
                for (obxIndex = 0; (obxIndex < this.OBX.Length); obxIndex++)
                {
                    string obxText;
                    obxText = this.OBX[obxIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(obxText))
                    {
                        statements.Add(obxText);
                    }
                }
            }
            if (((this.SPECIMEN != null) && (this.SPECIMEN.Length > 0)))
            {
                int specimenIndex;
                for (specimenIndex = 0; (specimenIndex < this.SPECIMEN.Length); specimenIndex++)
                {
                    string specimenText;
                    specimenText = this.SPECIMEN[specimenIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(specimenText))
                    {
                        statements.Add(specimenText);
                    }
                }
            }
            if (((this.NTE != null) && (this.NTE.Length > 0)))
            {
                int nteIndex;
                for (nteIndex = 0; (nteIndex < this.NTE.Length); nteIndex++)
                {
                    string nteText;
                    nteText = this.NTE[nteIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(nteText))
                    {
                        statements.Add(nteText);
                    }
                }
            }
            // Joining an empty list gives an empty string, so a group with nothing set renders as
            // "".
            return string.Join("\r", statements.ToArray());
        }
    }
}
