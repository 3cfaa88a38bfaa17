/*
 * Holds the same three-part group as the P07 variant: a PCR segment followed by repeats of
 * RX_ORDER_PEX_P08 and RX_ADMINISTRATION_PEX_P08. It parses these from a shared segment stack,
 * probes lines in CanConsume, and writes ER7 text in the same member order. Its HL7Field
 * attributes list only v23.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Linq;

namespace FenveLix
{
    
	[DataContract]
    public class PEX_CAUSE_PEX_P08 : AbstractGroup
    {
        /// <summary>
        /// Built once per class by the static constructor and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Only a v23 rule is declared here, which marks PCR as required and non-repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"23 PCR", 23)]

		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "PCR")]
        public PCR PCR {get; set;}

        [DataMember]
        [PropertyClassification(@"24 RX_ORDER", 24)]

		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P08")]
        public RX_ORDER_PEX_P08[] RX_ORDER {get; set;}
    
        [DataMember]
        [PropertyClassification(@"32 RX_ADMINISTRATION", 32)]

		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P08")]
        public RX_ADMINISTRATION_PEX_P08[] RX_ADMINISTRATION {get; set;}

        /// <summary>
        /// The order of these calls sets the segment order, because each one reads from the same
        /// stack left behind by the call before it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
			this.PCR = PopSegmentParseAndCheckRequired<PCR>(availableData, options, @"PCR");
			this.RX_ORDER = ProcessGroupArray<RX_ORDER_PEX_P08>(availableData, options, @"RX_ORDER");
			this.RX_ADMINISTRATION = ProcessGroupArray<RX_ADMINISTRATION_PEX_P08>(availableData, options, @"RX_ADMINISTRATION");
	    }

        /// <summary>
        /// The first member that is required for options.Version, or that matches, settles the
        /// answer. A line that starts with "pcr" in any case is accepted at the first branch.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired("PCR", options.Version) || availableData.StartsWith("PCR", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PCR", StringComparison.OrdinalIgnoreCase);
            }
			// A probe instance that is thrown away after this call and holds no parsed data.
			RX_ORDER_PEX_P08 RX_ORDER = new RX_ORDER_PEX_P08();
            if (this.IsRequired("RX_ORDER", options.Version) || RX_ORDER.CanConsume(availableData, options)) {
                return RX_ORDER.CanConsume(availableData, options);
            }
			RX_ADMINISTRATION_PEX_P08 RX_ADMINISTRATION = new RX_ADMINISTRATION_PEX_P08();
            if (this.IsRequired("RX_ADMINISTRATION", options.Version) || RX_ADMINISTRATION.CanConsume(availableData, options)) {
                return RX_ADMINISTRATION.CanConsume(availableData, options);
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the same name as PEX_CAUSE_PEX_P07, so anything that goes only by this name
        /// cannot tell the two classes apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return @"PEX_CAUSE"; }
        }

        /// <summary>
        /// Runs once before the class is first used, so the map is ready before any instance calls
        /// IsRequired.
        /// </summary>
        static PEX_CAUSE_PEX_P08()
        {    
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PEX_CAUSE_PEX_P08));
        }

        /// <summary>
        /// Empty member results are dropped rather than written as blank lines. Example: PCR "P"
        /// plus one RX_ADMINISTRATION "Q" gives "P\rQ".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> finalSegments = new List<string>();
            
		    if (this.PCR != null) {
		    	var result = PCR.GetER7(options);
		        if (!string.IsNullOrEmpty(result)) {
		        	finalSegments.Add(result);
            	}
		    }
		    
		    if (this.RX_ORDER != null && this.RX_ORDER.Length > 0) {
                for (int i = 0; i < RX_ORDER.Length; i++)
                {
                    string result = RX_ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }
		    
		    if (this.RX_ADMINISTRATION != null && this.RX_ADMINISTRATION.Length > 0) {
                for (int i = 0; i < RX_ADMINISTRATION.Length; i++)
                {
                    string result = RX_ADMINISTRATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }

            return string.Join("\r", finalSegments.ToArray());
        }
    }
}
