/*
 * Maps one group of message lines onto three members kept in a fixed order: CSP segments,
 * STUDY_SCHEDULE_CSU_C09 groups and STUDY_PHARM_CSU_C09 groups. CanConsume decides from a single
 * line whether the group can start. ConsumeTextSegmentsForGroup then fills the members from a
 * shared stack of lines, and GetER7 writes them back as carriage-return-separated text in the same
 * order. The HL7Field attributes give each member's position, repetition and required flag per
 * version, and the static constructor turns them into a per-type map. What counts as required, and
 * so how far CanConsume looks, therefore depends on options.Version.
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
    public class STUDY_PHASE_CSU_C09 : AbstractGroup
    {
        /// <summary>
        /// Static, so every instance of this class shares one map; the static constructor fills it
        /// once and MAP_OF_SEGMENT_TO_REQUIRED exposes it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stored as an array in every version although only the v24 attribute marks it repeating,
        /// and no listed version marks it required.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 CSP", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CSP")]
        public CSP[] CSP { get; set; }

        /// <summary>
        /// Marked required in v23, v24, v26, v28 and v281 but not in v231, v25, v251 or v27, so
        /// CanConsume stops at this member in some versions and not in others.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("23 STUDY_SCHEDULE", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.True, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.True, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.True, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.True, "STUDY_SCHEDULE_CSU_C09")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.True, "STUDY_SCHEDULE_CSU_C09")]
        public STUDY_SCHEDULE_CSU_C09[] STUDY_SCHEDULE { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("38 STUDY_PHARM", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.True, HL7Required.False, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.True, HL7Required.True, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.True, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.True, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.True, "STUDY_PHARM_CSU_C09")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "STUDY_PHARM_CSU_C09")]
        public STUDY_PHARM_CSU_C09[] STUDY_PHARM { get; set; }

        /// <summary>
        /// All three members are read from one shared stack, in the same order GetER7 writes them,
        /// so reordering these calls changes which member is offered the next line.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The array helper fits CSP being declared as CSP[] in this group.
            CSP = this.PopSegmentParseAndCheckRequiredArray<CSP>(availableData, options, "CSP");
            STUDY_SCHEDULE = this.ProcessGroupArray<STUDY_SCHEDULE_CSU_C09>(availableData, options, "STUDY_SCHEDULE");
            STUDY_PHARM = this.ProcessGroupArray<STUDY_PHARM_CSU_C09>(availableData, options, "STUDY_PHARM");
        }

        /// <summary>
        /// Members are tried in order, and the first one that either matches the line or is
        /// reported required for options.Version decides the answer.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix test, so "csp|" matches as well; a null line would
            // throw here.
            bool consume = availableData.StartsWith("CSP", StringComparison.OrdinalIgnoreCase);
            

            if (IsRequired("CSP", options.Version) || consume)
            {
                return consume;
            }

            // This throwaway instance exists only to reuse the child group's CanConsume, and its
            // members are never filled.
            var mapStudySchedule = new STUDY_SCHEDULE_CSU_C09();
            consume = mapStudySchedule.CanConsume(availableData, options);
            

            // Example: if IsRequired reports STUDY_SCHEDULE for v23, as its attribute marks it, a
            // line that no schedule group accepts returns false here and STUDY_PHARM is never
            // probed.
            if (IsRequired("STUDY_SCHEDULE", options.Version) || consume)
            {
                return consume;
            }

            var mapStudyPharm = new STUDY_PHARM_CSU_C09();
            consume = mapStudyPharm.CanConsume(availableData, options);
            

            if (IsRequired("STUDY_PHARM", options.Version) || consume)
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
            get { return "STUDY_PHASE"; }
        }

        /// <summary>
        /// Runs once before the type is first used, so the attribute scan is not repeated for each
        /// instance or each parse.
        /// </summary>
        static STUDY_PHASE_CSU_C09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STUDY_PHASE_CSU_C09));
        }

        /// <summary>
        /// Example: CSP entries producing "A" and "" plus one schedule producing "B" give "A\rB",
        /// because null or empty arrays and empty lines are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			var segmentLines = new List<string>();

			if (this.CSP != null && this.CSP.Length > 0){
				for (int i = 0; i < this.CSP.Length; i++)
                {
					var line = this.CSP[i].GetER7(options);
					if (!String.IsNullOrEmpty(line))
					{
					    segmentLines.Add(line);
					}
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

            // There is no trailing separator, and the result is an empty string when nothing was
            // written.
            return String.Join("\r", segmentLines.ToArray());
        }

    }
}
