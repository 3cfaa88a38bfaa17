namespace FenveLix;

using System.Collections.Generic;
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Utilities;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

/// <summary>
/// Timing group of a prior order: one TQ1 segment, then any number of TQ2 segments. The position
/// differs by version because earlier segments shift it. For example, TQ1 sits at 28 in v2.5 but at
/// 36 in v2.8, and TQ2 always follows it directly.
/// </summary>
[DataContractAttribute]
public class TIMING_PRIOR_OML_O33 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("28 TQ1", 28)]
	//QUALIFIED NAME: OML_O33_TIMING_TQ1
	[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ1
	[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ1
	[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ1
	[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ1
	[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ1
	[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("29 TQ2", 29)]
	//QUALIFIED NAME: OML_O33_TIMING_TQ2
	[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ2
	[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ2
	[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ2
	[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ2
	[HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O33_TIMING_TQ2
	[HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// The stack yields segments in message order, so TQ1 has to be consumed before TQ2.
		// Swapping these calls would leave the TQ1 line for the TQ2 reader.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// The TQ1 branch returns its own answer. Whenever TQ1 is required for the version, only a
		// TQ1 line, matched without regard to case, starts the group.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Only evaluated when TQ1 is optional for the version and the line is not a TQ1 line.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_PRIOR";

	/// <summary>
	/// Runs once per type and fills the private map from the HL7Field attributes above, keeping
	/// this structure's rules separate from other groups.
	/// </summary>
	static TIMING_PRIOR_OML_O33()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_PRIOR_OML_O33));
	}

	public override string GetER7(HL7ParserOptions options)
	{
		List<string> lines = new List<string>();

		if (this.TQ1 != null)
		{
			string subLine = this.TQ1.GetER7(options);
			if (!string.IsNullOrEmpty(subLine)) { lines.Add(subLine); }
		}

		if ((this.TQ2 != null) && (this.TQ2.Length > 0))
		{
			for (int subIndex = 0; subIndex < this.TQ2.Length; subIndex++)
			{
				string subLine = this.TQ2[subIndex].GetER7(options);
				if (!string.IsNullOrEmpty(subLine)) { lines.Add(subLine); }
			}
		}

		// The group is written as its segments joined by carriage returns, TQ1 first. Empty or
		// missing segments are left out, so an unset group yields an empty string.
		return string.Join("\r", lines.ToArray());
	}

}
