/*
 * Holds an order group: an ORC segment, optional nested TIMING groups, a BPO segment, then
 * optional SPM, NTE, DG1, nested OBSERVATION groups, FT1, BLG and PRT. CanConsume decides whether
 * a line can open the group by walking these members in order. ConsumeTextSegmentsForGroup fills
 * them in that same order from one shared stack of segment text lines. GetER7 writes them back as
 * ER7 text in that order too. Nested groups are handled by their own classes: TIMING_OMB_O27 and
 * OBSERVATION_OMB_O27 answer CanConsume for themselves and render their own multi-line text.
 * Per-version rules from the property attributes are gathered once into a static map shared by all
 * instances.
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
  public class ORDER_OMB_O27 : AbstractGroup
  {
    #region Static Property To Map To HL7 Segment Order And Which Is Required And Which Is A Group
    /// <summary>
    /// One dictionary per type, shared by every instance. It is filled by the static constructor
    /// and returned by MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    /// <summary>
    /// Runs once, before the type is first used, so the map is filled before any instance reads it.
    /// </summary>
    static ORDER_OMB_O27(){
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMB_O27));
    }
    #endregion // Static Property To Map To HL7 Segment Order And Which Is Required And Which Is A Group

    #region Complex Entity Properties (HL7 Sub Entities)
    /// <summary>
    /// Single segment, marked required in every listed version. The PropertyClassification number
    /// 21 matches the v25 and v251 entries.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ORC")]
    [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ORC")]
    [PropertyClassification("21 ORC", 21)]
    public ORC ORC { get; set; }

    /// <summary>
    /// Array of nested groups rather than segments. It is read through ProcessGroupArray, and
    /// CanConsume tests it through a TIMING_OMB_O27 instance.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMB_O27")]
    [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMB_O27")]
    [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TIMING_OMB_O27")]
    [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "TIMING_OMB_O27")]
    [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMB_O27")]
    [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMB_O27")]
    [PropertyClassification("22 TIMING", 22)]
    public TIMING_OMB_O27[] TIMING { get; set; }

    /// <summary>
    /// Single segment marked required in every listed version, so it gets the same tag-or-required
    /// treatment as ORC in CanConsume.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "BPO")]
    [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "BPO")]
    [PropertyClassification("26 BPO", 26)]
    public BPO BPO { get; set; }

    /// <summary>
    /// Single and optional in every listed version. It is still read through
    /// PopSegmentParseAndCheckRequired, the same call used for the required segments.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "SPM")]
    [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "SPM")]
    [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "SPM")]
    [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "SPM")]
    [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "SPM")]
    [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "SPM")]
    [PropertyClassification("27 SPM", 27)]
    public SPM SPM { get; set; }

    /// <summary>
    /// Repeating and optional. Its per-version numbers (3 and 4) are far lower than those of its
    /// neighbours, yet parsing and output place it after SPM, because the call order, not these
    /// numbers, sets the position.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
    [PropertyClassification("3 NTE", 3)]
    public NTE[] NTE { get; set; }

    [DataMember]
    [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "DG1")]
    [PropertyClassification("29 DG1", 29)]
    public DG1[] DG1 { get; set; }

    /// <summary>
    /// Repeating nested group, handled like TIMING through ProcessGroupArray and a fresh group
    /// instance in CanConsume.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMB_O27")]
    [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMB_O27")]
    [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMB_O27")]
    [HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMB_O27")]
    [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMB_O27")]
    [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMB_O27")]
    [PropertyClassification("30 OBSERVATION", 30)]
    public OBSERVATION_OMB_O27[] OBSERVATION { get; set; }

    [DataMember]
    [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "FT1")]
    [HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "FT1")]
    [HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "FT1")]
    [HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "FT1")]
    [HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "FT1")]
    [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "FT1")]
    [PropertyClassification("34 FT1", 34)]
    public FT1[] FT1 { get; set; }

    /// <summary>
    /// Single and optional in every listed version.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "BLG")]
    [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "BLG")]
    [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "BLG")]
    [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "BLG")]
    [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "BLG")]
    [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "BLG")]
    [PropertyClassification("35 BLG", 35)]
    public BLG BLG { get; set; }

    /// <summary>
    /// Declared only for v27, v28 and v281, unlike every other property here, which also lists v25,
    /// v251 and v26.
    /// </summary>
    [DataMember]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
    [PropertyClassification("8 PRT", 8)]
    public PRT[] PRT { get; set; }
    #endregion

    /// <summary>
    /// All ten calls share one stack, so each takes only what earlier calls left. The order ORC,
    /// TIMING, BPO, SPM, NTE, DG1, OBSERVATION, FT1, BLG, PRT is the same one CanConsume checks and
    /// GetER7 writes. Change all three together or parsed content shifts between properties.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
    // Single segments use PopSegmentParseAndCheckRequired, repeating ones use the Array variant,
    // and nested groups use ProcessGroupArray with the group name that IsRequired also receives.
    this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");   
    TIMING = ProcessGroupArray<TIMING_OMB_O27>(availableData, options, "TIMING");   
    this.BPO = PopSegmentParseAndCheckRequired<BPO>(availableData, options, "BPO");   
    this.SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");   
    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");   
    this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");   
    OBSERVATION = ProcessGroupArray<OBSERVATION_OMB_O27>(availableData, options, "OBSERVATION");   
    this.FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");   
    this.BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");   
    this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");   
    }

  	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
	// Each test is entered when the line has the tag or the member is reported required, and it
	// then returns only whether the line matches. So the first required member decides the answer.
	// For "BPO|x", if IsRequired("ORC") is true the result is false at once, and BPO is reached
	// only when ORC and TIMING are both not reported required and neither matched.
	if (availableData.StartsWith("ORC",StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version))
		return availableData.StartsWith("ORC",StringComparison.OrdinalIgnoreCase);   
		// A nested group has no single tag, so a fresh TIMING_OMB_O27 is asked whether it can take
		// the line. When the first call returns true, CanConsume is called a second time to
		// produce the result.
		TIMING_OMB_O27 timingGroup = new TIMING_OMB_O27();   
		if (timingGroup.CanConsume(availableData, options) || IsRequired("TIMING", options.Version))
		  return timingGroup.CanConsume(availableData, options);   
	if (availableData.StartsWith("BPO",StringComparison.OrdinalIgnoreCase) || IsRequired("BPO", options.Version))
		return availableData.StartsWith("BPO",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("SPM",StringComparison.OrdinalIgnoreCase) || IsRequired("SPM", options.Version))
		return availableData.StartsWith("SPM",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version))
		return availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("DG1",StringComparison.OrdinalIgnoreCase) || IsRequired("DG1", options.Version))
		return availableData.StartsWith("DG1",StringComparison.OrdinalIgnoreCase);   
		// Same pattern for OBSERVATION: its own CanConsume decides, and IsRequired is checked
		// under the group name "OBSERVATION".
		OBSERVATION_OMB_O27 observationGroup = new OBSERVATION_OMB_O27();   
		if (observationGroup.CanConsume(availableData, options) || IsRequired("OBSERVATION", options.Version))
		  return observationGroup.CanConsume(availableData, options);   
	if (availableData.StartsWith("FT1",StringComparison.OrdinalIgnoreCase) || IsRequired("FT1", options.Version))
		return availableData.StartsWith("FT1",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("BLG",StringComparison.OrdinalIgnoreCase) || IsRequired("BLG", options.Version))
		return availableData.StartsWith("BLG",StringComparison.OrdinalIgnoreCase);   
	if (availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase) || IsRequired("PRT", options.Version))
		return availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);   
	// Reached only when nothing matched and no member was reported required.
	return false;
	}

	/// <summary>
	/// Returns the shared static dictionary itself, so it is not per instance.
	/// </summary>
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	  {
		get { return SEGMENT_VERSION_REQUIRED_MAP; }
	  }

    public override string HL7ENTITY_TYPE_NAME 
    { 
        get {  return "ORDER";} 
    }

    #region GetER7 Methods
      /// <summary>
      /// Builds the output in member order. Nested groups contribute their own joined text, which
      /// may already span several segment lines.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
        List<string> segments = new List<string>();
        // A null single segment, or one whose text is empty, is left out, so no empty lines appear
        // between segments.
        if (ORC != null)
        {
          string ORC_value = ORC.GetER7(options);
          if (!string.IsNullOrEmpty(ORC_value))
            segments.Add(ORC_value);
         }

        // A null or zero-length array adds nothing. Within an array, each element is rendered in
        // index order and kept only if its text is non-empty.
        if (TIMING != null && (TIMING.Length > 0))
        {
          for (int i = 0; i < TIMING.Length; i++)
          {
            string TIMING_value = TIMING[i].GetER7(options);
            if(!string.IsNullOrEmpty(TIMING_value))
            segments.Add(TIMING_value);
           }
        }

        if (BPO != null)
        {
          string BPO_value = BPO.GetER7(options);
          if (!string.IsNullOrEmpty(BPO_value))
            segments.Add(BPO_value);
         }

        if (SPM != null)
        {
          string SPM_value = SPM.GetER7(options);
          if (!string.IsNullOrEmpty(SPM_value))
            segments.Add(SPM_value);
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

        if (DG1 != null && (DG1.Length > 0))
        {
          for (int i = 0; i < DG1.Length; i++)
          {
            string DG1_value = DG1[i].GetER7(options);
            if(!string.IsNullOrEmpty(DG1_value))
            segments.Add(DG1_value);
           }
        }

        // Each OBSERVATION element renders its full nested group, and that text is added as one
        // entry.
        if (OBSERVATION != null && (OBSERVATION.Length > 0))
        {
          for (int i = 0; i < OBSERVATION.Length; i++)
          {
            string OBSERVATION_value = OBSERVATION[i].GetER7(options);
            if(!string.IsNullOrEmpty(OBSERVATION_value))
            segments.Add(OBSERVATION_value);
           }
        }

        if (FT1 != null && (FT1.Length > 0))
        {
          for (int i = 0; i < FT1.Length; i++)
          {
            string FT1_value = FT1[i].GetER7(options);
            if(!string.IsNullOrEmpty(FT1_value))
            segments.Add(FT1_value);
           }
        }

        if (BLG != null)
        {
          string BLG_value = BLG.GetER7(options);
          if (!string.IsNullOrEmpty(BLG_value))
            segments.Add(BLG_value);
         }

        if (PRT != null && (PRT.Length > 0))
        {
          for (int i = 0; i < PRT.Length; i++)
          {
            string PRT_value = PRT[i].GetER7(options);
            if(!string.IsNullOrEmpty(PRT_value))
            segments.Add(PRT_value);
           }
        }

        // Carriage return joins the entries, giving ER7 segment separation without a trailing
        // separator. If every member is absent or empty the result is an empty string.
        return string.Join("\r", segments.ToArray());
      }

    #endregion		
  }
	
}
