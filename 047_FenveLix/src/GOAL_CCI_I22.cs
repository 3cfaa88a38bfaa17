/*
 * Collects one GOL segment with optional VAR segments, nested role-goal groups, OBX segments and
 * nested goal-observation groups, parses them from a stack of segment lines and renders them back
 * as text. Plain segments are popped with the segment helpers, while the two nested groups go
 * through ProcessGroupArray. CanConsume asks a fresh instance of each nested group type whether it
 * can begin at a line. Parsing, CanConsume and GetER7 all walk the members in the same order, and
 * the required flags per version come from a per-class static map.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
[DataContract]
public class GOAL_CCI_I22 : AbstractGroup
{
/// <summary>
/// Shared by all instances; the static constructor fills it and the base class reads it through
/// MAP_OF_SEGMENT_TO_REQUIRED.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
/// <summary>
/// Attributes exist only for v27, v28 and v281. GOL is single and required in each of them, at
/// position 119 in v27 and 137 later.
/// </summary>
[DataMember]
[PropertyClassification("119 GOL", 119)]
[HL7Field(HL7Version.v27, 119, HL7Repeat.False, HL7Required.True, "GOL")]
[HL7Field(HL7Version.v28, 137, HL7Repeat.False, HL7Required.True, "GOL")]
[HL7Field(HL7Version.v281, 137, HL7Repeat.False, HL7Required.True, "GOL")]
public GOL GOL { get; set; }
[DataMember]
[PropertyClassification("74 VAR", 74)]
[HL7Field(HL7Version.v27, 74, HL7Repeat.True, HL7Required.False, "VAR")]
[HL7Field(HL7Version.v28, 80, HL7Repeat.True, HL7Required.False, "VAR")]
[HL7Field(HL7Version.v281, 80, HL7Repeat.True, HL7Required.False, "VAR")]
public VAR[] VAR { get; set; }
/// <summary>
/// A repeating nested group rather than a segment, so it is filled by ProcessGroupArray and named
/// by its property name, ROLE_GOAL.
/// </summary>
[DataMember]
[PropertyClassification("121 ROLE_GOAL", 121)]
[HL7Field(HL7Version.v27, 121, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CCI_I22")]
[HL7Field(HL7Version.v28, 139, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CCI_I22")]
[HL7Field(HL7Version.v281, 139, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CCI_I22")]
public ROLE_GOAL_CCI_I22[] ROLE_GOAL { get; set; }
/// <summary>
/// Marked repeating and optional in v27 but single and required in v28 and v281. It is still held
/// as an array and parsed with the array helper in every version.
/// </summary>
[DataMember]
[PropertyClassification("30 OBX", 30)]
[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "OBX")]
[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "OBX")]
[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "OBX")]
public OBX[] OBX { get; set; }
/// <summary>
/// Carries attributes only for v28 and v281.
/// </summary>
[DataMember]
[PropertyClassification("149 GOAL_OBSERVATION", 149)]
[HL7Field(HL7Version.v28, 149, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_CCI_I22")]
[HL7Field(HL7Version.v281, 149, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_CCI_I22")]
public GOAL_OBSERVATION_CCI_I22[] GOAL_OBSERVATION { get; set; }
/// <summary>
/// Calls run in member order, so each one works on the stack the previous one left. Nested groups
/// are passed their property names, not segment names.
/// </summary>
internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
{
this.GOL = this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
this.ROLE_GOAL = this.ProcessGroupArray<ROLE_GOAL_CCI_I22>(availableData, options, "ROLE_GOAL");
this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_CCI_I22>(availableData, options, "GOAL_OBSERVATION");
}
/// <summary>
/// Walks the members in order and returns the match result at the first member that is reported
/// required for options.Version or matches. Example: with GOL required, "VAR|..." returns false at
/// once. With GOL optional, "VAR|..." returns true at the second check.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
var curentSegment = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("GOL", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("VAR", options.Version) || curentSegment) { return curentSegment; }
// A throwaway instance is built only to ask whether the nested group can start at this line.
ROLE_GOAL_CCI_I22 ROLE_GOALT = new ROLE_GOAL_CCI_I22();
curentSegment = ROLE_GOALT.CanConsume(availableData, options);
if (this.IsRequired("ROLE_GOAL", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("OBX", options.Version) || curentSegment) { return curentSegment; }
// Same test for the goal-observation group. The required check looks it up under the property name
// GOAL_OBSERVATION.
GOAL_OBSERVATION_CCI_I22 GOAL_OBSERVATIONT = new GOAL_OBSERVATION_CCI_I22();
curentSegment = GOAL_OBSERVATIONT.CanConsume(availableData, options);
if (this.IsRequired("GOAL_OBSERVATION", options.Version) || curentSegment) { return curentSegment; }
// Reached only when no member matched and none was reported required.
return false;
}
protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return GOAL_CCI_I22.SEGMENT_VERSION_REQUIRED_MAP; } }
public override string HL7ENTITY_TYPE_NAME { get { return "GOAL"; } }
static GOAL_CCI_I22()
{
SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_CCI_I22));
}
/// <summary>
/// Writes members in parsing order and skips null members and empty texts. Each nested group adds
/// whatever its own GetER7 returns as one entry.
/// </summary>
public override string GetER7(HL7ParserOptions options)
{
List<string> lines = new List<string>();
if (this.GOL != null)
{
var segmentText = this.GOL.GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
if (this.VAR != null && this.VAR.Length > 0)
{
for (int i = 0; i < this.VAR.Length; i++)
{
var segmentText = this.VAR[i].GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
}
if (this.ROLE_GOAL != null && this.ROLE_GOAL.Length > 0)
{
for (int i = 0; i < this.ROLE_GOAL.Length; i++)
{
var segmentText = this.ROLE_GOAL[i].GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
}
if (this.OBX != null && this.OBX.Length > 0)
{
for (int i = 0; i < this.OBX.Length; i++)
{
var segmentText = this.OBX[i].GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
}
if (this.GOAL_OBSERVATION != null && this.GOAL_OBSERVATION.Length > 0)
{
for (int i = 0; i < this.GOAL_OBSERVATION.Length; i++)
{
var segmentText = this.GOAL_OBSERVATION[i].GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
}
// Entries are separated by a single carriage return with none trailing; an empty group gives an
// empty string.
return string.Join("\r", lines.ToArray());
}
}
}
