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
/// Timing group of a prior order, defined only for v2.8 and v2.8.1. It holds one TQ1 segment and
/// repeating TQ2 segments. The positions here drop by one in v2.8.1 (TQ1 is 65 in v2.8, 64 in
/// v2.8.1).
/// </summary>
[DataContractAttribute]
public class TIMING_PRIOR_OMQ_O42 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("65 TQ1", 65)]
	//QUALIFIED NAME: OMQ_O42_TIMING_TQ1
	[HL7Field(HL7Version.v28, 65, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OMQ_O42_TIMING_TQ1
	[HL7Field(HL7Version.v281, 64, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("66 TQ2", 66)]
	//QUALIFIED NAME: OMQ_O42_TIMING_TQ2
	[HL7Field(HL7Version.v28, 66, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OMQ_O42_TIMING_TQ2
	[HL7Field(HL7Version.v281, 65, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// TQ1 is popped before TQ2 because the stack gives segments in message order.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// If TQ1 is required for the version, only a line starting with TQ1, matched
		// case-insensitively, begins the group. TQ2 is not considered.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Applies only when TQ1 is not required and the line is not TQ1.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_PRIOR";

	/// <summary>
	/// Fills the private per-type map from the attributes above once, before IsRequired is used.
	/// </summary>
	static TIMING_PRIOR_OMQ_O42()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_PRIOR_OMQ_O42));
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

		// Non-empty segment lines are joined with a carriage return, TQ1 first. An empty group
		// returns an empty string.
		return string.Join("\r", lines.ToArray());
	}

}
