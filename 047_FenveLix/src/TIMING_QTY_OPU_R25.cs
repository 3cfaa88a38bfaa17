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
/// Timing and quantity group with one TQ1 segment followed by repeating TQ2 segments. It is
/// attributed only from v2.6 onward, at positions 36, 42, 47 and 47 for TQ1 across v2.6 to v2.8.1,
/// with TQ2 one position after.
/// </summary>
[DataContractAttribute]
public class TIMING_QTY_OPU_R25 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("36 TQ1", 36)]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ1
	[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ1
	[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ1
	[HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ1
	[HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("37 TQ2", 37)]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ2
	[HL7Field(HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ2
	[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ2
	[HL7Field(HL7Version.v28, 48, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OPU_R25_TIMING_TQ2
	[HL7Field(HL7Version.v281, 48, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// The stack gives lines in message order, so TQ1 must be consumed ahead of the TQ2
		// repeats.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// The TQ1 test comes first and decides alone. With TQ1 required, a leading TQ2 line does
		// not open the group. Matching ignores case.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Reached only when TQ1 is optional for the version and absent from the line.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_QTY";

	/// <summary>
	/// Builds this type's own required map from its HL7Field attributes once, so the requirement
	/// checks reflect only this structure.
	/// </summary>
	static TIMING_QTY_OPU_R25()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_QTY_OPU_R25));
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

		// Segments are emitted TQ1 first and joined by carriage returns. Null or empty ones are
		// skipped, giving an empty string when nothing is set.
		return string.Join("\r", lines.ToArray());
	}

}
