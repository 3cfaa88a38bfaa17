/*
 * Holds a PTH segment, repeating NTE and VAR segments and a repeating PATHWAY_ROLE_PPT_PCL
 * subgroup, with field attributes for versions v23 through v27. CanConsume tests a line against
 * PTH, NTE and VAR in turn, then asks a fresh subgroup instance. ConsumeTextSegmentsForGroup fills
 * the four properties from one shared stack in that same order, and GetER7 serializes them back in
 * that order, joined by carriage returns. IsRequired lookups read a static map that the static
 * constructor fills once for this class.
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
	public class PATHWAY_PPT_PCL : AbstractGroup
	{

		/// <summary>
		/// PTH is marked required in every listed version, so CanConsume never looks past it when
		/// the map reports it required.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 PTH", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.True, "PTH")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.True, "PTH")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.True, "PTH")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "PTH")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "PTH")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "PTH")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "PTH")]
		public PTH PTH { get; set; }

		[DataMember]
		[PropertyClassification("19 NTE", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember]
		[PropertyClassification("24 VAR", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		/// <summary>
		/// The attributes mark this subgroup as non-repeating for v23 and v231 and repeating from
		/// v24 on. The property is an array in every version, so readers must expect an array even
		/// where one entry is allowed.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 PATHWAY_ROLE", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PPT_PCL")]
		public PATHWAY_ROLE_PPT_PCL[] PATHWAY_ROLE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // PTH, NTE, VAR and then the subgroup are read in declaration order from the same
            // stack, so moving a line changes which entries each property receives.
            this.PTH = (PTH)this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            this.NTE = (NTE[])this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            // The key is the property name PATHWAY_ROLE, which is also the key CanConsume hands to
            // IsRequired. It is not the subgroup type name used in the HL7Field attributes.
            PATHWAY_ROLE = (PATHWAY_ROLE_PPT_PCL[])this.ProcessGroupArray<PATHWAY_ROLE_PPT_PCL>(availableData, options, "PATHWAY_ROLE");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Checks run in segment order and stop at the first segment that is required or that
            // matches. With PTH required, "NTE|x" returns false. With PTH optional, "NTE|x"
            // returns true at the NTE step. Matching ignores case.
            bool flag = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PTH", options.Version) || flag)
                return flag;

            flag = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || flag)
                return flag;

            flag = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || flag)
                return flag;

            // A throwaway subgroup instance is created only to ask its CanConsume whether the line
            // can start a PATHWAY_ROLE entry. The instance is not stored.
            PATHWAY_ROLE_PPT_PCL tempPATHWAY_ROLE = new PATHWAY_ROLE_PPT_PCL();
            flag = tempPATHWAY_ROLE.CanConsume(availableData, options);
            if (IsRequired("PATHWAY_ROLE", options.Version) || flag)
                return flag;

            // This is reached only when no member is required and none matched the line.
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

        /// <summary>
        /// The CLR runs this once for the class before first use, so every instance shares the same
        /// filled map.
        /// </summary>
        static PATHWAY_PPT_PCL()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPT_PCL));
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
    if(this.NTE != null && this.NTE.Length > 0){
	    foreach(NTE segment in this.NTE)
	    { 
            string segmentText = segment.GetER7(options);
            if(!string.IsNullOrEmpty(segmentText))
            {
                segmentTexts.Add(segmentText);
            }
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
    // Entries are appended in the order they were parsed, and null or empty text is dropped. With
    // "PTH|a", no NTE, "VAR|b" and a role yielding "ROL|c", the result is "PTH|a\rVAR|b\rROL|c"
    // with no trailing separator.
    if(PATHWAY_ROLE != null && PATHWAY_ROLE.Length > 0)
    {
	    foreach(PATHWAY_ROLE_PPT_PCL segment in PATHWAY_ROLE)
	    { 
            string segmentText = segment.GetER7(options);
            if(!string.IsNullOrEmpty(segmentText))
            {
                segmentTexts.Add(segmentText);
            }
        }
    }
    return string.Join("\r", segmentTexts.ToArray());
}
	}
}
