/*
 * Holds one RXG segment followed by runs of RXR and RXC segments as a group, reads them from a
 * stack of segment lines and writes them back as text. CanConsume tests whether the group can
 * start at a given line. ConsumeTextSegmentsForGroup pops the members in RXG, RXR, RXC order, and
 * GetER7 emits them in that same order. Whether a member counts as required for a version comes
 * from a map that every instance shares, set up once per class from this type.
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
public class GIVE_RRG_O16 : AbstractGroup
{
/// <summary>
/// Shared by every instance of this class; it is filled once in the static constructor and handed
/// to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
/// <summary>
/// Each HL7Field gives, for one version, the member's position number, whether it repeats and
/// whether it is required. RXG is single and required in all seven listed versions, but its
/// position shifts, for example 23 in v24 and 18 in v25.
/// </summary>
[DataMember]
[PropertyClassification("23 RXG", 23)]
[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "RXG")]
public RXG RXG { get; set; }
[DataMember]
[PropertyClassificationAttribute("25 RXR", 25)]
[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "RXR")]
public RXR[] RXR { get; set; }
/// <summary>
/// RXC is the only member marked optional in every listed version, so a message may carry no RXC at
/// all.
/// </summary>
[DataMember]
[PropertyClassification("29 RXC", 29)]
[HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "RXC")]
public RXC[] RXC { get; set; }
/// <summary>
/// The three pops run in member order, so each helper works on the stack the previous one left.
/// This order has to match the order that CanConsume and GetER7 walk.
/// </summary>
internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
{
this.RXG = this.PopSegmentParseAndCheckRequired<RXG>(availableData, options, "RXG");
this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
}
/// <summary>
/// Checks the members in order and returns the prefix match as soon as a member is reported
/// required for options.Version or matches. An unmatched optional member falls through to the next
/// check. Example: with RXG required, "RXR|..." returns false at the first check. "rxg|..." returns
/// true because the comparison ignores case.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
var curentSegment = availableData.StartsWith("RXG", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("RXG", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("RXR", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("RXC", options.Version) || curentSegment) { return curentSegment; }
// Reached only when no member matched and none was reported required.
return false;
}
protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return GIVE_RRG_O16.SEGMENT_VERSION_REQUIRED_MAP; } }
public override string HL7ENTITY_TYPE_NAME { get { return "GIVE"; } }
/// <summary>
/// Runs once before the class is first used, so all instances read the same map.
/// </summary>
static GIVE_RRG_O16()
{
SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GIVE_RRG_O16));
}
/// <summary>
/// Null members are skipped and empty segment text is dropped rather than left as a blank line.
/// Example: RXG, two RXR and a null RXC give three texts joined by two separators.
/// </summary>
public override string GetER7(HL7ParserOptions options)
{
List<string> lines = new List<string>();
if (this.RXG != null)
{
var segmentText = this.RXG.GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
if (this.RXR != null && this.RXR.Length > 0)
{
for (int i = 0; i < this.RXR.Length; i++)
{
var segmentText = this.RXR[i].GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
}
if (this.RXC != null && this.RXC.Length > 0)
{
for (int i = 0; i < this.RXC.Length; i++)
{
var segmentText = this.RXC[i].GetER7(options);
if (!string.IsNullOrEmpty(segmentText)) { lines.Add(segmentText); }
}
}
// Segments are separated by a bare carriage return, with none after the last one. When nothing is
// set, the result is an empty string.
return string.Join("\r", lines.ToArray());
}
}
}
