/*
 * Holds one parsed group: a single optional CSP segment, then arrays of STUDY_SCHEDULE_CSU_C10 and
 * STUDY_PHARM_CSU_C10 groups, with attributes given for v23 only. CanConsume probes the members in
 * that order. ConsumeTextSegmentsForGroup fills them from the shared line stack in the same order,
 * and GetER7 writes them back joined by carriage returns.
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
    public class STUDY_PHASE_CSU_C10 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This is a single value rather than an array, so GetER7 writes at most one CSP line.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 CSP", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "CSP")]
        public CSP CSP { get; set; }

        /// <summary>
        /// Marked required for v23, so under that version CanConsume stops at this member when the
        /// line does not open a schedule group.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("23 STUDY_SCHEDULE", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.True, "STUDY_SCHEDULE_CSU_C10")]
        public STUDY_SCHEDULE_CSU_C10[] STUDY_SCHEDULE { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("38 STUDY_PHARM", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "STUDY_PHARM_CSU_C10")]
        public STUDY_PHARM_CSU_C10[] STUDY_PHARM { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The single-value helper fits the non-array CSP property, and the two group calls
            // after it read from the same stack.
            CSP = this.PopSegmentParseAndCheckRequired<CSP>(availableData, options, "CSP");
            STUDY_SCHEDULE = this.ProcessGroupArray<STUDY_SCHEDULE_CSU_C10>(availableData, options, "STUDY_SCHEDULE");
            STUDY_PHARM = this.ProcessGroupArray<STUDY_PHARM_CSU_C10>(availableData, options, "STUDY_PHARM");
        }

        /// <summary>
        /// The first member that matches the line or is reported required for options.Version gives
        /// the answer. Only v23 attributes exist, so for other versions the outcome rests on what
        /// IsRequired reports.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool consume = availableData.StartsWith("CSP", StringComparison.OrdinalIgnoreCase);
            

            if (IsRequired("CSP", options.Version) || consume)
            {
                return consume;
            }

            // Created only to ask the child group's CanConsume, and discarded afterwards.
            var mapStudySchedule = new STUDY_SCHEDULE_CSU_C10();
            consume = mapStudySchedule.CanConsume(availableData, options);
            

            if (IsRequired("STUDY_SCHEDULE", options.Version) || consume)
            {
                return consume;
            }

            var mapStudyPharm = new STUDY_PHARM_CSU_C10();
            consume = mapStudyPharm.CanConsume(availableData, options);
            

            if (IsRequired("STUDY_PHARM", options.Version) || consume)
            {
                return consume;
            }

            // Reached only when no member matched and none was reported required.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "STUDY_PHASE"; }
        }

        static STUDY_PHASE_CSU_C10()
        {
            // The dictionary is per type, so this class keeps its own map, separate from the other
            // phase groups.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_PHASE_CSU_C10));
        }

        public override string GetER7(HL7ParserOptions options)
        {
			var segmentLines = new List<string>();

			// A null CSP is skipped, and so is one whose text comes back empty.
			if (this.CSP != null){
					var line = this.CSP.GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
			}

			if (STUDY_SCHEDULE != null && STUDY_SCHEDULE.Length > 0){
				for (int i = 0; i < STUDY_SCHEDULE.Length; i++)
                {
					var line = STUDY_SCHEDULE[i].GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
                }
			}

			if (STUDY_PHARM != null && STUDY_PHARM.Length > 0){
				for (int i = 0; i < STUDY_PHARM.Length; i++)
                {
					var line = STUDY_PHARM[i].GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
                }
			}

            // Gives an empty string when nothing was written; otherwise the lines come in member
            // order with no trailing carriage return.
            return String.Join("\r", segmentLines.ToArray());
        }

    }
}
