/*
 * Holds one schedule group: an optional CSS segment followed by STUDY_OBSERVATION_CSU_C09 groups.
 * CanConsume checks CSS first and then asks an observation group. ConsumeTextSegmentsForGroup
 * fills the two members from the shared line stack in the same order, and GetER7 writes them back
 * joined by carriage returns. Per-version attributes, read into a static map once, decide which
 * member counts as required for options.Version.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using FenveLix;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContract]
    public class STUDY_SCHEDULE_CSU_C09 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// No listed version marks CSS required, so where IsRequired follows these attributes, a
        /// line without the CSS prefix falls through to the observation check.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 CSS", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CSS")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CSS")]
        public CSS CSS { get; set; }

        /// <summary>
        /// Kept as an array in every version although v23 marks it non-repeating, and only v28
        /// marks it required.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("27 STUDY_OBSERVATION", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.True, "STUDY_OBSERVATION_CSU_C09")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "STUDY_OBSERVATION_CSU_C09")]
        public STUDY_OBSERVATION_CSU_C09[] STUDY_OBSERVATION { get; set; }

        /// <summary>
        /// CSS is read before the observations, matching the order in which CanConsume probes and
        /// GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            CSS = this.PopSegmentParseAndCheckRequired<CSS>(availableData, options, "CSS");
            STUDY_OBSERVATION = this.ProcessGroupArray<STUDY_OBSERVATION_CSU_C09>(availableData, options, "STUDY_OBSERVATION");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix test on the raw line.
            bool consume = availableData.StartsWith("CSS", StringComparison.OrdinalIgnoreCase);
            

            // Example: for a line starting "CSS", consume is true and the method returns true at
            // once, without creating an observation group.
            if (IsRequired("CSS", options.Version) || consume)
            {
                return consume;
            }

            // A throwaway instance used only for its CanConsume.
            var mapStudyObservation = new STUDY_OBSERVATION_CSU_C09();
            consume = mapStudyObservation.CanConsume(availableData, options);
            

            if (IsRequired("STUDY_OBSERVATION", options.Version) || consume)
            {
                return consume;
            }

            // Reached only when neither member matched and neither was reported required.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "STUDY_SCHEDULE"; }
        }

        static STUDY_SCHEDULE_CSU_C09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing this type keys the map to this class's attributes, kept apart from the C10
            // schedule group's map.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_SCHEDULE_CSU_C09));
        }

        /// <summary>
        /// Writes CSS first, then each observation group, skipping nulls, empty arrays and empty
        /// lines; for example, CSS giving "A" and two observations giving "B" and "" yield "A\rB".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			var segmentLines = new List<string>();

			if (this.CSS != null){
					var line = this.CSS.GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
			}

			if (STUDY_OBSERVATION != null && STUDY_OBSERVATION.Length > 0){
				for (int i = 0; i < STUDY_OBSERVATION.Length; i++)
                {
					var line = STUDY_OBSERVATION[i].GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
                }
			}

            // No trailing carriage return follows the last line, and an empty group yields an
            // empty string.
            return String.Join("\r", segmentLines.ToArray());
        }

    }
}
