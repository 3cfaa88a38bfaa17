/*
 * Reads and writes one problem group made of a PRB segment, VAR segments, nested role-problem
 * groups, OBX segments and nested problem-observation groups. Parsing pops members in declared
 * order from a stack of segment lines shared with the enclosing group. CanConsume decides from a
 * single line whether this group can begin there, using the required flags for the parser's
 * version. GetER7 reverses parsing, emitting the members in the same order joined by carriage
 * returns. A static map built once for this type holds the required flags that CanConsume reads.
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
  public class PROBLEM_CCU_I20 : AbstractGroup
  {
    /// <summary>
    /// The new modifier hides the base field, so this class keeps a separate dictionary. It is
    /// filled by the static constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private new static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    [DataMember]
    [PropertyClassification("109 PRB", 109)]
    [HL7Field(HL7Version.v27, 109, HL7Repeat.False, HL7Required.True, "PRB")]
    [HL7Field(HL7Version.v28, 124, HL7Repeat.False, HL7Required.True, "PRB")]
    [HL7Field(HL7Version.v281, 124, HL7Repeat.False, HL7Required.True, "PRB")]
    public PRB PRB { get; set; }
    [DataMember]
    [PropertyClassification("79 VAR", 79)]
    [HL7Field(HL7Version.v27, 79, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v28, 85, HL7Repeat.True, HL7Required.False, "VAR")]
    [HL7Field(HL7Version.v281, 85, HL7Repeat.True, HL7Required.False, "VAR")]
    public VAR[] VAR { get; set; }
    [DataMember]
    [PropertyClassification("111 ROLE_PROBLEM", 111)]
    [HL7Field(HL7Version.v27, 111, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCU_I20")]
    [HL7Field(HL7Version.v28, 126, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCU_I20")]
    [HL7Field(HL7Version.v281, 126, HL7Repeat.True, HL7Required.False, "ROLE_PROBLEM_CCU_I20")]
    public ROLE_PROBLEM_CCU_I20[] ROLE_PROBLEM {get; set; }
    /// <summary>
    /// For v2.7 OBX is marked repeating and optional, but for v2.8 and v2.8.1 it is non-repeating
    /// and required. The property is still an array, filled through the array parser for every
    /// version.
    /// </summary>
    [DataMember]
    [PropertyClassification("35 OBX",35)]
    [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "OBX")]
    [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "OBX")]
    public OBX[] OBX { get; set; }
    /// <summary>
    /// This member has HL7Field attributes only for v2.8 and v2.8.1.
    /// </summary>
    [DataMember]
    [PropertyClassification("136 PROBLEM_OBSERVATION", 136)]
    [HL7Field(HL7Version.v28, 136, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_CCU_I20")]
    [HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_CCU_I20")]
    public PROBLEM_OBSERVATION_CCU_I20[] PROBLEM_OBSERVATION { get; set; }

    /// <summary>
    /// The order of these calls is the segment order inside the group. Since every call takes from
    /// the same stack, reordering them would hand segments to the wrong member.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
      PRB = PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
      VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
      // Nested groups are read as arrays through ProcessGroupArray. Plain segments are read
      // through the PopSegment helpers, singly for PRB and as arrays for VAR and OBX.
      ROLE_PROBLEM = ProcessGroupArray<ROLE_PROBLEM_CCU_I20>(availableData, options, "ROLE_PROBLEM");
      OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
      PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_CCU_I20>(availableData, options, "PROBLEM_OBSERVATION");
    }

    /// <summary>
    /// Walks the members in order and returns at the first one that matches the line or is required
    /// for this version, answering whether that member matches. Example: for "VAR|..." the PRB test
    /// already decides the result when PRB is required, giving false. Only when PRB is optional
    /// does VAR get tested, and then it returns true.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
      if (availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase) || IsRequired("PRB", options.Version))
        return availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
      if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
        return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
      // A new nested instance does the test, because its CanConsume depends only on the line and
      // options, not on instance data.
      if ((new ROLE_PROBLEM_CCU_I20()).CanConsume(availableData, options) || IsRequired("ROLE_PROBLEM", options.Version))
        return (new ROLE_PROBLEM_CCU_I20()).CanConsume(availableData, options);
      if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase) || IsRequired("OBX", options.Version))
        return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
      if ((new PROBLEM_OBSERVATION_CCU_I20()).CanConsume(availableData, options) || IsRequired("PROBLEM_OBSERVATION", options.Version))
        return (new PROBLEM_OBSERVATION_CCU_I20()).CanConsume(availableData, options);
      // No member matched and every member checked was optional for this version.
      return false;
    }

    /// <summary>
    /// Base-class code reads the required flags through this override, so it gets this type's map
    /// rather than the hidden base field.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
      get
      {
        return SEGMENT_VERSION_REQUIRED_MAP;
      }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
      get
      {
        // Same entity name as the other problem groups; the CCU_I20 suffix is not part of it.
        return "PROBLEM";
      }
    }
    /// <summary>
    /// The static constructor runs once, before first use, so every instance and CanConsume call
    /// sees a filled map.
    /// </summary>
    static PROBLEM_CCU_I20()
    {
      SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
      SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_CCU_I20));
    }

    /// <summary>
    /// Builds one line per emitted segment in declared order, leaving out null members and any null
    /// or empty text from an element. Lines are joined by "\r" with no separator at the end. A PRB
    /// alone yields just its own text, and an entirely empty group yields an empty string.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> finalLines = new List<string>();
      if (PRB != null)
      {
        string groupValue = PRB.GetER7(options);
        if (!string.IsNullOrEmpty(groupValue))
        {
          finalLines.Add(groupValue);
        }
      }
      if (VAR != null && VAR.Length > 0)
      {
        for(int idx = 0; idx < VAR.Length; idx++)
        {
          string groupValue = VAR[idx].GetER7(options);
          if (!string.IsNullOrEmpty(groupValue))
          {
            finalLines.Add(groupValue);
          }
        }
      }
      // A nested group's text may already hold several "\r"-joined lines; it is added as a single
      // entry, so those lines stay together in place.
      if (ROLE_PROBLEM != null && ROLE_PROBLEM.Length > 0)
      {
        for(int idx = 0; idx < ROLE_PROBLEM.Length; idx++)
        {
          string groupValue = ROLE_PROBLEM[idx].GetER7(options);
          if (!string.IsNullOrEmpty(groupValue))
          {
            finalLines.Add(groupValue);
          }
        }
      }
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
      if (PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
      {
        for(int idx = 0; idx < PROBLEM_OBSERVATION.Length; idx++)
        {
          string groupValue = PROBLEM_OBSERVATION[idx].GetER7(options);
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
