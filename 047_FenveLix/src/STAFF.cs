using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Group of staff-identification segments. The HL7Field attributes give each segment's
	/// position, repeat flag and required flag per version, and the static map built from them
	/// drives IsRequired.
	/// </summary>
	[DataContract]

public class STAFF : AbstractGroup
{    
    /// <summary>
    /// Shared by every STAFF instance and filled once by the static constructor from the HL7Field
    /// attributes, so the map changes only when those attributes change.
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool> ();

    // This static constructor automatically configures the static SEGMENT_VERSION_REQUIRED_MAP for the DataType
    static STAFF() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STAFF)); }

    /// <summary>
    ///  SEGMENT : STF - STAFF IDENTIFICATION segment
    ///  - Required in versions [v251, v26, v27, v24, v25]
    /// </summary>
    [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "STF")]    
    [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "STF")]    
    [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "STF")]    
    [DataMember]
    [PropertyClassification("10 STF", 10)]
    [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "STF")]    
    [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "STF")]
    public STF STF { get; set; }

    /// <summary>
    ///  SEGMENT : PRA - PRACTITIONER DETAIL segment
    ///  - This segment is NOT required in versions [v25, v24, v26, v27, v251]
    /// </summary>
    [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "PRA")]    
    [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PRA")]    
    [DataMember]
    [PropertyClassification("12 PRA", 12)]
    [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PRA")]    
    [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "PRA")]    
    [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "PRA")]
    public PRA[] PRA { get; set; }

    /// <summary>
    ///  SEGMENT : ORG - ORGANIZATION segment
    ///  - This segment is NOT required in versions [v27, v251, v24, v25, v26]
    /// </summary>
    [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ORG")]    
    [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORG")]    
    [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "ORG")]    
    [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ORG")]    
    [DataMember]
    [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ORG")]    
    [PropertyClassification("16 ORG", 16)]
    public ORG[] ORG { get; set; }

    /// <summary>
    ///  SEGMENT : AFF - PROFESSIONAL AFFILIATION segment
    ///  - This segment is NOT required in versions [v27, v251, v24, v25, v26]
    /// </summary>
    [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "AFF")]    
    [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "AFF")]    
    [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "AFF")]    
    [DataMember]
    [PropertyClassification("21 AFF", 21)]
    [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "AFF")]    
    [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "AFF")]
    public AFF[] AFF { get; set; }

    /// <summary>
    ///  SEGMENT : LAN - LANGUAGE DETAIL segment
    ///  - This segment is NOT required in versions [v27, v24, v26, v251, v25]
    /// </summary>
    [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "LAN")]    
    [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "LAN")]    
    [DataMember]
    [PropertyClassification("26 LAN", 26)]
    [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "LAN")]    
    [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "LAN")]    
    [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "LAN")]
    public LAN[] LAN { get; set; }

    /// <summary>
    ///  SEGMENT : EDU - EDUCATION DETAIL segment
    ///  - This segment is NOT required in versions [v25, v26, v251, v27, v24]
    /// </summary>
    [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "EDU")]    
    [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "EDU")]    
    [DataMember]
    [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "EDU")]    
    [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "EDU")]    
    [PropertyClassification("31 EDU", 31)]
    [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "EDU")]
    public EDU[] EDU { get; set; }

    /// <summary>
    ///  SEGMENT : DSC - CONTINUATION POINTER segment
    ///  - This segment is NOT required in versions [v26, v27, v251, v24, v25]
    /// </summary>
    [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DSC")]    
    [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "DSC")]    
    [DataMember]
    [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DSC")]    
    [PropertyClassification("36 DSC", 36)]
    [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "DSC")]    
    [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DSC")]
    public DSC DSC { get; set; }

    /// <summary>
    ///  SEGMENT : CER - CERTIFICATION DETAIL segment
    ///  - This segment is NOT required in versions [v25, v251, v27, v26]
    /// </summary>
    [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CER")]    
    [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CER")]    
    [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "CER")]    
    [PropertyClassification("15 CER", 15)]
    [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "CER")]    
    [DataMember]
    public CER[] CER { get; set; }

    /// <summary>
    ///  SEGMENT : NK1 - NEXT OF KIN / ASSOCIATED PARTIES segment
    ///  - This segment is NOT required in versions [v27]
    /// </summary>
    [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "NK1")]    
    [PropertyClassification("17 NK1", 17)]
    [DataMember]
    public NK1[] NK1 { get; set; }

    /// <summary>
    ///  SEGMENT : ROL - ROLE segment
    /// </summary>
    [PropertyClassification("18 ROL", 18)]
    [DataMember]
    [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "ROL")]    
    public ROL[] ROL { get; set; }

    /// <summary>
    /// Pops segments in a fixed order: STF, PRA, ORG, AFF, LAN, EDU, DSC, CER, NK1, ROL. This order
    /// must match the order in which the segments arrive on the stack, and it is not the
    /// PropertyClassification order: CER (15) is read after DSC (36). Reordering these lines
    /// changes which stacked segment each property receives.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        // STF is required in every listed version, so this pop performs the required check for
        // STF. The optional segments below may come back empty when absent.
        STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
        PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
        ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
        AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
        LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
        EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
        // DSC is read as a single segment between the EDU and CER repeats, matching its place in
        // GetER7, so parsing and encoding use the same sequence.
        DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
        // NK1 and ROL carry attributes for v27 only. For other versions they have no entry in the
        // map and are treated as not required.
        NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
        ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        return;
    }
		
	/// <summary>
	/// Decides whether the next segment text can start this group. The first segment, in order,
	/// that is either required or matches the text decides the answer. A required STF that does not
	/// match returns false, even if the text starts with a later segment such as PRA. Optional
	/// segments that do not match are passed over. Matching is by case-insensitive prefix, so
	/// "stf|..." counts as STF.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// STF is required in all listed versions, so in practice only text starting with STF can
		// open a STAFF group. The checks below are reached only for versions that do not require
		// STF.
		if (IsRequired("STF", options.Version) || availableData.StartsWith("STF", StringComparison.OrdinalIgnoreCase)) // Repeat = False
			return (availableData.StartsWith("STF", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("PRA", options.Version) || availableData.StartsWith("PRA", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("PRA", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("ORG", options.Version) || availableData.StartsWith("ORG", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("ORG", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("AFF", options.Version) || availableData.StartsWith("AFF", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("AFF", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("LAN", options.Version) || availableData.StartsWith("LAN", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("LAN", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("EDU", options.Version) || availableData.StartsWith("EDU", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("EDU", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("DSC", options.Version) || availableData.StartsWith("DSC", StringComparison.OrdinalIgnoreCase)) // Repeat = False
			return (availableData.StartsWith("DSC", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("CER", options.Version) || availableData.StartsWith("CER", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("CER", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("NK1", options.Version) || availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("ROL", options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase));

		// No segment of this group matched, and none of them was required: the text belongs to
		// something else.
		return false;
	} // CanConsume
	#region Version Mapping
	/// <summary>
	/// Hands the base class this type's own static map. Each group type keeps a separate
	/// dictionary, so the override must return this class's field and not another group's.
	/// </summary>
	override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } } // We cannot access the Map directly because it isn't initialized until this class is instantiated (need to access map from base constructor)

    /// <summary>
    /// Type name reported for this group; it must stay "STAFF".
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME { get { return "STAFF"; } }
	#endregion

	#region Get ER7
	/// <summary>
	/// Returns an ER7 encoded string that represents the entity
	/// STF-10
	/// PRA-12
	/// ORG-16
	/// AFF-21
	/// LAN-26
	/// EDU-31
	/// DSC-36
	/// CER-15
	/// NK1-17
	/// ROL-18
	/// </summary>
	/// <returns></returns>
	public override string GetER7( HL7ParserOptions options )
	{
		// Segments are collected separately and joined once at the end, so no terminator is left
		// before the first segment or after the last.
		List<string> retVal = new List<string>(); // We will collect a List of the individual segment strings, then join them together with the segment terminator
		string thisERString;

         // Null segments are skipped, so an unset STF emits nothing. Nothing here enforces that a
         // required segment is present when writing.
         if (this.STF != null)
			{
				thisERString = this.STF.GetER7(options);
				// A segment that encodes to empty text is dropped, so no blank line appears
				// between segments.
				if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
			} // Single instance of segment

         // Null and zero-length arrays both emit nothing.
         if (this.PRA != null && this.PRA.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < PRA.Length; cntr++)
				{
					thisERString = this.PRA[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         if (this.ORG != null && this.ORG.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < ORG.Length; cntr++)
				{
					thisERString = this.ORG[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         if (this.AFF != null && this.AFF.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < AFF.Length; cntr++)
				{
					thisERString = this.AFF[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         if (this.LAN != null && this.LAN.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < LAN.Length; cntr++)
				{
					thisERString = this.LAN[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         if (this.EDU != null && this.EDU.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < EDU.Length; cntr++)
				{
					thisERString = this.EDU[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         // DSC is written between EDU and CER, mirroring the read order in
         // ConsumeTextSegmentsForGroup, so a parsed group writes back in the order it was read.
         if (this.DSC != null)
			{
				thisERString = this.DSC.GetER7(options);
				if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
			} // Single instance of segment

         if (this.CER != null && this.CER.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < CER.Length; cntr++)
				{
					thisERString = this.CER[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         if (this.NK1 != null && this.NK1.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < NK1.Length; cntr++)
				{
					thisERString = this.NK1[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         if (this.ROL != null && this.ROL.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < ROL.Length; cntr++)
				{
					thisERString = this.ROL[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         // Segments are separated by carriage return ("\r"). If every segment is null or empty,
         // the result is an empty string.
         return string.Join( "\r", retVal.ToArray() );
    } // GetER7
	#endregion
}
}
