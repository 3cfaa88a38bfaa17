/*
 * Holds a PRB segment with its NTE and VAR segments, followed by nested role and observation
 * groups, and converts them between text and objects. ConsumeTextSegmentsForGroup fills the five
 * properties in sequence from one stack of segment lines, using segment helpers for the first
 * three and group helpers for the last two. CanConsume checks a line against each segment name in
 * turn. If none of those decide, it asks throwaway instances of the two nested group types. GetER7
 * writes everything back in that same order, joined by carriage returns. The required-flag map is
 * static and built once for the type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;

namespace FenveLix{
    [DataContract]
    public  class PROBLEM_PGL_PC6 : AbstractGroup
    {
        /// <summary>
        /// One map per type, filled by the static constructor and shared through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PRB is required and non-repeating in all nine listed versions, including v28 and v281;
        /// only the number changes.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("53 PRB", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "PRB")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "PRB")]
        [DataMember]
        public PRB PRB { get; set; }

        /// <summary>
        /// NTE is optional and repeating in every listed version.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 NTE", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// VAR is optional and repeating in every listed version.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 VAR", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
        [DataMember]
        public VAR[] VAR { get; set; }

        /// <summary>
        /// In v23 and v231 the role group is marked non-repeating, but from v24 on it repeats. The
        /// property is an array in all versions, so older messages still land in an array.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("64 PROBLEM_ROLE", 64)]
        [HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PGL_PC6")]
        [DataMember]
        public PROBLEM_ROLE_PGL_PC6[] PROBLEM_ROLE { get; set; }

        /// <summary>
        /// Like PROBLEM_ROLE, this group is non-repeating in v23 and v231 and repeating from v24
        /// on, yet it is always stored as an array.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("74 PROBLEM_OBSERVATION", 74)]
        [HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PGL_PC6")]
        [DataMember]
        public PROBLEM_OBSERVATION_PGL_PC6[] PROBLEM_OBSERVATION { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            
            // All five calls share one stack, so their order is the read order: the three segment
            // kinds come first, and then the role groups and the observation groups.
            PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            // Nested groups go through the group helper rather than the segment helpers, since
            // each entry is a whole group built from several segments.
            PROBLEM_ROLE = ProcessGroupArray<PROBLEM_ROLE_PGL_PC6>(availableData, options, "PROBLEM_ROLE");
            PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PGL_PC6>(availableData, options, "PROBLEM_OBSERVATION");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // With PRB reported required, this first branch returns for every line. "PRB|..."
            // gives true and anything else gives false, so the NTE, VAR and nested group tests run
            // only when PRB is not required.
            if (availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase) || IsRequired("PRB", options.Version))
            {
                return availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            else if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
            {
                return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            }
            
            // A fresh role instance is used only to ask its CanConsume. It is discarded afterwards
            // and nothing is parsed into it.
            PROBLEM_ROLE_PGL_PC6 problemRole;
            problemRole = new PROBLEM_ROLE_PGL_PC6();
            // If the role group reports that it is required, its own answer decides the result and
            // the observation test below is skipped.
            if (problemRole.CanConsume(availableData, options) || IsRequired("PROBLEM_ROLE", options.Version))
            {
                return problemRole.CanConsume(availableData, options);
            }
            PROBLEM_OBSERVATION_PGL_PC6 problemObservation;
            problemObservation = new PROBLEM_OBSERVATION_PGL_PC6();
            // The observation group is asked last, so it only decides a line that the segment
            // tests and role test did not settle.
            if (problemObservation.CanConsume(availableData, options) || IsRequired("PROBLEM_OBSERVATION", options.Version))
            {
                return problemObservation.CanConsume(availableData, options);
            }
            
            // Reached only when no segment or nested group claims the line and none is required.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME { get { return "PROBLEM"; } }

        /// <summary>
        /// Builds the shared map once, before any instance of the type is used.
        /// </summary>
        static PROBLEM_PGL_PC6()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PGL_PC6));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            // Output follows the same order as parsing: PRB, notes, variances, roles,
            // observations.
            if (PRB != null)
            {
                string subERB = PRB.GetER7(options);
                if (!string.IsNullOrEmpty(subERB))
                    parts.Add(subERB);
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string subERB = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }
            if (VAR != null && VAR.Length > 0)
            {
                for (int i = 0; i < VAR.Length; i++)
                {
                    string subERB = VAR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }
            // Each role group renders its own segments; a group that renders empty is left out.
            if (PROBLEM_ROLE != null && PROBLEM_ROLE.Length > 0)
            {
                for (int i = 0; i < PROBLEM_ROLE.Length; i++)
                {
                    string subERB = PROBLEM_ROLE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }
            // Observation groups come last; a null or empty array adds nothing.
            if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < PROBLEM_OBSERVATION.Length; i++)
                {
                    string subERB = PROBLEM_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(subERB))
                        parts.Add(subERB);
                }
            }

            // Joins all non-empty pieces with "\r". A PRB of "PRB|AD" with one note "NTE|1" gives
            // "PRB|AD\rNTE|1"; a group with nothing set gives "".
            return string.Join("\r", parts.ToArray());
        }

    }
}
