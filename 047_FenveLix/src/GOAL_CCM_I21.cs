/*
 * Represents one GOL segment together with optional VAR segments, repeating role-goal groups, OBX
 * segments and repeating goal-observation groups. It parses them off a stack of segment lines and
 * turns them back into text. Segments are taken with the pop helpers and the nested groups with
 * ProcessGroupArray, and CanConsume probes each nested group through a new instance of its type.
 * All three methods walk the members in the same order. Required flags per version come from a
 * static map that every instance shares, built once per class.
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
public class GOAL_CCM_I21 : AbstractGroup
{
/// <summary>
/// One map per class, filled in the static constructor and exposed to the base class through
/// MAP_OF_SEGMENT_TO_REQUIRED.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
/// <summary>
/// Only v27, v28 and v281 have attributes. GOL is single and required in all three, at position 117
/// in v27 and 135 afterwards.
/// </summary>
[DataMember]
[PropertyClassification("117 GOL", 117)]
[HL7Field(HL7Version.v27, 117, HL7Repeat.False, HL7Required.True, "GOL")]
[HL7Field(HL7Version.v28, 135, HL7Repeat.False, HL7Required.True, "GOL")]
[HL7Field(HL7Version.v281, 135, HL7Repeat.False, HL7Required.True, "GOL")]
public GOL GOL { get; set; }
/// <summary>
/// VAR repeats and is optional in every listed version, moving from position 72 in v27 to 78.
/// </summary>
[DataMember]
[PropertyClassification("72 VAR", 72)]
[HL7Field(HL7Version.v27, 72, HL7Repeat.True, HL7Required.False, "VAR")]
[HL7Field(HL7Version.v28, 78, HL7Repeat.True, HL7Required.False, "VAR")]
[HL7Field(HL7Version.v281, 78, HL7Repeat.True, HL7Required.False, "VAR")]
public VAR[] VAR { get; set; }
/// <summary>
/// A nested repeating group, parsed by ProcessGroupArray under its property name rather than a
/// segment name.
/// </summary>
[DataMember]
[PropertyClassification("119 ROLE_GOAL", 119)]
[HL7Field(HL7Version.v27, 119, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CCM_I21")]
[HL7Field(HL7Version.v28, 137, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CCM_I21")]
[HL7Field(HL7Version.v281, 137, HL7Repeat.True, HL7Required.False, "ROLE_GOAL_CCM_I21")]
public ROLE_GOAL_CCM_I21[] ROLE_GOAL { get; set; }
/// <summary>
/// Repeating and optional in v27 but single and required from v28 on. The property remains an array
/// and the array helper parses it in every version.
/// </summary>
[DataMember]
[PropertyClassification("28 OBX", 28)]
[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "OBX")]
[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "OBX")]
[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBX")]
public OBX[] OBX { get; set; }
/// <summary>
/// Has attributes for v28 and v281 only.
/// </summary>
[DataMember]
[PropertyClassification("147 GOAL_OBSERVATION", 147)]
[HL7Field(HL7Version.v28, 147, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_CCM_I21")]
[HL7Field(HL7Version.v281, 147, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_CCM_I21")]
public GOAL_OBSERVATION_CCM_I21[] GOAL_OBSERVATION { get; set; }
/// <summary>
/// The order must follow the member order, because each call reads the stack left by the call
/// before it.
/// </summary>
internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
{
this.GOL = this.PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
this.ROLE_GOAL = this.ProcessGroupArray<ROLE_GOAL_CCM_I21>(availableData, options, "ROLE_GOAL");
this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
this.GOAL_OBSERVATION = this.ProcessGroupArray<GOAL_OBSERVATION_CCM_I21>(availableData, options, "GOAL_OBSERVATION");
}
/// <summary>
/// Returns the match result at the first member that is reported required for options.Version or
/// that matches the line. Optional non-matching members fall through. Example: with GOL required,
/// "OBX|..." returns false at the first check. "gol|..." returns true because the comparison
/// ignores case.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
var curentSegment = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("GOL", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("VAR", options.Version) || curentSegment) { return curentSegment; }
// Builds an instance only to let the nested group judge whether it can begin at this line.
ROLE_GOAL_CCM_I21 ROLE_GOALT = new ROLE_GOAL_CCM_I21();
curentSegment = ROLE_GOALT.CanConsume(availableData, options);
if (this.IsRequired("ROLE_GOAL", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("OBX", options.Version) || curentSegment) { return curentSegment; }
// Same probe for the goal-observation group, checked last among the members.
GOAL_OBSERVATION_CCM_I21 GOAL_OBSERVATIONT = new GOAL_OBSERVATION_CCM_I21();
curentSegment = GOAL_OBSERVATIONT.CanConsume(availableData, options);
if (this.IsRequired("GOAL_OBSERVATION", options.Version) || curentSegment) { return curentSegment; }
// Only reached when every member was optional here and none matched.
return false;
}
protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return GOAL_CCM_I21.SEGMENT_VERSION_REQUIRED_MAP; } }
public override string HL7ENTITY_TYPE_NAME { get { return "GOAL"; } }
static GOAL_CCM_I21()
{
SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_CCM_I21));
}
/// <summary>
/// Writes GOL, each VAR, each role-goal group, each OBX and each goal-observation group, skipping
/// nulls and empty texts. Example: GOL plus two OBX gives three entries.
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
// Entries are joined with a carriage return and no trailing separator; with nothing set the result
// is empty.
return string.Join("\r", lines.ToArray());
}
}
}
