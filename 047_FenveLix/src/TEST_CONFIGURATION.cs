using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Group of one optional specimen segment and repeating test-code configurations. Positions
	/// shift by one between v25/v251 and v26/v27: SPM is 5 or 6, TCC is 6 or 7.
	/// </summary>
	[DataContract]

public class TEST_CONFIGURATION : AbstractGroup
{    
    /// <summary>
    /// Static per-type map, filled once from the attributes below.
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool> ();

    // This static constructor automatically configures the static SEGMENT_VERSION_REQUIRED_MAP for the DataType
    static TEST_CONFIGURATION() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TEST_CONFIGURATION)); }

    /// <summary>
    ///  SEGMENT : SPM - SPECIMEN segment
    ///  - This segment is NOT required in versions [v251, v27, v26, v25]
    /// </summary>
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "SPM")]    
    [DataMember]
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "SPM")]    
    [PropertyClassification("5 SPM", 5)]
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "SPM")]    
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "SPM")]
    public SPM SPM { get; set; }

    /// <summary>
    ///  SEGMENT : TCC - TEST CODE CONFIGURATION segment
    ///  - Required in versions [v27, v26, v25, v251]
    /// </summary>
    [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.True, "TCC")]    
    [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.True, "TCC")]    
    [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.True, "TCC")]    
    [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.True, "TCC")]    
    [DataMember]
    [PropertyClassification("6 TCC", 6)]
    public TCC[] TCC { get; set; }

    /// <summary>
    /// SPM is popped first because it precedes TCC. Being optional, it may come back empty, after
    /// which the required TCC repeats are read.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
        SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
        TCC = PopSegmentParseAndCheckRequiredArray<TCC>(availableData, options, "TCC");
        return;
    }
		
	/// <summary>
	/// SPM is optional, so a TCC line can still open the group. For example, in v25 text starting
	/// with "TCC" passes the SPM check and returns true at TCC. Text starting with neither fails at
	/// TCC, because TCC is required.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		if (IsRequired("SPM", options.Version) || availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase)) // Repeat = False
			return (availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase));

		if (IsRequired("TCC", options.Version) || availableData.StartsWith("TCC", StringComparison.OrdinalIgnoreCase)) // Repeat = True
			return (availableData.StartsWith("TCC", StringComparison.OrdinalIgnoreCase));

		return false;
	} // CanConsume
	#region Version Mapping
	/// <summary>
	/// Returns this type's own map for the base class's required checks.
	/// </summary>
	override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } } // We cannot access the Map directly because it isn't initialized until this class is instantiated (need to access map from base constructor)

    public override string HL7ENTITY_TYPE_NAME { get { return "TEST_CONFIGURATION"; } }
	#endregion

	#region Get ER7
	/// <summary>
	/// Returns an ER7 encoded string that represents the entity
	/// SPM-5
	/// TCC-6
	/// </summary>
	/// <returns></returns>
	public override string GetER7( HL7ParserOptions options )
	{
		// Collect first and join once, so no stray terminators are produced.
		List<string> retVal = new List<string>(); // We will collect a List of the individual segment strings, then join them together with the segment terminator
		string thisERString;

         if (this.SPM != null)
			{
				thisERString = this.SPM.GetER7(options);
				// An empty encoding is dropped rather than written as a blank segment.
				if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
			} // Single instance of segment

         if (this.TCC != null && this.TCC.Length > 0)
			{
				// Multiple instance of segment
				for (int cntr = 0; cntr < TCC.Length; cntr++)
				{
					thisERString = this.TCC[cntr].GetER7(options);
					if (!string.IsNullOrEmpty(thisERString)) retVal.Add(thisERString);
				} // for segment instances
			} // Multiple instance of segment

         // Joined with "\r". An all-null group yields "".
         return string.Join( "\r", retVal.ToArray() );
    } // GetER7
	#endregion
}
}
