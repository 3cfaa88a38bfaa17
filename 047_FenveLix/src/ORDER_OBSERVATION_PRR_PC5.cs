/*
 * Holds a group made of one OBX segment followed by repeating NTE and VAR segments, filled from a
 * stack of segment text lines and written back out as ER7 text. CanConsume tests whether a given
 * line can start this group. ConsumeTextSegmentsForGroup reads OBX, then NTE, then VAR from one
 * shared stack, and GetER7 writes them back in that same order. The per-version rules declared on
 * the properties are collected once into a static map that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow;

using WelriFen.DataTypes;

namespace FenveLix
{
  [DataContract]
  public class ORDER_OBSERVATION_PRR_PC5 : AbstractGroup
  {
    #region Static Property To Map To HL7 Segment Order And Which Is Required And Which Is A Group
    /// <summary>
    /// One dictionary for the whole type, not one per instance. The static constructor fills it,
    /// and MAP_OF_SEGMENT_TO_REQUIRED hands it out.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    /// <summary>
    /// A static constructor runs once, before the type is first used, so the map is already filled
    /// before any instance can read it.
    /// </summary>
    static ORDER_OBSERVATION_PRR_PC5(){
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PRR_PC5));
    }
    #endregion // Static Property To Map To HL7 Segment Order And Which Is Required And Which Is A Group

    #region Complex Entity Properties (HL7 Sub Entities)
    /// <summary>
    /// Single, non-repeating segment that is marked required in every version listed. The
    /// PropertyClassification number matches the v23 entry.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v231, 52, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v24, 52, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
    [PropertyClassification("49 OBX", 49)]
    public OBX OBX { get; set; }

    /// <summary>
    /// Repeating and optional in every listed version, so this property holds an array rather than
    /// a single segment.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
    [PropertyClassification("19 NTE", 19)]
    public NTE[] NTE { get; set; }

    [DataMember]
    [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "VAR")]
    [PropertyClassification("24 VAR", 24)]
    public VAR[] VAR { get; set; }
    #endregion

    /// <summary>
    /// Every call receives the same stack, so anything an earlier call takes off it is gone for the
    /// later ones. Reordering these three lines changes which property a line ends up in. Keep the
    /// order OBX, NTE, VAR, which CanConsume and GetER7 also follow.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
    this.OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");   
    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");   
    this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");   
    }

  	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
	// Each test is entered when the line carries that tag or that segment is reported required.
	// The answer is then just whether the tag matches. For example, with "NTE|x": if
	// IsRequired("OBX") is true, the method returns false here and never reaches NTE. If it is
	// false, the method falls through and the NTE test returns true.
	if (availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase) || IsRequired("OBX", options.Version))
		return availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
		return availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
		return availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);   
	// Reached only when no tag matched and none of the three segments was reported required.
	return false;
	}

	/// <summary>
	/// Returns the shared static dictionary itself, so changes made through it affect every
	/// instance.
	/// </summary>
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	  {
		get { return SEGMENT_VERSION_REQUIRED_MAP; }
	  }

    public override string HL7ENTITY_TYPE_NAME 
    { 
        get {  return "ORDER_OBSERVATION";} 
    }

    #region GetER7 Methods
      /// <summary>
      /// Builds the text in property order: OBX first, then each NTE, then each VAR.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
        List<string> segments = new List<string>();
        // A null OBX, or one that renders to an empty string, adds nothing, so no blank segment
        // lines appear.
        if (OBX != null)
        {
          string OBX_value = OBX.GetER7(options);
          if (!string.IsNullOrEmpty(OBX_value))
            segments.Add(OBX_value);
         }

        if (NTE != null && (NTE.Length > 0))
        {
          for (int i = 0; i < NTE.Length; i++)
          {
            string NTE_value = NTE[i].GetER7(options);
            if(!string.IsNullOrEmpty(NTE_value))
            segments.Add(NTE_value);
           }
        }

        if (VAR != null && (VAR.Length > 0))
        {
          for (int i = 0; i < VAR.Length; i++)
          {
            string VAR_value = VAR[i].GetER7(options);
            if(!string.IsNullOrEmpty(VAR_value))
            segments.Add(VAR_value);
           }
        }

        // Segments are joined with a carriage return, the ER7 segment separator, and no separator
        // is added after the last one. An empty group yields an empty string.
        return string.Join("\r", segments.ToArray());
      }

    #endregion		
  }
	
}
