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
/// Timing group of a prior order: one TQ1 segment followed by any number of TQ2 segments. The
/// HL7Field attributes give a separate position per version, because earlier segments in the
/// message shift it (24 in v2.5 and v2.5.1, 25 in v2.6, 28 in v2.7, 29 in v2.8 and v2.8.1).
/// </summary>
[DataContractAttribute]
public class TIMING_PRIOR_OMG_O19 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("24 TQ1", 24)]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ1
	[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ1
	[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ1
	[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ1
	[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ1
	[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ1
	[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("25 TQ2", 25)]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ2
	[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ2
	[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ2
	[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ2
	[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ2
	[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OMG_O19_TIMING_TQ2
	[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// Segments come off the stack in message order, so TQ1 is read before the repeating TQ2
		// lines. Reversing these calls would misread the group.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// The TQ1 check runs first and returns on its own result. If TQ1 is required for the
		// version, a line that starts with TQ2 cannot open the group. The comparison ignores case.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Checked only when TQ1 is not required for the version and the line does not start with
		// TQ1.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_PRIOR";

	/// <summary>
	/// Builds this class's private required map from its attributes, so the lookups done by
	/// IsRequired see only this structure's rules.
	/// </summary>
	static TIMING_PRIOR_OMG_O19()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_PRIOR_OMG_O19));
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

		// Output lines are joined with a carriage return in TQ1-then-TQ2 order. Segments that
		// render empty are dropped, so nothing set gives an empty string.
		return string.Join("\r", lines.ToArray());
	}

}
