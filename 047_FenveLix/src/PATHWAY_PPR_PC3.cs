/*
 * Holds one PTH segment followed by any number of VAR segments, with field attributes declared for
 * HL7Version.v23 only. CanConsume checks a line's leading text to decide whether the group can
 * start there. ConsumeTextSegmentsForGroup fills PTH and then VAR from a shared stack of segment
 * strings, and GetER7 writes them back in that order. Required flags come from a static map that
 * is built once per class.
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
	public class PATHWAY_PPR_PC3 : AbstractGroup
	{

		[DataMember]
		[PropertyClassification("33 PTH", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "PTH")]
		public PTH PTH { get; set; }

		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The calls follow the group's segment order, PTH then VAR, and both read from the
            // same stack, so swapping them changes which entry each property receives.
            this.PTH = (PTH)this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Each check returns at the first segment that is required or matches, so a required
            // PTH decides alone. With PTH required, "VAR|1" gives false and "pth|1" gives true,
            // because case is ignored. A null line throws from StartsWith.
            bool flag = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PTH", options.Version) || flag)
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
                return "PATHWAY" ;
            }
        }

        static PATHWAY_PPR_PC3()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPR_PC3));
        }

public override string GetER7(HL7ParserOptions options)
{
    List<string> segmentTexts = new List<string>();
    if(this.PTH != null)
        { 
            string segmentText = this.PTH.GetER7(options);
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
    // Null or empty segment text is skipped, so no blank entries appear. "PTH|a" and one VAR
    // "VAR|b" join to "PTH|a\rVAR|b", and an empty group yields "".
    return string.Join("\r", segmentTexts.ToArray());
}
	}
}
