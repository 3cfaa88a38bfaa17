/*
 * Holds a group of one OBX segment followed by repeating NTE and VAR segments, read from a stack
 * of segment text lines and rendered back as ER7 text. CanConsume tests whether a line can open
 * the group. ConsumeTextSegmentsForGroup takes OBX, NTE and VAR in that order from one shared
 * stack, and GetER7 emits them in the same order. Version rules from the property attributes are
 * gathered once into a static map shared by every instance.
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
  public class ORDER_OBSERVATION_PTR_PCF : AbstractGroup
  {
    #region Static Property To Map To HL7 Segment Order And Which Is Required And Which Is A Group
    /// <summary>
    /// Static, so all instances read the same dictionary. It is filled only in the static
    /// constructor below.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    /// <summary>
    /// Runs once before the type's first use, so the map is complete before
    /// MAP_OF_SEGMENT_TO_REQUIRED is ever read.
    /// </summary>
    static ORDER_OBSERVATION_PTR_PCF(){
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION_PTR_PCF));
    }
    #endregion // Static Property To Map To HL7 Segment Order And Which Is Required And Which Is A Group

    #region Complex Entity Properties (HL7 Sub Entities)
    /// <summary>
    /// Non-repeating and marked required in every listed version. The PropertyClassification value
    /// 62 equals the v23 number.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v231, 65, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "OBX")]
    [PropertyClassification("62 OBX", 62)]
    public OBX OBX { get; set; }

    /// <summary>
    /// Marked repeating and optional for all listed versions, which is why it is an array.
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
    /// The same stack passes through all three calls, so whatever OBX takes is no longer there for
    /// NTE or VAR. This order must stay in step with CanConsume and GetER7.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
    this.OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");   
    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");   
    this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");   
    }

  	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
	// A test is entered when the line has the tag or the segment is reported required, and it then
	// returns only whether the tag matches. For "VAR|x", a required OBX or NTE ends the check with
	// false before VAR is examined.
	if (availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase) || IsRequired("OBX", options.Version))
		return availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
		return availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
		return availableData.StartsWith("VAR",StringComparison.OrdinalIgnoreCase);   
	// False when no tag matched and no segment was reported required along the way.
	return false;
	}

	/// <summary>
	/// Hands out the shared static dictionary, not a copy.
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
      /// Emits OBX, then each NTE, then each VAR, skipping null entries and empty renderings.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
        List<string> segments = new List<string>();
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

        // Carriage return separates segments, as ER7 requires. An empty list gives an empty
        // string, and no trailing separator is added.
        return string.Join("\r", segments.ToArray());
      }

    #endregion		
  }
	
}
