/*
 * Represents a group of an NCK segment, any number of NTE segments and an optional nested
 * APP_STATS group, parsed from and written to segment text. CanConsume checks a line against these
 * members in that order and hands the APP_STATS test to a fresh APP_STATS instance.
 * ConsumeTextSegmentsForGroup then reads the members from one shared stack in the same order.
 * GetER7 emits the present members in that order, joined by carriage returns. The static
 * requirement map is built once per class and served to the base through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLOCK : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Each HL7Field pairs a version with a position, and NCK's position differs by version: 5
        /// under v251, v231 and v25, 6 under v27 and v26, and 4 under v24. Any edit must keep one
        /// entry for every version.
        /// </summary>
        [PropertyClassification("5 NCK", 5)]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "NCK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NCK")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NCK NCK { get; set; }

        [PropertyClassification("6 NTE", 6)]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// APP_STATS has no v231 entry, unlike NCK and NTE, and it is marked not required for every
        /// listed version.
        /// </summary>
        [PropertyClassification("11 APP_STATS", 11)]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "APP_STATS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "APP_STATS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "APP_STATS")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "APP_STATS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "APP_STATS")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public APP_STATS APP_STATS { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.NCK = PopSegmentParseAndCheckRequired<NCK>(availableData, options, "NCK");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
			// APP_STATS is a nested group, so it goes through ProcessGroup rather than a segment
			// call. It runs after NTE, matching the order used in CanConsume and GetER7.
			this.APP_STATS = ProcessGroup<APP_STATS>(availableData, options, "APP_STATS"); 
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithNCK = availableData.StartsWith("NCK", StringComparison.OrdinalIgnoreCase);
            // Example: for a line starting NTE, if NCK counts as required under options.Version
            // the method returns false here. Otherwise it falls through, and the NTE test returns
            // true.
            if (IsRequired("NCK", options.Version) || startsWithNCK)
                return startsWithNCK;
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
                return startsWithNTE;
            // A throwaway APP_STATS is built on every call only to ask whether it can take the
            // line. Its answer matters only when NCK and NTE neither match nor are required.
            APP_STATS appStats = new APP_STATS();
            bool canConsumeAppStats = appStats.CanConsume(availableData, options);
            if (IsRequired("APP_STATS", options.Version) || canConsumeAppStats)
                return canConsumeAppStats;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CLOCK"; }
        }

        /// <summary>
        /// Runs once, before the class is first used, so all instances read the same filled map.
        /// </summary>
        static CLOCK()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK));
        }
		
		
		public override string GetER7(HL7ParserOptions options)
        {
            List<string> content = new List<string>();
			string segment;
			
            if (this.NCK != null)
            {
                segment = this.NCK.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
						
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    segment = this.NTE[i].GetER7(options);
                    if(!string.IsNullOrEmpty(segment))
                    {
                        content.Add(segment);
                    }    
                }
                
            }            
			
		    // APP_STATS is written last, after every NTE entry, which mirrors the read order.
		    if (this.APP_STATS != null)
            {
                segment = this.APP_STATS.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
            // The result is empty when all members are null or produce empty text; there is no
            // trailing carriage return.
            return string.Join("\r", content.ToArray());
        }

    }
}
