/*
 * Holds one problem-observation group of OBX segments followed by PRT segments, read from and
 * written back to HL7 segment lines. ConsumeTextSegmentsForGroup pops OBX lines and then PRT lines
 * from a shared stack. CanConsume judges a single line using the version's required flags, and
 * GetER7 writes both arrays back in the same order joined by carriage returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
  [DataContract]
  public class PROBLEM_OBSERVATION_CCI_I22 : AbstractGroup
  {
    /// <summary>
    /// A separate required-flag dictionary for this type, hiding the base field; it is filled by
    /// the static constructor.
    /// </summary>
    private new static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// OBX is repeating and optional for v2.7 but non-repeating and required for v2.8 and v2.8.1,
    /// though it stays an array.
    /// </summary>
    [DataMember]
    [PropertyClassification("30 OBX",30)]
    [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
    public OBX[] OBX { get; set; }
    /// <summary>
    /// PRT is declared only for v2.8 and v2.8.1.
    /// </summary>
    [DataMember]
    [PropertyClassification("32 PRT", 32)]
    [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "PRT")]
    [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "PRT")]
    public PRT[] PRT { get; set; }

    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      // OBX must be read before PRT because both read from the same stack in segment order.
      OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
      PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
    }

    /// <summary>
    /// Returns at the first member that matches or is required for the version. If OBX is required,
    /// "PRT|..." returns false without PRT being checked. Tags compare case-insensitively.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase) || IsRequired("OBX", options.Version))
        return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
      if (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase) || IsRequired("PRT", options.Version))
        return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
      return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
      get
      {
        return SEGMENT_VERSION_REQUIRED_MAP;
      }
    }

    /// <summary>
    /// Group name without the CCI_I22 suffix.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME
    {
      get
      {
        return "PROBLEM_OBSERVATION";
      }
    }
    static PROBLEM_OBSERVATION_CCI_I22()
    {
      SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_CCI_I22));
    }

    /// <summary>
    /// Outputs OBX lines and then PRT lines, skipping null arrays and null or empty text, joined by
    /// "\r" with no trailing separator. For example, "OBX|1" and "PRT|1" give "OBX|1\rPRT|1".
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> finalLines = new List<string>();
      if (OBX != null && OBX.Length > 0)
      {
        for(int idx = 0; idx < OBX.Length; idx++)
        {
          string groupValue = OBX[idx].GetER7(options);
          if (!string.IsNullOrEmpty(groupValue))
          {
            finalLines.Add(groupValue);
          }
        }
      }
      if (PRT != null && PRT.Length > 0)
      {
        for(int idx = 0; idx < PRT.Length; idx++)
        {
          string groupValue = PRT[idx].GetER7(options);
          if (!string.IsNullOrEmpty(groupValue))
          {
            finalLines.Add(groupValue);
          }
        }
      }
      return string.Join("\r", finalLines.ToArray());
    }
  }
}
