/*
 * Holds the insurance group of up to three segments, IN1, IN2 and IN3, used by this message
 * structure, and converts it between parsed objects and ER7 text. CanConsume tests whether a line
 * can open the group, ConsumeTextSegmentsForGroup then fills the properties from a shared stack in
 * IN1, IN2, IN3 order, and GetER7 writes them back in that order. Per-version required flags live
 * in a static map built once for the class.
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
    public class INSURANCE_VXR_V03 : AbstractGroup
    {
        /// <summary>
        /// One map for all instances, built in the static constructor and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The field position depends on the version: 24 for v23 and v231, 29 for v24, 15 for v25
        /// and v251, 16 for v26; IN1 is required and non-repeating in all six.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 IN1", 24)]
        [HL7Field(HL7Version.v23, 24, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 24, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 29, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 15, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 15, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 16, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        public FenveLix.IN1 IN1 { get; set; }
        /// <summary>
        /// IN2 is optional in every listed version, at position 26 for v23 and v231, 31 for v24, 16
        /// for v25 and v251, and 17 for v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 IN2", 26)]
        [HL7Field(HL7Version.v23, 26, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 26, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 31, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 16, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 16, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 17, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        public FenveLix.IN2 IN2 { get; set; }
        [DataMember]
        [PropertyClassification("29 IN3", 29)]
        [HL7Field(HL7Version.v23, 29, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 29, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 34, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 17, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 17, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 18, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        public FenveLix.IN3 IN3 { get; set; }
        
		/// <summary>
		/// Called once CanConsume has accepted the top line; the three calls share one stack and
		/// must stay in IN1, IN2, IN3 order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.IN1 = PopSegmentParseAndCheckRequired<FenveLix.IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<FenveLix.IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<FenveLix.IN3>(availableData, options, "IN3");
			
		}
		/// <summary>
		/// Tests segments in order and stops at the first that is required or matches the line.
		/// Worked case: if IsRequired reported IN1 and IN2 as optional, a line "IN3|..." fails the
		/// first two tests and returns true at the third; with IN1 required, the same line returns
		/// false at the first test.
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
			// No segment is required and the line names none of them, so the group cannot start
			// here.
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
        static INSURANCE_VXR_V03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_VXR_V03));
            
        }
        # pragma warning restore
        
        /// <summary>
        /// Each non-null segment renders itself with the same options; empty results are dropped so
        /// absent data adds no line.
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
            // Joined with carriage returns and no trailing separator; an empty group yields an
            // empty string.
            return String.Join("\r", buff.ToArray());
        }
    }
}
