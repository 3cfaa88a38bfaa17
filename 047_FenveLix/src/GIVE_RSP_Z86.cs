/*
 * Groups one RXG segment with a run of RXR segments and an optional run of RXC segments, parses
 * them from a stack of segment lines and renders them back as text. CanConsume decides from a
 * single line whether the group can begin there. ConsumeTextSegmentsForGroup then pops RXG, RXR
 * and RXC in that order, and GetER7 writes them out in the same order. The per-version required
 * flags live in one static map per class, built in the static constructor.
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
public class GIVE_RSP_Z86 : AbstractGroup
{
/// <summary>
/// One map for all instances of this class; the static constructor fills it and the base class
/// reads it through MAP_OF_SEGMENT_TO_REQUIRED.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
/// <summary>
/// RXG is single and required in every listed version. Its position number moves from 60 in v24 to
/// 40 in v25 and v251, then to 41 from v26 on.
/// </summary>
[DataMember]
[PropertyClassification("60 RXG", 60)]
[HL7Field(HL7Version.v24, 60, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.True, "RXG")]
[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.True, "RXG")]
public RXG RXG { get; set; }
/// <summary>
/// RXR repeats and is required in every listed version, so it is held as an array.
/// </summary>
[DataMember]
[PropertyClassificationAttribute("29 RXR", 29)]
[HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.True, "RXR")]
[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.True, "RXR")]
public RXR[] RXR { get; set; }
[DataMember]
[PropertyClassification("33 RXC", 33)]
[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "RXC")]
[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "RXC")]
public RXC[] RXC { get; set; }
/// <summary>
/// The pop order must follow the member order. Each call only sees what the call before it left on
/// the stack.
/// </summary>
internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
{
this.RXG = this.PopSegmentParseAndCheckRequired<RXG>(availableData, options, "RXG");
this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
}
/// <summary>
/// Returns the prefix match for the first member that is either reported required for
/// options.Version or matches the line. Optional members that do not match are passed over.
/// Example: if RXG is required, "RXC|..." returns false straight away. If RXG were optional and RXR
/// required, "RXC|..." would still stop at the RXR check with false.
/// </summary>
internal override bool CanConsume(string availableData, HL7ParserOptions options)
{
var curentSegment = availableData.StartsWith("RXG", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("RXG", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("RXR", options.Version) || curentSegment) { return curentSegment; }
curentSegment = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
if (this.IsRequired("RXC", options.Version) || curentSegment) { return curentSegment; }
// Only reached when every member was optional for this version and none matched.
return false;
}
protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return GIVE_RSP_Z86.SEGMENT_VERSION_REQUIRED_MAP; } }
public override string HL7ENTITY_TYPE_NAME { get { return "GIVE"; } }
/// <summary>
/// Static constructor, run once per class, so the map is ready before any instance uses it.
/// </summary>
static GIVE_RSP_Z86()
{
SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GIVE_RSP_Z86));
}
/// <summary>
/// Emits RXG, then each RXR, then each RXC. Null members and empty texts are left out. Example: RXG
/// with one RXR gives "RXG-text\rRXR-text".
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
// Uses a carriage return between segments and none at the end; an empty group yields an empty
// string.
return string.Join("\r", lines.ToArray());
}
}
}
