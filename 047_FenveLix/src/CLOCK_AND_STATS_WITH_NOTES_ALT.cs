/*
 * Represents a group of an optional NCK segment, any number of NTE segments, then optional NST and
 * NSC segments. CanConsume tests a line's prefix against those four names in order, stopping at
 * the first one that matches or counts as required. ConsumeTextSegmentsForGroup reads them from
 * one shared stack in the same order. GetER7 writes the present ones back in that order, joined by
 * carriage returns. Like its sibling groups, it keeps a per-class static requirement map that the
 * static constructor fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLOCK_AND_STATS_WITH_NOTES_ALT : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Under v24, NCK sits at position 11, while v251, v26, v25 and v231 place it at 8.
        /// </summary>
        [PropertyClassification("8 NCK", 8)]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NCK NCK { get; set; }

        /// <summary>
        /// NTE lists three positions for each of v26, v231, v24, v25 and v251, fifteen entries in
        /// all, so this single array stands for notes found at more than one place. Every entry is
        /// repeatable and not required.
        /// </summary>
        [PropertyClassification("9 NTE", 9)]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// v24 places NST at 19 and NSC at 27, far from the 10 and 12 that the other versions use.
        /// </summary>
        [PropertyClassification("10 NST", 10)]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NST NST { get; set; }

        [PropertyClassification("12 NSC", 12)]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NSC NSC { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// The order NCK, NTE, NST, NSC matches both CanConsume and GetER7. NTE uses the array
			// form because it repeats.
			this.NCK = PopSegmentParseAndCheckRequired<NCK>(availableData, options, "NCK");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.NST = PopSegmentParseAndCheckRequired<NST>(availableData, options, "NST");
			this.NSC = PopSegmentParseAndCheckRequired<NSC>(availableData, options, "NSC"); 
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Example: a line "NTE|..." under a version where NCK counts as required returns false
            // at this NCK test, so the NTE check is never reached.
            bool startsWithNCK = availableData.StartsWith("NCK", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NCK", options.Version) || startsWithNCK)
                return startsWithNCK;
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
                return startsWithNTE;
            bool startsWithNST = availableData.StartsWith("NST", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NST", options.Version) || startsWithNST)
                return startsWithNST;
            // NSC is tested only when none of the three earlier names matched or was required. If
            // nothing matches and nothing is required, the method ends with false.
            bool startsWithNSC = availableData.StartsWith("NSC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NSC", options.Version) || startsWithNSC)
                return startsWithNSC;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CLOCK_AND_STATS_WITH_NOTES_ALT"; }
        }

        /// <summary>
        /// Runs once before the class is first used, filling the map that all instances of this
        /// class share.
        /// </summary>
        static CLOCK_AND_STATS_WITH_NOTES_ALT()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_AND_STATS_WITH_NOTES_ALT));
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
						
            // Each NTE entry must be non-null, and entries whose text is empty are skipped. Two
            // notes giving "NTE|1" and "" add only NTE|1.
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
			
		    // NST and NSC come after all notes, so the output order is NCK, every note, NST, then
		    // NSC, whatever order the properties were set in.
		    if (this.NST != null)
            {
                segment = this.NST.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
						
		    if (this.NSC != null)
            {
                segment = this.NSC.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
            // Returns an empty string when every member is null or yields empty text, and never
            // ends with a carriage return.
            return string.Join("\r", content.ToArray());
        }

    }
}
