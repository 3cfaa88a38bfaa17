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
/// Timing and quantity group: one TQ1 segment followed by repeating TQ2 segments. It is attributed
/// only for v2.5, v2.5.1 and v2.6, with TQ1 at position 22 and TQ2 at 23 in each.
/// </summary>
[DataContractAttribute]
public class TIMING_QTY_OUL_R21 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("22 TQ1", 22)]
	//QUALIFIED NAME: OUL_R21_TIMING_TQ1
	[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OUL_R21_TIMING_TQ1
	[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: OUL_R21_TIMING_TQ1
	[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("23 TQ2", 23)]
	//QUALIFIED NAME: OUL_R21_TIMING_TQ2
	[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OUL_R21_TIMING_TQ2
	[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: OUL_R21_TIMING_TQ2
	[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// TQ1 is read before TQ2 because the stack returns segments in message order.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// TQ1 is tested first and its result is returned directly. When TQ1 is required, a TQ2
		// line cannot begin the group. Comparison ignores case.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Only reached when TQ1 is not required and the line is not TQ1.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_QTY";

	/// <summary>
	/// Fills this type's private map from the HL7Field attributes once, before IsRequired consults
	/// it.
	/// </summary>
	static TIMING_QTY_OUL_R21()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_QTY_OUL_R21));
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

		// Non-empty segment lines are joined by carriage returns, TQ1 first. An empty group gives
		// an empty string.
		return string.Join("\r", lines.ToArray());
	}
}
