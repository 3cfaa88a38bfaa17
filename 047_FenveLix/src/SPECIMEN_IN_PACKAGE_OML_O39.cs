/*
 * Holds one SPM segment followed by repeating SPECIMEN_OBSERVATION_OML_O39 groups and repeating
 * SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39 groups. It is defined for HL7 v27, v28 and v281 only.
 * ConsumeTextSegmentsForGroup pops the SPM line and then hands the shared stack to each nested
 * group array in turn. CanConsume checks a line against SPM and then against a probe of each
 * nested group. GetER7 emits the three members in that same order, separated by carriage returns.
 * One static table of per-version required flags, set up by the static constructor, is shared by
 * all instances.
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
    public class SPECIMEN_IN_PACKAGE_OML_O39 : AbstractGroup
    {
        /// <summary>
        /// Static, so all instances share it; the initializer creates it before the static
        /// constructor fills it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// SPM is single and required in the three listed versions, at position 53 in v27 and 54 in
        /// v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("53 SPM", 53)]
        [HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.True, "SPM")]
        public SPM SPM
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and repeating, at position 54 in v27 and 55 in v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("54 SPECIMEN_OBSERVATION", 54)]
        [HL7Field(HL7Version.v27, 54, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O39")]
        [HL7Field(HL7Version.v28, 55, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O39")]
        [HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OML_O39")]
        public SPECIMEN_OBSERVATION_OML_O39[] SPECIMEN_OBSERVATION
        {
            get;
            set;
        }

        /// <summary>
        /// Optional and repeating, at position 58 in v27 and 59 in v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("58 SPECIMEN_CONTAINER_IN_PACKAGE", 58)]
        [HL7Field(HL7Version.v27, 58, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39")]
        [HL7Field(HL7Version.v28, 59, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39")]
        public SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39[] SPECIMEN_CONTAINER_IN_PACKAGE
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // SPM comes off the stack first; the two group arrays then consume the lines that
            // follow it, observations before containers.
            this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
            this.SPECIMEN_OBSERVATION = this.ProcessGroupArray<SPECIMEN_OBSERVATION_OML_O39>(availableData, options, "SPECIMEN_OBSERVATION");
            // This runs only after the observation groups have taken what they accept, so
            // container groups start on whatever line remains on top.
            this.SPECIMEN_CONTAINER_IN_PACKAGE = this.ProcessGroupArray<SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39>(availableData, options, "SPECIMEN_CONTAINER_IN_PACKAGE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canParse;
            // A case-insensitive prefix test on the first three characters of the line.
            canParse = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
            // The single | always calls IsRequired. If SPM is required, as in every listed
            // version, a line that does not start with "SPM" returns false here, and neither
            // nested group is probed.
            if (this.IsRequired("SPM", options.Version) | canParse)
            {
                return canParse;
            }
            else
            {
                SPECIMEN_OBSERVATION_OML_O39 segment;
                // A probe instance is built only to ask the observation group's CanConsume about
                // this line.
                segment = new SPECIMEN_OBSERVATION_OML_O39();
                canParse = segment.CanConsume(availableData, options);
                // Both nested groups are optional in every listed version, so each branch returns
                // true only when its probe accepts the line.
                if (this.IsRequired("SPECIMEN_OBSERVATION", options.Version) | canParse)
                {
                    return canParse;
                }
                else
                {
                    SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39 containerSegment;
                    // A second probe, of the container group type, is used the same way and is
                    // also discarded.
                    containerSegment = new SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39();
                    canParse = containerSegment.CanConsume(availableData, options);
                    if (this.IsRequired("SPECIMEN_CONTAINER_IN_PACKAGE", options.Version) | canParse)
                    {
                        return canParse;
                    }
                }
            }
            // Reached only when no member is required and none can open on this line.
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
                // Unlike the other groups in this namespace, this one reports
                // "SPECIMEN_IN_PACKAGE", without the message suffix.
                return "SPECIMEN_IN_PACKAGE";
            }
        }

        static SPECIMEN_IN_PACKAGE_OML_O39()
        {
            // Runs once, before the type is first used, so IsRequired lookups for SPM and both
            // group names find a prepared table.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_IN_PACKAGE_OML_O39));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> statements;
            statements = new List<string>();
            // A null SPM is skipped, and so is an empty SPM text.
            if ((this.SPM != null))
            {
                string spmText;
                spmText = this.SPM.GetER7(options);
                if (!string.IsNullOrEmpty(spmText))
                {
                    statements.Add(spmText);
                }
            }
            // Observation groups are written before container groups, mirroring the parse order.
            // For example, SPM "P", observation "B" and container "C" give "P\rB\rC".
            if (((this.SPECIMEN_OBSERVATION != null) && (this.SPECIMEN_OBSERVATION.Length > 0)))
            {
                int observationIndex;
                for (observationIndex = 0; (observationIndex < this.SPECIMEN_OBSERVATION.Length); observationIndex++)
                {
                    string observationText;
                    observationText = this.SPECIMEN_OBSERVATION[observationIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(observationText))
                    {
                        statements.Add(observationText);
                    }
                }
            }
            // A null or empty container array adds nothing, and containers whose text is empty are
            // dropped.
            if (((this.SPECIMEN_CONTAINER_IN_PACKAGE != null) && (this.SPECIMEN_CONTAINER_IN_PACKAGE.Length > 0)))
            {
                int containerIndex;
                for (containerIndex = 0; (containerIndex < this.SPECIMEN_CONTAINER_IN_PACKAGE.Length); containerIndex++)
                {
                    string containerText;
                    containerText = this.SPECIMEN_CONTAINER_IN_PACKAGE[containerIndex].GetER7(options);
                    if (!string.IsNullOrEmpty(containerText))
                    {
                        statements.Add(containerText);
                    }
                }
            }
            return string.Join("\r", statements.ToArray());
        }
    }
}
