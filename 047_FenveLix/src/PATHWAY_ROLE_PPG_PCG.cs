/*
 * Holds one ROL segment followed by any number of VAR segments, with field attributes for versions
 * v23 through v281. CanConsume checks a line's leading text against ROL, then VAR, to decide
 * whether the group can start there. ConsumeTextSegmentsForGroup fills ROL and then VAR from a
 * shared stack, and GetER7 writes them back in the same order separated by carriage returns.
 * Required flags come from a static map that is built once per class.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
namespace FenveLix
{
	/// <summary>
    ///A group of fields
	/// </summary>
	[DataContract]
	public class PATHWAY_ROLE_PPG_PCG : AbstractGroup
	{

		/// <summary>
		/// ROL is marked required and non-repeating in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 ROL", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		public ROL ROL { get; set; }

		/// <summary>
		/// VAR is optional and repeating in every listed version, which is why it is an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // ROL is taken before VAR in the group's segment order. Both calls read the same
            // stack, so swapping them changes what each property receives.
            this.ROL = (ROL)this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The search stops at the first segment that is required or matches. With ROL
            // required, "VAR|1" returns false. With ROL optional, it returns true at the VAR step.
            // Matching ignores case.
            bool flag = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || flag)
                return flag;

            flag = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || flag)
                return flag;

            return false;
        }

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get{
	        	return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "PATHWAY_ROLE" ;
            }
        }

        /// <summary>
        /// This runs once per class before first use, giving all instances one shared map.
        /// </summary>
        static PATHWAY_ROLE_PPG_PCG()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_ROLE_PPG_PCG));
        }

public override string GetER7(HL7ParserOptions options)
{
    List<string> segmentTexts = new List<string>();
    if(this.ROL != null)
        { 
            string segmentText = this.ROL.GetER7(options);
            if(!string.IsNullOrEmpty(segmentText))
            {
                segmentTexts.Add(segmentText);
            }
        }
    if(this.VAR != null && this.VAR.Length > 0){
	    foreach(VAR segment in this.VAR)
	    { 
            string segmentText = segment.GetER7(options);
            if(!string.IsNullOrEmpty(segmentText))
            {
                segmentTexts.Add(segmentText);
            }
        }
    }
    // Null or empty segment text is skipped. "ROL|a" and two VARs "VAR|b" and "" give
    // "ROL|a\rVAR|b".
    return string.Join("\r", segmentTexts.ToArray());
}
	}
}
