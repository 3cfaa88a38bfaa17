/*
 * Models an insurance group made of the segments IN1, IN2 and IN3, and converts it between HL7
 * text and objects. CanConsume tests whether a text line can open the group.
 * ConsumeTextSegmentsForGroup fills the three properties, in a fixed order, from one shared stack
 * of lines. GetER7 goes the other way and joins the rendered segments with carriage returns. Which
 * segments are required for each version comes from a static map that the static constructor
 * builds once; MAP_OF_SEGMENT_TO_REQUIRED hands that map to the base class.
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
    /// Marked as a data contract, so its three segment properties, each a DataMember, are what gets
    /// serialized; instances hold no other state.
    /// </summary>
    [DataContract]
    public class INSURANCE_RPA_I08 : WelriFen.DataTypes.AbstractGroup
    {
        /// <summary>
        /// One map per class, shared by every instance; it is assigned only in the static
        /// constructor and read only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// IN1 is the only segment marked required, and it is required in every listed version. Its
        /// number changes with the version: 33 for v23 through v24, 18 for v25 and v251, 19 for
        /// v26, and 18 again from v27 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 IN1",33)]
        [HL7Field( HL7Version.v23, 33 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v231, 33 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v24, 33 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v25, 18 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v251, 18 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v26, 19 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v27, 18 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v28, 18 ,HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field( HL7Version.v281, 18 ,HL7Repeat.False,HL7Required.True,"IN1")]
	public IN1 IN1
	{
		get;
		set;
	} 

        /// <summary>
        /// Optional in every listed version. Its number also shifts: 35 up to v24, then 19, then 20
        /// for v26, then 19 again.
        /// </summary>
        [DataMember]
        [PropertyClassification("35 IN2",35)]
        [HL7Field( HL7Version.v23, 35 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v231, 35 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v24, 35 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v25, 19 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v251, 19 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v26, 20 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v27, 19 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v28, 19 ,HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field( HL7Version.v281, 19 ,HL7Repeat.False,HL7Required.False,"IN2")]
	public IN2 IN2
	{
		get;
		set;
	} 

        [DataMember]
        [PropertyClassification("38 IN3",38)]
        [HL7Field( HL7Version.v23, 38 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v231, 38 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v24, 38 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v25, 20 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v251, 20 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v26, 21 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v27, 20 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v28, 20 ,HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field( HL7Version.v281, 20 ,HL7Repeat.False,HL7Required.False,"IN3")]
	public IN3 IN3
	{
		get;
		set;
	} 
        #region HL7 Support Methods

	/// <summary>
	/// Assigns all three properties from the same stack, in the order IN1, IN2, IN3, passing the
	/// segment tag with each call. Every call receives the same stack object, so any lines an
	/// earlier call takes are gone before a later call runs.
	/// </summary>
	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
		this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
		this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
	}

        
	/// <summary>
	/// The three checks run in segment order, and the first one that applies decides the answer. A
	/// check applies when its segment is required for options.Version or when the line starts with
	/// its tag; the result is then whether the line starts with that tag. Example: with IN1
	/// required, the line "IN2|..." stops at the first check and returns false, so the group cannot
	/// start on IN2 or IN3. If no segment is required and no tag matches, the result is false.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
            
		// The prefix test ignores case, so "in1|..." also counts as IN1.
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
        /// Returns the same fixed name as the other insurance group classes here.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {get{return "INSURANCE";}}

        /// <summary>
        /// Runs once, before the class is first used, so the map exists before any instance reads
        /// it. The empty dictionary is passed to the base helper together with this exact type.
        /// </summary>
        static INSURANCE_RPA_I08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RPA_I08));
        }
        #endregion
        #endregion
        /// <summary>
        /// Each non-null segment renders its own text, and null or empty results are dropped, so an
        /// absent segment leaves no blank line. Example: with IN1 and IN3 set and IN2 null, the
        /// output is the IN1 text, a carriage return, then the IN3 text. With all three null, the
        /// result is an empty string.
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
