/*
 * Models one message whose header type is EHC/E21, which holds only header, SFT, UAC, IVC and a
 * repeating PSL_ITEM_INFO group. It is read from and written to ER7 text for versions 2.6 to
 * 2.8.1. The static constructor builds the shared required map from the attributes,
 * ConsumeTextSegments fills the properties from the segment stack in order, and GetER7 writes them
 * back in the same order, with Z segments last on both paths.
 */
namespace FenveLix;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using WelriFen.DataTypes;

[DataContract]
public class EHC_E21 : AbstractMessage
{
	/// <summary>
	/// One static map per type, filled by the static constructor and exposed through
	/// MAP_OF_SEGMENT_TO_REQUIRED.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	/// <summary>
	/// The message type is set only if MSH already exists when this constructor body runs.
	/// </summary>
	public EHC_E21 ()
	{
		if (this.MSH != null)
		{
			this.MSH.MessageType = new MSG ()
			{ 
				MessageCode = "EHC", 
				TriggerEvent = "E21"
			};
		}
	}
	[DataMember]
	[PropertyClassification("SFT", 2)]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
	public SFT[] SFT { get; set; }
	[DataMember]
	[PropertyClassification("UAC", 3)]
	[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC" )]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC" )]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC" )]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC" )]
	public UAC[] UAC { get; set; }
	[DataMember]
	[PropertyClassification("IVC", 5)]
	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IVC" )]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IVC" )]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IVC" )]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IVC" )]
	public IVC IVC { get; set; }
	/// <summary>
	/// The group is optional in all four versions here. Its position moves from 6 to 7 in 2.8 and
	/// 2.8.1, as IVC moves from 5 to 6.
	/// </summary>
	[DataMember]
	[PropertyClassification("PSL_ITEM_INFO", 6)]
	[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E21" )]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E21" )]
	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E21" )]
	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E21" )]
	public PSL_ITEM_INFO_EHC_E21[] PSL_ITEM_INFO { get; set; }

	/// <summary>
	/// All four version blocks make the same calls, and they must stay in segment order because
	/// each one reads from the shared stack. An unlisted version parses only Z segments.
	/// </summary>
	internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
	{
		if (HL7Version.v26 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E21>(availableData, options, "PSL_ITEM_INFO");
		}
		if (HL7Version.v27 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E21>(availableData, options, "PSL_ITEM_INFO");
		}
		if (HL7Version.v28 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E21>(availableData, options, "PSL_ITEM_INFO");
		}
		if (HL7Version.v281 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E21>(availableData, options, "PSL_ITEM_INFO");
		}
		// Leftover segments go to the Z-segment handling only when some remain, and the remaining
		// stack is returned.
		if (availableData != null && availableData.Count > 0)
		{
			ConsumeZSegmentsFromText(availableData, options);
		}
		return availableData;
	}

	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get {return SEGMENT_VERSION_REQUIRED_MAP;} }
	/// <summary>
	/// All four versions share the same seven-segment list, and each call returns a fresh array.
	/// </summary>
	public override string[] GetSegmentListForVersion(HL7Version version)
	{
		if (HL7Version.v26 == version)
		{
			return new string[]
			{
				"MSH",
				"SFT",
				"UAC",
				"IVC",
				"PSL",
				"NTE",
				"AUT"
			};
		}
		else if (HL7Version.v27 == version)
		{
			return new string[]
			{
				"MSH",
				"SFT",
				"UAC",
				"IVC",
				"PSL",
				"NTE",
				"AUT"
			};
		}
		else if (HL7Version.v28 == version)
		{
			return new string[]
			{
				"MSH",
				"SFT",
				"UAC",
				"IVC",
				"PSL",
				"NTE",
				"AUT"
			};
		}
		else if (HL7Version.v281 == version)
		{
			return new string[]
			{
				"MSH",
				"SFT",
				"UAC",
				"IVC",
				"PSL",
				"NTE",
				"AUT"
			};
		}
		// An unknown version yields an empty array rather than null.
		return new string[0];
	}
	public override string HL7ENTITY_TYPE_NAME
	{
		get
		{
			return "EHC_E21";
		}
	}
	/// <summary>
	/// Fills the shared required map once, before the type is first used.
	/// </summary>
	static EHC_E21 ()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E21));
	}

	/// <summary>
	/// Writes the segments in the same order as parsing, skipping null or empty members, and then
	/// appends Z segments.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
		List<string> m = new List<string>();
		if (this.MSH != null)
		{
			m.Add(this.MSH.GetER7(options));
		}
		if (this.SFT != null && this.SFT.Length > 0)
		{
			for (int aa = 0; aa < this.SFT.Length; aa++)
			{
				m.Add(this.SFT[aa].GetER7(options));
			}
		}
		if (this.UAC != null && this.UAC.Length > 0)
		{
			for (int ad = 0; ad < this.UAC.Length; ad++)
			{
				m.Add(this.UAC[ad].GetER7(options));
			}
		}
		if (this.IVC != null)
		{
			m.Add(this.IVC.GetER7(options));
		}
		if (PSL_ITEM_INFO != null && PSL_ITEM_INFO.Length > 0)
		{
			for (int ah = 0; ah < PSL_ITEM_INFO.Length; ah++)
			{
				m.Add(PSL_ITEM_INFO[ah].GetER7(options));
			}
		}
		m.AddRange(GetZSegmentsER7(options));
		// Carriage returns separate the parts. With only MSH set, the output is that single
		// segment with no separator.
		return string.Join("\r", m.ToArray());
	}
}
