/*
 * Holds a required PTH segment, repeating NTE and VAR segments and a repeating
 * PATHWAY_ROLE_PTR_PCF subgroup, with field attributes for v23 through v27. CanConsume decides
 * from a line's leading text whether this group can begin there, testing each member in
 * declaration order and delegating the last test to a new subgroup instance.
 * ConsumeTextSegmentsForGroup fills the properties in that order from one shared stack, and GetER7
 * emits them in the same order. Required flags come from a static map that is filled once per
 * class.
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
	public class PATHWAY_PTR_PCF : AbstractGroup
	{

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
		/// The subgroup is non-repeating under v23 and v231 and repeating from v24 onward. The
		/// property stays an array type for all versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 PATHWAY_ROLE", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "PATHWAY_ROLE_PTR_PCF")]
		public PATHWAY_ROLE_PTR_PCF[] PATHWAY_ROLE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The order PTH, NTE, VAR and then the subgroup mirrors the declared segment order.
            // Each helper reads the shared stack after the previous one has finished with it.
            this.PTH = (PTH)this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
            this.NTE = (NTE[])this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.VAR = (VAR[])this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
            // This uses the property name PATHWAY_ROLE as the key, matching the key passed to
            // IsRequired in CanConsume rather than the type name in the attributes.
            PATHWAY_ROLE = (PATHWAY_ROLE_PTR_PCF[])this.ProcessGroupArray<PATHWAY_ROLE_PTR_PCF>(availableData, options, "PATHWAY_ROLE");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A required segment that fails to match ends the search with false, and any match
            // ends it with true. If PTH is optional, "var|1" falls through to the VAR step and
            // returns true because the comparison ignores case.
            bool flag = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PTH", options.Version) || flag)
                return flag;

            flag = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || flag)
                return flag;

            flag = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("VAR", options.Version) || flag)
                return flag;

            // A new subgroup instance exists only to run its own CanConsume on the line. It is
            // discarded afterwards.
            PATHWAY_ROLE_PTR_PCF tempPATHWAY_ROLE = new PATHWAY_ROLE_PTR_PCF();
            flag = tempPATHWAY_ROLE.CanConsume(availableData, options);
            if (IsRequired("PATHWAY_ROLE", options.Version) || flag)
                return flag;

            // This is reached only when every member is optional and none matched.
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
        /// This runs once per class, so the map is shared by all instances and filled before any
        /// instance reads it.
        /// </summary>
        static PATHWAY_PTR_PCF()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PTR_PCF));
        }

/// <summary>
/// Each part is added only when it is non-null and yields non-empty text, in field order.
/// </summary>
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
    if(PATHWAY_ROLE != null && PATHWAY_ROLE.Length > 0)
    {
	    foreach(PATHWAY_ROLE_PTR_PCF segment in PATHWAY_ROLE)
	    { 
            string segmentText = segment.GetER7(options);
            if(!string.IsNullOrEmpty(segmentText))
            {
                segmentTexts.Add(segmentText);
            }
        }
    }
    // Parts are joined by "\r" with none at the end. "PTH|a" plus an NTE "NTE|n" gives
    // "PTH|a\rNTE|n", and nothing set gives "".
    return string.Join("\r", segmentTexts.ToArray());
}
	}
}
