/*
 * Holds one ROL segment followed by any number of VAR segments, with field attributes declared for
 * v23 only. CanConsume decides from a line's leading text whether the group can start there.
 * ConsumeTextSegmentsForGroup fills ROL then VAR from a shared stack of segment strings, and
 * GetER7 writes them back in that order. Required flags come from a static map that is built once
 * per class.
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
	public class PATHWAY_ROLE_PPG_PCJ : AbstractGroup
	{

		[DataMember]
		[PropertyClassification("23 ROL", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		public ROL ROL { get; set; }

		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // ROL comes before VAR here, as in the declared segment order. Both reads use the same
            // stack, so swapping them changes what each property receives.
            this.ROL = (ROL)this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The search ends at the first segment that is required or matches. With ROL optional,
            // "var|x" returns true at the VAR step because case is ignored.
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

        static PATHWAY_ROLE_PPG_PCJ()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_ROLE_PPG_PCJ));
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
    // Empty or null segment text is skipped. "ROL|a" with no VARs gives "ROL|a" and no trailing
    // separator.
    return string.Join("\r", segmentTexts.ToArray());
}
	}
}
