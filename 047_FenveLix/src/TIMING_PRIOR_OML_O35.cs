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
/// Timing group of a prior order: one TQ1 segment, then repeating TQ2 segments. The positions move
/// with the version (TQ1 is 29 in v2.5, 30 in v2.6, 36 in v2.7 and 37 in v2.8), and TQ2 is always
/// the next position.
/// </summary>
[DataContractAttribute]
public class TIMING_PRIOR_OML_O35 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("29 TQ1", 29)]
	//QUALIFIED NAME: OML_O35_TIMING_TQ1
	[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ1
	[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ1
	[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ1
	[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ1
	[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ1
	[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("30 TQ2", 30)]
	//QUALIFIED NAME: OML_O35_TIMING_TQ2
	[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ2
	[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ2
	[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ2
	[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ2
	[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OML_O35_TIMING_TQ2
	[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// Order matters: the stack returns lines in message order, so TQ1 is taken before the TQ2
		// repeats.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// Because this branch returns unconditionally, a required TQ1 means a TQ2 line alone
		// cannot start the group. The prefix match ignores case.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Only reached when TQ1 is optional for the version and the line does not begin with TQ1.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_PRIOR";

	/// <summary>
	/// Populates this type's own required map from its attributes before first use. The map is
	/// private static, so each group type has its own copy.
	/// </summary>
	static TIMING_PRIOR_OML_O35()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_PRIOR_OML_O35));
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

		// Joins the non-empty segment lines with a carriage return, TQ1 before TQ2. If nothing
		// renders, the result is an empty string.
		return string.Join("\r", lines.ToArray());
	}

}
