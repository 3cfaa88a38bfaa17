/*
 * Holds one insurance group of up to three segments, IN1, IN2 and IN3, and converts it between
 * parsed objects and ER7 text. A parser checks a line with CanConsume, then
 * ConsumeTextSegmentsForGroup fills the three properties from a shared stack of segment lines, and
 * GetER7 writes them back in the same IN1, IN2, IN3 order. Required flags per version sit in a
 * static map built once for the class.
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
    public class INSURANCE_RQI_I03 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance; assigned only in the static constructor and handed to the base
        /// class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [DataMember]
        [PropertyClassification("23 IN1", 23)]
        [HL7Field(HL7Version.v23, 23, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 23, 
            HL7Repeat.False, 
            HL7Required.True, "IN1")]
        public FenveLix.IN1 IN1 { get; set; }
        [DataMember]
        [PropertyClassification("25 IN2", 25)]
        [HL7Field(HL7Version.v23, 25, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 25, 
            HL7Repeat.False, 
            HL7Required.False, "IN2")]
        public FenveLix.IN2 IN2 { get; set; }
        [DataMember]
        [PropertyClassification("28 IN3", 28)]
        [HL7Field(HL7Version.v23, 28, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 28, 
            HL7Repeat.False, 
            HL7Required.False, "IN3")]
        public FenveLix.IN3 IN3 { get; set; }
        
		/// <summary>
		/// The three calls share one stack and run in segment order, so changing their order
		/// changes which line each property receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.IN1 = PopSegmentParseAndCheckRequired<FenveLix.IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<FenveLix.IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<FenveLix.IN3>(availableData, options, "IN3");
			
		}
		/// <summary>
		/// Accepts a line only if it can begin the group. For example, if IsRequired reports IN1 as
		/// required for the version, a line starting "IN2|" enters the first branch and yields
		/// false; optional IN2 or IN3 can open the group only when every segment before it is
		/// optional.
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
        static INSURANCE_RQI_I03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQI_I03));
            
        }
        # pragma warning restore
        
        /// <summary>
        /// Skips a null segment and any segment whose output is null or empty, so no blank lines
        /// appear.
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
            // Carriage return is the HL7 segment separator; no trailing one is added, and with
            // nothing collected the result is an empty string.
            return String.Join("\r", buff.ToArray());
        }
    }
}
