/*
 * Holds one group made of a PCR segment followed by repeats of the RX_ORDER_PEX_P07 and
 * RX_ADMINISTRATION_PEX_P07 groups, and converts it between HL7 ER7 text and objects.
 * ConsumeTextSegmentsForGroup fills the three members in a fixed order from one shared stack of
 * segment lines. CanConsume lets an enclosing group ask whether a line can start this group, and
 * GetER7 writes the members back in the same order. A static map, built once per class, reaches
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PEX_CAUSE_PEX_P07 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance and filled only in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PCR is marked required and non-repeating in every listed version, though its per-version
        /// number varies, for example 23 in v23 and 16 in v25.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"23 PCR", 23)]

		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PCR")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PCR")]
        public PCR PCR {get; set;}

        /// <summary>
        /// Marked repeating in every listed version except v27, but the property is an array in all
        /// of them.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"24 RX_ORDER", 24)]

		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "RX_ORDER_PEX_P07")]
        public RX_ORDER_PEX_P07[] RX_ORDER {get; set;}
    
        [DataMember]
        [PropertyClassification(@"32 RX_ADMINISTRATION", 32)]

		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "RX_ADMINISTRATION_PEX_P07")]
        public RX_ADMINISTRATION_PEX_P07[] RX_ADMINISTRATION {get; set;}

        /// <summary>
        /// All three calls take from the same availableData stack, so the call order fixes the
        /// expected segment order: PCR, then order groups, then administration groups; reordering
        /// these lines would hand one member's text to another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
			this.PCR = PopSegmentParseAndCheckRequired<PCR>(availableData, options, @"PCR");
			this.RX_ORDER = ProcessGroupArray<RX_ORDER_PEX_P07>(availableData, options, @"RX_ORDER");
			this.RX_ADMINISTRATION = ProcessGroupArray<RX_ADMINISTRATION_PEX_P07>(availableData, options, @"RX_ADMINISTRATION");
	    }

        /// <summary>
        /// Checks members in parse order, and the first member that is required for options.Version
        /// or that matches the line decides the result. If PCR is required, a line without the PCR
        /// prefix returns false at once and later members are never probed.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so a line starting with "pcr|" also counts.
            if (this.IsRequired("PCR", options.Version) || availableData.StartsWith("PCR", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PCR", StringComparison.OrdinalIgnoreCase);
            }
			// A temporary instance that exists only to ask the nested group about this line; when
			// it matches, its CanConsume runs twice.
			RX_ORDER_PEX_P07 RX_ORDER = new RX_ORDER_PEX_P07();
            if (this.IsRequired("RX_ORDER", options.Version) || RX_ORDER.CanConsume(availableData, options)) {
                return RX_ORDER.CanConsume(availableData, options);
            }
			RX_ADMINISTRATION_PEX_P07 RX_ADMINISTRATION = new RX_ADMINISTRATION_PEX_P07();
            if (this.IsRequired("RX_ADMINISTRATION", options.Version) || RX_ADMINISTRATION.CanConsume(availableData, options)) {
                return RX_ADMINISTRATION.CanConsume(availableData, options);
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return @"PEX_CAUSE"; }
        }

        static PEX_CAUSE_PEX_P07()
        {    
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PEX_CAUSE_PEX_P07));
        }

        /// <summary>
        /// Appends the output of each non-null member in parse order, skips empty results, and
        /// joins them with a carriage return, the ER7 segment separator. Example: PCR yields
        /// "PCR|x" and RX_ORDER holds two groups yielding "A" and "", so the result is "PCR|x\rA".
        /// If every member is null, the result is an empty string.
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
