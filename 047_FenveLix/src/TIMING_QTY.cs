using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Group of one required timing/quantity segment followed by optional relationship repeats.
	/// TQ1's position varies by version: 13 in v25/v251, 16 in v26, 21 in v27.
	/// </summary>
	[DataContract]

public class TIMING_QTY : AbstractGroup
{    
    /// <summary>
    /// Static per-type map, filled once from the attributes below.
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool> ();

    // This static constructor automatically configures the static SEGMENT_VERSION_REQUIRED_MAP for the DataType
    static TIMING_QTY() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_QTY)); }

    /// <summary>
    ///  SEGMENT : TQ1 - TIMING/QUANTITY segment
    ///  - Required in versions [v26, v27, v251, v25]
    /// </summary>
    [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TQ1")]    
    [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "TQ1")]    
    [DataMember]
    [PropertyClassification("13 TQ1", 13)]
    [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "TQ1")]    
    [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "TQ1")]
    public TQ1 TQ1 { get; set; }

    /// <summary>
    ///  SEGMENT : TQ2 - TIMING/QUANTITY RELATIONSHIP segment
    ///  - This segment is NOT required in versions [v26, v27, v25, v251]
    /// </summary>
    [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TQ2")]    
    [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "TQ2")]    
    [DataMember]
    [PropertyClassification("14 TQ2", 14)]
    [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "TQ2")]    
    [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "TQ2")]
    public TQ2[] TQ2 { get; set; }

    /// <summary>
    /// TQ1 must be popped before the TQ2 repeats that follow it. TQ1 is required in every listed
    /// version.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
        TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        return;
    }
		
	/// <summary>
	/// Because TQ1 is required, only text starting with TQ1 (case-insensitive) opens this group. A
	/// leading TQ2 returns false.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) // Repeat = False
			return (availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase));

		// Reached only for a version where TQ1 is not required and neither prefix matches.
		return false;
	} // CanConsume
	#region Version Mapping
	/// <summary>
	/// Returns this type's own map so the required checks use TIMING_QTY's segments.
	/// </summary>
	override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } } // We cannot access the Map directly because it isn't initialized until this class is instantiated (need to access map from base constructor)

    public override string HL7ENTITY_TYPE_NAME { get { return "TIMING_QTY"; } }
	#endregion

	#region Get ER7
	/// <summary>
	/// Returns an ER7 encoded string that represents the entity
	/// TQ1-13
	/// TQ2-14
	/// </summary>
	/// <returns></returns>
	public override string GetER7( HL7ParserOptions options )
	{
		// Segments are joined once, so the output has terminators only between segments.
		List<string> retVal = new List<string>(); // We will collect a List of the individual segment strings, then join them together with the segment terminator
		string thisERString;

         if (this.TQ1 != null)
			{
				thisERString = this.TQ1.GetER7(options);
				// Empty encodings are dropped so no blank segment is written.
				if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
			} // Single instance of segment

         if (this.TQ2 != null && this.TQ2.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < TQ2.Length; cntr++)
				{
					thisERString = this.TQ2[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         // Joined with "\r". If both TQ1 and TQ2 are unset, the result is "".
         return string.Join( "\r", retVal.ToArray() );
    } // GetER7
	#endregion
}
}
