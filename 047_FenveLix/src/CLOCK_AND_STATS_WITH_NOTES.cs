/*
 * Represents a group built only from three optional nested groups, CLOCK, APP_STATS and
 * APP_STATUS, with no segments of its own. CanConsume asks a fresh instance of each nested group
 * in turn whether it can take the line. ConsumeTextSegmentsForGroup hands the shared stack to
 * ProcessGroup for each group in the same order. GetER7 joins each nested group's own output with
 * carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLOCK_AND_STATS_WITH_NOTES : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [PropertyClassification("4 CLOCK", 4)]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CLOCK")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CLOCK")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CLOCK")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CLOCK")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CLOCK")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CLOCK")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLOCK CLOCK { get; set; }

        /// <summary>
        /// APP_STATS and APP_STATUS carry HL7Field entries for v231 alone, while CLOCK lists six
        /// versions.
        /// </summary>
        [PropertyClassification("8 APP_STATS", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "APP_STATS")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATS APP_STATS { get; set; }

        [PropertyClassification("12 APP_STATUS", 12)]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "APP_STATUS")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATUS APP_STATUS { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// CLOCK is processed first, matching the order in which CanConsume checks the groups;
			// all three calls share the same stack, so reordering them changes what each receives.
			this.CLOCK = ProcessGroup<CLOCK>(availableData, options, "CLOCK"); 
			this.APP_STATS = ProcessGroup<APP_STATS>(availableData, options, "APP_STATS"); 
			this.APP_STATUS = ProcessGroup<APP_STATUS>(availableData, options, "APP_STATUS"); 
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Trace for a line starting NCK: the new CLOCK's own CanConsume passes its NCK prefix
            // test and returns true. This method then returns true without building the other two
            // groups.
            CLOCK clock = new CLOCK();
            bool canConsumeClock = clock.CanConsume(availableData, options);
            if (IsRequired("CLOCK", options.Version) || canConsumeClock)
                return canConsumeClock;
            APP_STATS appStats = new APP_STATS();
            bool canConsumeAppStats = appStats.CanConsume(availableData, options);
            if (IsRequired("APP_STATS", options.Version) || canConsumeAppStats)
                return canConsumeAppStats;
            // APP_STATUS is reached only when neither earlier group matched the line or counted as
            // required.
            APP_STATUS appStatus = new APP_STATUS();
            bool canConsumeAppStatus = appStatus.CanConsume(availableData, options);
            if (IsRequired("APP_STATUS", options.Version) || canConsumeAppStatus)
                return canConsumeAppStatus;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CLOCK_AND_STATS_WITH_NOTES"; }
        }

        /// <summary>
        /// Runs once per class before first use. Each group class keeps its own separate map, so
        /// entries added here do not affect the map used by CLOCK.
        /// </summary>
        static CLOCK_AND_STATS_WITH_NOTES()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_AND_STATS_WITH_NOTES));
        }
		
		
		public override string GetER7(HL7ParserOptions options)
        {
            List<string> content = new List<string>();
			string segment;
			
            if (this.CLOCK != null)
            {
                segment = this.CLOCK.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
						
		    if (this.APP_STATS != null)
            {
                segment = this.APP_STATS.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
						
		    if (this.APP_STATUS != null)
            {
                segment = this.APP_STATUS.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
            // Each nested group's output is added as one entry, so Join places exactly one
            // carriage return between neighbouring groups.
            return string.Join("\r", content.ToArray());
        }

    }
}
