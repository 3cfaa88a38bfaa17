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
/// Timing and quantity group in a result message: one TQ1 segment, then any number of TQ2 segments.
/// The position changes by version as preceding segments are added (TQ1 at 13 in v2.5, 16 in v2.6,
/// 21 in v2.7, 23 in v2.8), and TQ2 always directly follows.
/// </summary>
[DataContractAttribute]
public class TIMING_QTY_ORU_R30 : AbstractGroup
{
	//  AbstractGroup Implementations

	/// <summary>
	/// A mapping of the fields inside of the data structures to their version and requirement based on HL7 standards.
	/// Allows for dynamically being able to grab this information. Although this is a static member, this protected member gets overridden
	/// in the child classes.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	[DataMemberAttribute]
	[PropertyClassificationAttribute("13 TQ1", 13)]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ1
	[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ1
	[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ1
	[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ1
	[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ1
	[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ1
	[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "TQ1")]

	public TQ1 TQ1 { get; set; }

	[DataMemberAttribute]
	[PropertyClassificationAttribute("14 TQ2", 14)]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ2
	[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ2
	[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ2
	[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ2
	[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ2
	[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
	//QUALIFIED NAME: ORU_R30_TIMING_TQ2
	[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "TQ2")]

	public TQ2[] TQ2 { get; set; }

	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		// Segments are popped in message order, so reading TQ1 first is required. Swapping the
		// calls would hand the TQ1 line to the TQ2 reader.
		this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
		this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		// This branch returns on the TQ1 result alone. When TQ1 is required for the version, only
		// a TQ1 line, matched case-insensitively, can start the group.
		if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); }
		// Evaluated only when TQ1 is optional and the line does not begin with TQ1.
		if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase)) { return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); }
		return false;
	}
	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "TIMING_QTY";

	/// <summary>
	/// Populates the private static map from this class's attributes on first use of the type,
	/// separate from other groups' maps.
	/// </summary>
	static TIMING_QTY_ORU_R30()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_QTY_ORU_R30));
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

		// Writes TQ1 then each TQ2, joined by carriage returns. Segments that render empty are
		// omitted, so an unset group returns an empty string.
		return string.Join("\r", lines.ToArray());
	}

}
