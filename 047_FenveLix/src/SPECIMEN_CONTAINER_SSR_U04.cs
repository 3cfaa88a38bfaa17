/*
 * Holds repeating SAC segments followed by repeating SPM segments, both stored as arrays.
 * CanConsume tests a text line for a SAC or SPM prefix. ConsumeTextSegmentsForGroup pops runs of
 * each segment type from the shared stack, SAC first. GetER7 writes every SAC and then every SPM,
 * separated by carriage returns. A static table of per-version required flags, set up once by the
 * static constructor, serves all instances.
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
    public class SPECIMEN_CONTAINER_SSR_U04 : AbstractGroup
    {
        /// <summary>
        /// Static and filled once per class, so changes to one instance's requirements would affect
        /// all of them.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// The property is an array in every version. The attribute marks SAC as repeating only for
        /// v24 and as single from v25 on. It is required in all seven listed versions, at position
        /// 4 in v24, 5 in v25 and v251, and 6 from v26.
        /// </summary>
        [DataMember()]
        [PropertyClassification("4 SAC", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC[] SAC
        {
            get;
            set;
        }

        /// <summary>
        /// SPM has no v24 entry. From v25 on it repeats and is optional, at position 6 and then 7.
        /// </summary>
        [DataMember()]
        [PropertyClassification("6 SPM", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "SPM")]
        public SPM[] SPM
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both members use the array form of the pop, so consecutive SAC lines are gathered
            // before the SPM lines.
            this.SAC = this.PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
            // This runs after all SAC lines are taken, so an SPM line that sits before a SAC line
            // is not reached by this step.
            this.SPM = this.PopSegmentParseAndCheckRequiredArray<SPM>(availableData, options, "SPM");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canParse;
            // Both checks are plain prefix tests that ignore letter case; no nested group is
            // probed here.
            canParse = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // The single | calls IsRequired even when the prefix matched. A required SAC makes the
            // prefix test final, so a line starting "SPM" gives false in that case.
            if (this.IsRequired("SAC", options.Version) | canParse)
            {
                return canParse;
            }
            else
            {
                canParse = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
                // Reached only when SAC is optional for the version and the line is not a SAC
                // line.
                if (this.IsRequired("SPM", options.Version) | canParse)
                {
                    return canParse;
                }
            }
            // Reached only when neither SAC nor SPM is required and the line starts with neither.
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

        /// <summary>
        /// Runs before the type's first use; SetupStaticPropertyMap receives the empty dictionary
        /// and this type.
        /// </summary>
        static SPECIMEN_CONTAINER_SSR_U04()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_SSR_U04));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> statements;
            statements = new List<string>();
            // A null or empty array adds nothing. Each element's text is kept in order when it is
            // not empty.
            if (((this.SAC != null) && (this.SAC.Length > 0)))
            {
                int sacIndex;
                for (sacIndex = 0; (sacIndex < this.SAC.Length); sacIndex++)
                {
                    string sacText;
                    sacText = this.SAC[sacIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(sacText))
                    {
                        statements.Add(sacText);
                    }
                }
            }
            if (((this.SPM != null) && (this.SPM.Length > 0)))
            {
                int spmIndex;
                for (spmIndex = 0; (spmIndex < this.SPM.Length); spmIndex++)
                {
                    string spmText;
                    spmText = this.SPM[spmIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(spmText))
                    {
                        statements.Add(spmText);
                    }
                }
            }
            // With two SAC texts "S1" and "S2" and one SPM text "P", the result is "S1\rS2\rP".
            // With no text at all, it is an empty string.
            return string.Join("\r", statements.ToArray());
        }
    }
}
