using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Group holding one sterilization-parameters segment followed by repeating notes. It is mapped
	/// for v26 and v27 only.
	/// </summary>
	[DataContract]

public class STERILIZATION : AbstractGroup
{    
    /// <summary>
    /// Static per-type map, filled once from the HL7Field attributes by the static constructor
    /// below.
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool> ();

    // This static constructor automatically configures the static SEGMENT_VERSION_REQUIRED_MAP for the DataType
    static STERILIZATION() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(STERILIZATION)); }

    /// <summary>
    ///  SEGMENT : STZ - STERILIZATION PARAMETERS segment
    ///  - Required in versions [v26, v27]
    /// </summary>
    [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "STZ")]    
    [DataMember]
    [PropertyClassification("10 STZ", 10)]
    [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "STZ")]
    public STZ STZ { get; set; }

    /// <summary>
    ///  SEGMENT : NTE - NOTES AND COMMENTS segment
    ///  - This segment is NOT required in versions [v27, v26]
    /// </summary>
    [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]    
    [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]    
    [DataMember]
    [PropertyClassification("11 NTE", 11)]
    public NTE[] NTE { get; set; }

    /// <summary>
    /// STZ must be popped before NTE. The NTE repeats follow STZ, so swapping these lines would
    /// assign the wrong segments.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        STZ = PopSegmentParseAndCheckRequired<STZ>(availableData, options, "STZ");
        NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        return;
    }
		
	/// <summary>
	/// STZ is required in v26 and v27, so for those versions only text starting with STZ
	/// (case-insensitive) opens this group. Text starting with NTE alone returns false.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		if (IsRequired("STZ", options.Version) || availableData.StartsWith("STZ", StringComparison.OrdinalIgnoreCase)) // Repeat = False
			return (availableData.StartsWith("STZ", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase));

		// Reached only when neither segment is required and neither prefix matches.
		return false;
	} // CanConsume
	#region Version Mapping
	/// <summary>
	/// Must return this class's own map so IsRequired answers for STERILIZATION's segments.
	/// </summary>
	override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } } // We cannot access the Map directly because it isn't initialized until this class is instantiated (need to access map from base constructor)

    public override string HL7ENTITY_TYPE_NAME { get { return "STERILIZATION"; } }
	#endregion

	#region Get ER7
	/// <summary>
	/// Returns an ER7 encoded string that represents the entity
	/// STZ-10
	/// NTE-11
	/// </summary>
	/// <returns></returns>
	public override string GetER7( HL7ParserOptions options )
	{
		// The list is joined at the end, so no leading or trailing terminator is produced.
		List<string> retVal = new List<string>(); // We will collect a List of the individual segment strings, then join them together with the segment terminator
		string thisERString;

         if (this.STZ != null)
			{
				thisERString = this.STZ.GetER7(options);
				// Empty encodings are skipped to avoid blank segments.
				if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
			} // Single instance of segment

         if (this.NTE != null && this.NTE.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < NTE.Length; cntr++)
				{
					thisERString = this.NTE[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         // Segments are joined with "\r". If nothing is set, the result is "".
         return string.Join( "\r", retVal.ToArray() );
    } // GetER7
	#endregion
}
}
