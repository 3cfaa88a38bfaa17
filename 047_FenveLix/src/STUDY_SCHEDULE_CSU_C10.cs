/*
 * Holds one schedule group with a single optional CSS segment and a single
 * STUDY_OBSERVATION_CSU_C10 group, both with v23 attributes only. CanConsume checks CSS and then
 * the observation group. ConsumeTextSegmentsForGroup reads them from the shared line stack in that
 * order, and GetER7 writes them back in the same order.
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
    public class STUDY_SCHEDULE_CSU_C10 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("25 CSS", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "CSS")]
        public CSS CSS { get; set; }

        /// <summary>
        /// This is a single group rather than the array used in the C09 schedule, so the parse uses
        /// ProcessGroup and GetER7 writes one observation at most.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("27 STUDY_OBSERVATION", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "STUDY_OBSERVATION_CSU_C10")]
        public STUDY_OBSERVATION_CSU_C10 STUDY_OBSERVATION { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            CSS = this.PopSegmentParseAndCheckRequired<CSS>(availableData, options, "CSS");
            STUDY_OBSERVATION = this.ProcessGroup<STUDY_OBSERVATION_CSU_C10>(availableData, options, "STUDY_OBSERVATION");
        }

        /// <summary>
        /// The answer comes from the first member that matches the line or is reported required for
        /// options.Version, and a line starting "css" matches CSS regardless of case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool consume = availableData.StartsWith("CSS", StringComparison.OrdinalIgnoreCase);
            

            if (IsRequired("CSS", options.Version) || consume)
            {
                return consume;
            }

            // Built only to reuse the observation group's CanConsume, then dropped.
            var mapStudyObservation = new STUDY_OBSERVATION_CSU_C10();
            consume = mapStudyObservation.CanConsume(availableData, options);
            

            if (IsRequired("STUDY_OBSERVATION", options.Version) || consume)
            {
                return consume;
            }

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

        static STUDY_SCHEDULE_CSU_C10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Keyed to this type, so its map is a distinct dictionary from the other groups' maps.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_SCHEDULE_CSU_C10));
        }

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

			// A null observation is skipped, as is one whose text is empty; if nothing is written,
			// the result is an empty string.
			if (STUDY_OBSERVATION != null){
					var line = STUDY_OBSERVATION.GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
			}

            return String.Join("\r", segmentLines.ToArray());
        }

    }
}
