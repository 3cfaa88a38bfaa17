/*
 * Represents an insurance group of IN1, IN2 and IN3 segments that is parsed from and written back
 * to HL7 text. CanConsume checks whether a line can open the group, and
 * ConsumeTextSegmentsForGroup then fills the three properties in fixed order from a shared stack
 * of lines. GetER7 reverses this, joining non-empty segment texts with carriage returns. Required
 * segments per version come from a static map that the static constructor builds once and
 * MAP_OF_SEGMENT_TO_REQUIRED exposes to the base class.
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
    /// <summary>
    /// A data contract whose only serialized members are the three segment properties.
    /// </summary>
    [DataContract]
    public class INSURANCE_RPI_I01 : WelriFen.DataTypes.AbstractGroup
    {
        /// <summary>
        /// One dictionary per class, shared by every instance and assigned only in the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The only required segment, in every listed version. Its number depends on the version:
        /// 24 for v23 through v24, 13 for v25 and v251, and 14 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 IN1",24)]
        [HL7Field( HL7Version.v23, 24 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v231, 24 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v24, 24 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v25, 13 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v251, 13 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v26, 14 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v27, 14 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v28, 14 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v281, 14 ,HL7Repeat.False,HL7Required.True,"IN1")]
	public IN1 IN1
	{
		get;
		set;
	} 

        /// <summary>
        /// Optional in every listed version, at 26 up to v24, 14 for v25 and v251, and 15 from v26
        /// on; IN3 below follows the same pattern with 29, 15 and 16.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 IN2",26)]
        [HL7Field( HL7Version.v23, 26 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v231, 26 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v24, 26 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v25, 14 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v251, 14 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v26, 15 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v27, 15 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v28, 15 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v281, 15 ,HL7Repeat.False,HL7Required.False,"IN2")]
	public IN2 IN2
	{
		get;
		set;
	} 

        [DataMember]
        [PropertyClassification("29 IN3",29)]
        [HL7Field( HL7Version.v23, 29 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v231, 29 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v24, 29 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v25, 15 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v251, 15 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v26, 16 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v27, 16 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v28, 16 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v281, 16 ,HL7Repeat.False,HL7Required.False,"IN3")]
	public IN3 IN3
	{
		get;
		set;
	} 
        #region HL7 Support Methods

	/// <summary>
	/// Fills IN1, IN2 and IN3 in that order, giving every call the same stack. Whatever lines an
	/// earlier call removes are no longer there for a later one, so the order of these calls
	/// matters.
	/// </summary>
	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
		this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
		this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
	}

        
	/// <summary>
	/// Checks IN1, then IN2, then IN3, and stops at the first segment that is either required for
	/// options.Version or is the line's case-insensitive prefix; the answer is whether the prefix
	/// matched. Example: with IN1 required, "IN1|..." returns true and "IN3|..." returns false at
	/// the first check. With nothing required and no match, the result is false.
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
        /// <summary>
        /// Returns the class-wide map, so each instance reports the same required flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Same fixed entity name as the other insurance group classes.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {get{return "INSURANCE";}}

        /// <summary>
        /// Runs once, before the class is first used, so the map is assigned before any instance
        /// reads it. The new dictionary is passed to the base helper along with this exact type.
        /// </summary>
        static INSURANCE_RPI_I01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RPI_I01));
        }
        #endregion
        #endregion
        /// <summary>
        /// Each non-null segment renders itself, and null or empty strings are dropped, so missing
        /// segments leave no blank entries. Example: only IN1 and IN2 set gives the IN1 text, a
        /// carriage return, then the IN2 text; nothing set gives an empty string.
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
