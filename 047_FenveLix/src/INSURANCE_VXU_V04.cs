/*
 * Holds the insurance group made of IN1, IN2 and IN3 for this message structure, across nine
 * versions from v23 to v281, and converts it between parsed objects and ER7 text. CanConsume
 * decides whether a line can open the group, ConsumeTextSegmentsForGroup then fills the three
 * properties from a shared stack, and GetER7 writes them back. The static constructor builds the
 * per-version required map once, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
    [DataContract]
    public class INSURANCE_VXU_V04 : AbstractGroup
    {
        /// <summary>
        /// Static and so shared by all groups of this class; it is empty until the static
        /// constructor runs, which the runtime does before the type is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Nine version entries: position 19 for v23 and v231, 24 for v24, 12 for v25 and v251, 13
        /// for v26 and v27, 15 for v28 and v281; required and single in each.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 IN1", 19)]
        [HL7Field(HL7Version.v23, 19, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 19, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 24, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 12, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 12, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 13, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 13, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 15, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 15, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        public FenveLix.IN1 IN1 { get; set; }
        /// <summary>
        /// Optional in every version; its position is one above IN1's in v25 through v281 and two
        /// above in v23, v231 and v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 IN2", 21)]
        [HL7Field(HL7Version.v23, 21, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 21, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 26, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 13, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 13, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 14, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 14, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 16, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 16, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        public FenveLix.IN2 IN2 { get; set; }
        /// <summary>
        /// Optional too; positions are 24, 29, 14, 15 or 17 depending on the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 IN3", 24)]
        [HL7Field(HL7Version.v23, 24, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 24, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 29, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 14, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 14, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 15, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 15, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 17, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 17, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        public FenveLix.IN3 IN3 { get; set; }
        
		/// <summary>
		/// Fills all three properties from the same stack in the order IN1, IN2, IN3; this order
		/// must match the text and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.IN1 = PopSegmentParseAndCheckRequired<FenveLix.IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<FenveLix.IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<FenveLix.IN3>(availableData, options, "IN3");
			
		}
		/// <summary>
		/// Returns true only when the line starts with a segment name that the checks reach. If
		/// IsRequired reports IN1 as required, as its attributes mark it, the first branch decides
		/// alone: "IN1|..." gives true and "IN2|..." or "IN3|..." gives false. Names are compared
		/// without regard to case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Start with required IN1
			if (IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase))
			{
			  	return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			
			// Start with no required. IN2
			if (IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase))
			{
			  	return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			
			// Start with no required. IN3
			if (IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase))
			{
			  	return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// Only reached when all three are optional for the version and the line starts with
			// none of their names.
			return false;
			
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "INSURANCE"; }
        }
        
        # pragma warning disable
        static INSURANCE_VXU_V04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_VXU_V04));
            
        }
        # pragma warning restore
        
        /// <summary>
        /// Appends each non-null segment's ER7 text in IN1, IN2, IN3 order, skipping null or empty
        /// output so a missing segment leaves no gap.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> buff = new List<string>();
            if (this.IN1 != null)
            {
                string val = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    buff.Add(val);
                }
            }
            if (this.IN2 != null)
            {
                string val = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    buff.Add(val);
                }
            }
            if (this.IN3 != null)
            {
                string val = this.IN3.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    buff.Add(val);
                }
            }
            // Joined with carriage returns, the HL7 segment separator, without a trailing one;
            // nothing collected gives an empty string.
            return String.Join("\r", buff.ToArray());
        }
    }
}
