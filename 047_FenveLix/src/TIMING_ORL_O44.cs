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
/// Timing group holding one TQ1 segment followed by any number of TQ2 segments. Each class keeps
/// its own static required-segment map, so the requirement rules of one message structure never
/// leak into another.
/// </summary>
[DataContractAttribute]
public class TIMING_ORL_O44 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("17 TQ1", 17)]
	//QUALIFIED NAME: ORL_O44_TIMING_TQ1
	[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("18 TQ2", 18)]
	//QUALIFIED NAME: ORL_O44_TIMING_TQ2
	[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// TQ1 must be popped before TQ2 because segments come off the stack in message order;
		// swapping these calls would leave the TQ1 line unread.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// TQ1 is tested first. When TQ1 is required for the version, only a line starting with TQ1
		// opens the group, so a stray TQ2 line is rejected.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Reached only when TQ1 is not required and the line is not TQ1.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING";

	/// <summary>
	/// Fills this class's map from the HL7Field attributes once, before any instance is used.
	/// </summary>
	static TIMING_ORL_O44()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORL_O44));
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

		// Segments are separated by a carriage return. Null or empty segments are skipped, so an
		// empty group gives an empty string.
		return string.Join("\r", lines.ToArray());
	}

}
