/*
 * Represents an insurance group of IN1, IN2 and IN3 segments, each declared for v23 only.
 * CanConsume checks whether a line can start the group. ConsumeTextSegmentsForGroup fills IN1, IN2
 * and IN3 in that order from a stack shared by the three calls, and GetER7 turns the filled
 * segments back into text separated by carriage returns. The static constructor builds the map of
 * required segments once per class, and MAP_OF_SEGMENT_TO_REQUIRED returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

//If you find yourself doing the exact same thing over and over - you might as well code-gen it.
// <auto-gen type="HL7-Groups" version="0.1">
namespace FenveLix
{
    [DataContract]
    public class INSURANCE_RPA_I10 : WelriFen.DataTypes.AbstractGroup
    {
        /// <summary>
        /// One map for the whole class, read by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The only segment marked required; declared just for v23, at number 33, while IN2 and IN3
        /// sit at 35 and 38.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 IN1",33)]
        [HL7Field( HL7Version.v23, 33 ,HL7Repeat.False,HL7Required.True,"IN1")]
	public IN1 IN1
	{
		get;
		set;
	} 

        [DataMember]
        [PropertyClassification("35 IN2",35)]
        [HL7Field( HL7Version.v23, 35 ,HL7Repeat.False,HL7Required.False,"IN2")]
	public IN2 IN2
	{
		get;
		set;
	} 

        [DataMember]
        [PropertyClassification("38 IN3",38)]
        [HL7Field( HL7Version.v23, 38 ,HL7Repeat.False,HL7Required.False,"IN3")]
	public IN3 IN3
	{
		get;
		set;
	} 
        #region HL7 Support Methods

	/// <summary>
	/// The calls share one stack and run in segment order, so reordering them would change which
	/// lines each one receives.
	/// </summary>
	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
		this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
		this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
	}

        
	/// <summary>
	/// Tested in order IN1, IN2, IN3, stopping at the first segment that is required for the
	/// version or that the line begins with. Example: if IN1 is not required and the line is
	/// "IN3|...", the first two checks are skipped and the third returns true.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
            
		bool is_IN1_Segment = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("IN1", options.Version) || is_IN1_Segment)
		{
			return is_IN1_Segment;
		};

		bool is_IN2_Segment = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("IN2", options.Version) || is_IN2_Segment)
		{
			return is_IN2_Segment;
		};

		bool is_IN3_Segment = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
		if (IsRequired("IN3", options.Version) || is_IN3_Segment)
		{
			return is_IN3_Segment;
		};

		return false;
	}

        #region Group Compliance and Setup Methods
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Fixed entity name, identical across these insurance group classes.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {get{return "INSURANCE";}}

        /// <summary>
        /// Executes once, ahead of first use, so the map is in place before any instance asks for
        /// it; the empty dictionary is passed to the base helper with this type.
        /// </summary>
        static INSURANCE_RPA_I10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RPA_I10));
        }
        #endregion
        #endregion
        /// <summary>
        /// Joins only non-null segments whose text is non-empty, so absent segments add nothing.
        /// Example: IN2 and IN3 set gives the IN2 text, a carriage return, then the IN3 text.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (IN1 != null)
                {
                    string result = IN1.GetER7(options);
                    if(!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            if (IN2 != null)
                {
                    string result = IN2.GetER7(options);
                    if(!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            if (IN3 != null)
                {
                    string result = IN3.GetER7(options);
                    if(!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            return string.Join("\r", segments.ToArray());
        }
    }
}
// </auto-gen>
