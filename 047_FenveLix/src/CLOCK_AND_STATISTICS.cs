/*
 * Represents a group of three optional single segments, NCK, NST and NSC, with no repeats and no
 * nested groups. CanConsume tests a line against them in that order. ConsumeTextSegmentsForGroup
 * reads them from a shared stack in the same order. GetER7 writes the present ones back, joined by
 * carriage returns. The class-level requirement map is filled once by the static constructor and
 * exposed to the base through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLOCK_AND_STATISTICS : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// All three fields are marked HL7Required.False and carry entries only for v251, v26, v24
        /// and v25, with none for v27 or v231. Under v24 they sit at positions 10, 13 and 16.
        /// </summary>
        [PropertyClassification("10 NCK", 10)]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NCK NCK { get; set; }

        [PropertyClassification("13 NST", 13)]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NST")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NST NST { get; set; }

        [PropertyClassification("16 NSC", 16)]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NSC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NSC NSC { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Each call handles one segment. The three calls run in NCK, NST, NSC order on the
			// same stack, so swapping them changes which text each field receives.
			this.NCK = PopSegmentParseAndCheckRequired<NCK>(availableData, options, "NCK");
			this.NST = PopSegmentParseAndCheckRequired<NST>(availableData, options, "NST");
			this.NSC = PopSegmentParseAndCheckRequired<NSC>(availableData, options, "NSC"); 
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test is ordinal and ignores case, so a line beginning "nck|" also
            // matches.
            bool startsWithNCK = availableData.StartsWith("NCK", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NCK", options.Version) || startsWithNCK)
                return startsWithNCK;
            bool startsWithNST = availableData.StartsWith("NST", StringComparison.OrdinalIgnoreCase);
            // A line starting NSC reaches the last test only if neither NCK nor NST counts as
            // required. If either does, the method returns false before NSC is checked.
            if (IsRequired("NST", options.Version) || startsWithNST)
                return startsWithNST;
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
            get { return "CLOCK_AND_STATISTICS"; }
        }

        /// <summary>
        /// Runs once, before the class is first used, so every instance sees the same filled map.
        /// </summary>
        static CLOCK_AND_STATISTICS()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_AND_STATISTICS));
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
            // Segments are joined with a single carriage return and no trailing one. For example,
            // NCK giving "NCK|x", NST null and NSC giving "NSC|y" produce NCK|x, a carriage
            // return, then NSC|y.
            return string.Join("\r", content.ToArray());
        }

    }
}
