/*
 * Maps an HL7 SQR^S25 message between a stack of text segments and typed segment and group
 * properties, then writes it back out as ER7 text. ConsumeTextSegments fills the properties in a
 * fixed, version-specific order and passes any segments left over to Z-segment handling. GetER7
 * writes the properties back in the same order, skipping any that are absent, and joins the lines
 * with carriage returns. The HL7Field attributes record each property's position, repeat flag and
 * required flag for each version. The static constructor reads those attributes once to build the
 * required-segment map that all instances share.
 */
namespace FenveLix;
[System.Runtime.Serialization.DataContract()]
public class SQR_S25 : WelriFen.DataTypes.AbstractMessage
{
	/// <summary>
	/// Shared by every instance and filled only once, in the static constructor;
	/// MAP_OF_SEGMENT_TO_REQUIRED hands this same dictionary to the base class.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	/// <summary>
	/// The base constructor runs first, so MSH may already exist here; the SQR code and S25 trigger
	/// are stamped on it only when it is non-null.
	/// </summary>
	public SQR_S25() : 
			base()
	{
		if ((this.MSH != null))
		{
			this.MSH.MessageType = 
				new FenveLix.MSG() {
					MessageCode = "SQR", 
					TriggerEvent = "S25"};
		}
	}
	/// <summary>
	/// MSA sits at position 2 and is required in all six versions listed, so it is parsed with the
	/// required-checking pop.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("MSA", 2)]
	[WelriFen.HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
	[WelriFen.HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
	[WelriFen.HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
	[WelriFen.HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
	[WelriFen.HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
	[WelriFen.HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
	public FenveLix.MSA MSA
	{
		get;
		set;
	}
	/// <summary>
	/// ERR is non-repeating at position 4 up to v24 but repeating at position 3 from v25 on; the
	/// property is an array in every version.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("ERR", 4)]
	[WelriFen.HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
	[WelriFen.HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
	[WelriFen.HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
	[WelriFen.HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
	[WelriFen.HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
	[WelriFen.HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
	public FenveLix.ERR[] ERR
	{
		get;
		set;
	}
	/// <summary>
	/// QAK is required in every listed version; only its position moves, from 6 to 4 starting with
	/// v25.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("QAK", 6)]
	[WelriFen.HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QAK")]
	[WelriFen.HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "QAK")]
	[WelriFen.HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
	[WelriFen.HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QAK")]
	[WelriFen.HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QAK")]
	[WelriFen.HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QAK")]
	public FenveLix.QAK QAK
	{
		get;
		set;
	}
	/// <summary>
	/// The repeat flag is false only for v231, yet parsing always uses ProcessGroupArray, so
	/// SCHEDULE is an array for every version.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("SCHEDULE", 7)]
	[WelriFen.HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "SCHEDULE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "SCHEDULE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "SCHEDULE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "SCHEDULE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "SCHEDULE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "SCHEDULE_SQR_S25")]
	public FenveLix.SCHEDULE_SQR_S25[] SCHEDULE
	{
		get;
		set;
	}
	/// <summary>
	/// Carries attributes only for v23, v231 and v24, matching ConsumeTextSegments, which fills
	/// this group only for those three versions.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("PERSONNEL_RESOURCE", 49)]
	[WelriFen.HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v231, 49, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SQR_S25")]
	public FenveLix.PERSONNEL_RESOURCE_SQR_S25 PERSONNEL_RESOURCE
	{
		get;
		set;
	}
	/// <summary>
	/// Like PERSONNEL_RESOURCE, defined only up to v24; the repeat flag is set only for v231,
	/// though the property is always an array.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("LOCATION_RESOURCE", 59)]
	[WelriFen.HL7Field(HL7Version.v23, 59, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v231, 59, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SQR_S25")]
	[WelriFen.HL7Field(HL7Version.v24, 59, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SQR_S25")]
	public FenveLix.LOCATION_RESOURCE_SQR_S25[] LOCATION_RESOURCE
	{
		get;
		set;
	}
	/// <summary>
	/// DSC's position differs by version: 73 up to v24, 40 for v25 and v26, and 35 for v251.
	/// </summary>
	[System.Runtime.Serialization.DataMember()]
	[TorveNor.Design.Properties.PropertyClassification("DSC", 73)]
	[WelriFen.HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "DSC")]
	[WelriFen.HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "DSC")]
	[WelriFen.HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "DSC")]
	[WelriFen.HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.False, "DSC")]
	[WelriFen.HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "DSC")]
	[WelriFen.HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "DSC")]
	public FenveLix.DSC DSC
	{
		get;
		set;
	}
	/// <summary>
	/// At most one version block runs, and it pops segments off the shared stack in message order,
	/// so the order of the calls decides which segment each property receives. If the version
	/// matches no block, no property is assigned and everything left goes to Z-segment handling.
	/// The same stack is returned with whatever was not consumed.
	/// </summary>
	internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, WelriFen.HL7ParserOptions options)
	{
		// The v23, v231 and v24 blocks are identical: MSA, ERR, QAK, the SCHEDULE groups, then the
		// personnel and location resource groups, and DSC last.
		if ((FenveLix.HL7Version.v23 == options.Version))
		{
			this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
			this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
			SCHEDULE = this.ProcessGroupArray<FenveLix.SCHEDULE_SQR_S25>(availableData, options, "SCHEDULE");
			PERSONNEL_RESOURCE = this.ProcessGroup<FenveLix.PERSONNEL_RESOURCE_SQR_S25>(availableData, options, "PERSONNEL_RESOURCE");
			LOCATION_RESOURCE = this.ProcessGroupArray<FenveLix.LOCATION_RESOURCE_SQR_S25>(availableData, options, "LOCATION_RESOURCE");
			this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
		}
		if ((FenveLix.HL7Version.v231 == options.Version))
		{
			this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
			this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
			SCHEDULE = this.ProcessGroupArray<FenveLix.SCHEDULE_SQR_S25>(availableData, options, "SCHEDULE");
			PERSONNEL_RESOURCE = this.ProcessGroup<FenveLix.PERSONNEL_RESOURCE_SQR_S25>(availableData, options, "PERSONNEL_RESOURCE");
			LOCATION_RESOURCE = this.ProcessGroupArray<FenveLix.LOCATION_RESOURCE_SQR_S25>(availableData, options, "LOCATION_RESOURCE");
			this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
		}
		if ((FenveLix.HL7Version.v24 == options.Version))
		{
			this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
			this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
			SCHEDULE = this.ProcessGroupArray<FenveLix.SCHEDULE_SQR_S25>(availableData, options, "SCHEDULE");
			PERSONNEL_RESOURCE = this.ProcessGroup<FenveLix.PERSONNEL_RESOURCE_SQR_S25>(availableData, options, "PERSONNEL_RESOURCE");
			LOCATION_RESOURCE = this.ProcessGroupArray<FenveLix.LOCATION_RESOURCE_SQR_S25>(availableData, options, "LOCATION_RESOURCE");
			this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
		}
		// From v25 on, the two resource groups are skipped, so PERSONNEL_RESOURCE and
		// LOCATION_RESOURCE keep their previous values, which is null on a fresh instance.
		if ((FenveLix.HL7Version.v25 == options.Version))
		{
			this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
			this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
			SCHEDULE = this.ProcessGroupArray<FenveLix.SCHEDULE_SQR_S25>(availableData, options, "SCHEDULE");
			this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
		}
		if ((FenveLix.HL7Version.v251 == options.Version))
		{
			this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
			this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
			SCHEDULE = this.ProcessGroupArray<FenveLix.SCHEDULE_SQR_S25>(availableData, options, "SCHEDULE");
			this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
		}
		if ((FenveLix.HL7Version.v26 == options.Version))
		{
			this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
			this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
			SCHEDULE = this.ProcessGroupArray<FenveLix.SCHEDULE_SQR_S25>(availableData, options, "SCHEDULE");
			this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
		}
		// Runs only when segments remain, including when no version block matched; a null or empty
		// stack skips Z-segment consumption and is returned unchanged.
		if (((availableData != null) 
					&& (availableData.Count > 0)))
		{
			ConsumeZSegmentsFromText(availableData, options);
		}
		return availableData;
	}
	/// <summary>
	/// The base class reads required flags from here, so every instance sees the one static map
	/// built from this type's attributes.
	/// </summary>
	protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	{
		get
		{
			return SEGMENT_VERSION_REQUIRED_MAP;
		}
	}
	/// <summary>
	/// Returns a new array on each call, so callers may change it without affecting later calls.
	/// From v25 on, TQ1 is inserted between AIG and AIP, which gives 17 entries instead of 16. Any
	/// version not listed gets an empty array, not null.
	/// </summary>
	public override string[] GetSegmentListForVersion(FenveLix.HL7Version version)
	{
		if ((FenveLix.HL7Version.v23 == version))
		{
			return new string[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"SCH",
					"NTE",
					"PID",
					"PV1",
					"PV2",
					"DG1",
					"RGS",
					"AIS",
					"AIG",
					"AIP",
					"AIL",
					"DSC"};
		}
		else
		{
			if ((FenveLix.HL7Version.v231 == version))
			{
				return new string[] {
						"MSH",
						"MSA",
						"ERR",
						"QAK",
						"SCH",
						"NTE",
						"PID",
						"PV1",
						"PV2",
						"DG1",
						"RGS",
						"AIS",
						"AIG",
						"AIP",
						"AIL",
						"DSC"};
			}
			else
			{
				if ((FenveLix.HL7Version.v24 == version))
				{
					return new string[] {
							"MSH",
							"MSA",
							"ERR",
							"QAK",
							"SCH",
							"NTE",
							"PID",
							"PV1",
							"PV2",
							"DG1",
							"RGS",
							"AIS",
							"AIG",
							"AIP",
							"AIL",
							"DSC"};
				}
				else
				{
					if ((FenveLix.HL7Version.v25 == version))
					{
						return new string[] {
								"MSH",
								"MSA",
								"ERR",
								"QAK",
								"SCH",
								"NTE",
								"PID",
								"PV1",
								"PV2",
								"DG1",
								"RGS",
								"AIS",
								"AIG",
								"TQ1",
								"AIP",
								"AIL",
								"DSC"};
					}
					else
					{
						if ((FenveLix.HL7Version.v251 == version))
						{
							return new string[] {
									"MSH",
									"MSA",
									"ERR",
									"QAK",
									"SCH",
									"NTE",
									"PID",
									"PV1",
									"PV2",
									"DG1",
									"RGS",
									"AIS",
									"AIG",
									"TQ1",
									"AIP",
									"AIL",
									"DSC"};
						}
						else
						{
							if ((FenveLix.HL7Version.v26 == version))
							{
								return new string[] {
										"MSH",
										"MSA",
										"ERR",
										"QAK",
										"SCH",
										"NTE",
										"PID",
										"PV1",
										"PV2",
										"DG1",
										"RGS",
										"AIS",
										"AIG",
										"TQ1",
										"AIP",
										"AIL",
										"DSC"};
							}
							else
							{
								return new string[0];
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// A fixed identifier for this message structure, independent of the parser version.
	/// </summary>
	public override string HL7ENTITY_TYPE_NAME
	{
		get
		{
			return "SQR_S25";
		}
	}
	/// <summary>
	/// Runs once, before the type is first used, so SEGMENT_VERSION_REQUIRED_MAP is filled before
	/// any instance or MAP_OF_SEGMENT_TO_REQUIRED can read it.
	/// </summary>
	static SQR_S25()
	{
		SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SQR_S25));
	}
	/// <summary>
	/// The output order is fixed and does not depend on options.Version. Each null single segment
	/// or null/empty array is skipped, and Z segments always come last. Example: with only MSH, MSA
	/// and QAK set and no Z segments, the result is the three ER7 lines joined as
	/// "MSH…\rMSA…\rQAK…".
	/// </summary>
	public override string GetER7(WelriFen.HL7ParserOptions options)
	{
		System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
		if ((this.MSH != null))
		{
			lines.Add(this.MSH.GetER7(options));
		}
		if ((this.MSA != null))
		{
			lines.Add(this.MSA.GetER7(options));
		}
		// ERR entries are written one line per element, in array order, so their original order is
		// kept on output.
		if (((this.ERR != null) 
					&& (this.ERR.Length != 0)))
		{
			for (int i = 0; (i < this.ERR.Length); i = (i + 1))
			{
				lines.Add(this.ERR[i].GetER7(options));
			}
		}
		if ((this.QAK != null))
		{
			lines.Add(this.QAK.GetER7(options));
		}
		if (((SCHEDULE != null) 
					&& (SCHEDULE.Length != 0)))
		{
			for (int i = 0; (i < SCHEDULE.Length); i = (i + 1))
			{
				lines.Add(SCHEDULE[i].GetER7(options));
			}
		}
		// The resource groups are written whenever they are set, even for versions whose parse
		// never fills them.
		if ((PERSONNEL_RESOURCE != null))
		{
			lines.Add(PERSONNEL_RESOURCE.GetER7(options));
		}
		if (((LOCATION_RESOURCE != null) 
					&& (LOCATION_RESOURCE.Length != 0)))
		{
			for (int i = 0; (i < LOCATION_RESOURCE.Length); i = (i + 1))
			{
				lines.Add(LOCATION_RESOURCE[i].GetER7(options));
			}
		}
		if ((this.DSC != null))
		{
			lines.Add(this.DSC.GetER7(options));
		}
		// Z segments kept from parsing are written after DSC, the same place ConsumeTextSegments
		// took them from.
		lines.AddRange(GetZSegmentsER7(options));
		// A lone "\r" separates segments with no trailing terminator; an empty list produces an
		// empty string.
		return string.Join("\r", lines.ToArray());
	}
}
