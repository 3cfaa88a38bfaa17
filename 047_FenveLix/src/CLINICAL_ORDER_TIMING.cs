/*
 * Models a group made of one TQ1 segment followed by any number of TQ2 segments, parsed from and
 * written back to segment text. CanConsume says whether a line of segment text can be taken by the
 * group. ConsumeTextSegmentsForGroup fills TQ1 and then TQ2 from one shared stack. GetER7 writes
 * them back in the same order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CLINICAL_ORDER_TIMING : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this class. The field initializer creates it before the
        /// static constructor body runs, so it is never null when passed to SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [PropertyClassification("12 TQ1", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "TQ1")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 { get; set; }

        [PropertyClassification("13 TQ2", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "TQ2")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Both calls work on the same stack, so TQ1 must be read before the repeating TQ2
			// entries; swapping them changes which text each field receives.
			this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
			this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2"); 
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithTQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // Returns true when the line starts with TQ1 in any letter case. If TQ1 counts as
            // required and the line starts otherwise, it returns false at once without trying TQ2.
            if (IsRequired("TQ1", options.Version) || startsWithTQ1)
                return startsWithTQ1;
            bool startsWithTQ2 = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || startsWithTQ2)
                return startsWithTQ2;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CLINICAL_ORDER_TIMING"; }
        }

        static CLINICAL_ORDER_TIMING()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_ORDER_TIMING));
        }
		
		
		public override string GetER7(HL7ParserOptions options)
        {
            List<string> content = new List<string>();
			string segment;
			
            if (this.TQ1 != null)
            {
                segment = this.TQ1.GetER7(options);
                if(!string.IsNullOrEmpty(segment))
                {
                    content.Add(segment);
                }
            }
						
            // Entries must be non-null, and empty strings are dropped so no blank lines appear.
            // With TQ1 giving "TQ1|a" and TQ2 entries giving "TQ2|b" and "", the result is TQ1|a
            // and TQ2|b joined by one carriage return.
            if (this.TQ2 != null && this.TQ2.Length > 0)
            {
                for (int i = 0; i < this.TQ2.Length; i++)
                {
                    segment = this.TQ2[i].GetER7(options);
                    if(!string.IsNullOrEmpty(segment))
                    {
                        content.Add(segment);
                    }    
                }
                
            }            
			
            // When every member is null or empty, Join over an empty array gives an empty string,
            // not null.
            return string.Join("\r", content.ToArray());
        }

    }
}
