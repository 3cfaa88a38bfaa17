/*
 * Models one message whose header type is EHC/E20, with segments and repeating groups that are
 * read from and written back to HL7 ER7 text for versions 2.6, 2.7, 2.8 and 2.8.1. The HL7Field
 * attributes give each property's position, repeat and required flags per version. A static
 * constructor turns these attributes into a shared required-segment map. ConsumeTextSegments fills
 * the properties from a stack of segment strings. GetER7 writes the properties back out in that
 * same order. Z segments go after the standard ones on both paths.
 */
namespace FenveLix;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using WelriFen.DataTypes;

/// <summary>
/// The DataMember properties carry the serialized state; parsing, ER7 output and the data contract
/// all work through these same properties.
/// </summary>
[DataContract]
public class EHC_E20 : AbstractMessage
{
	/// <summary>
	/// This map is static, so one copy serves every instance of this type. The static constructor
	/// fills it once, and MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	/// <summary>
	/// Sets the header's message type only when MSH is already non-null at this point. If it is
	/// null, no type is assigned and MSH stays null.
	/// </summary>
	public EHC_E20 ()
	{
		if (this.MSH != null)
		{
			this.MSH.MessageType = new MSG ()
			{ 
				MessageCode = "EHC", 
				TriggerEvent = "E20"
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
	/// <summary>
	/// From IVC on, every position in 2.8 and 2.8.1 is one higher than in 2.6 and 2.7, for example
	/// IVC at 5 becomes 6. SFT and UAC keep positions 2 and 3 in all four versions.
	/// </summary>
	[DataMember]
	[PropertyClassification("IVC", 5)]
	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IVC" )]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IVC" )]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IVC" )]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IVC" )]
	public IVC IVC { get; set; }
	[DataMember]
	[PropertyClassification("CTD", 6)]
	[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.True, "CTD" )]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "CTD" )]
	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.True, "CTD" )]
	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.True, "CTD" )]
	public CTD[] CTD { get; set; }
	[DataMember]
	[PropertyClassification("LOC", 7)]
	[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "LOC" )]
	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "LOC" )]
	[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "LOC" )]
	[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "LOC" )]
	public LOC[] LOC { get; set; }
	[DataMember]
	[PropertyClassification("ROL", 8)]
	[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL" )]
	[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL" )]
	[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ROL" )]
	[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ROL" )]
	public ROL[] ROL { get; set; }
	[DataMember]
	[PropertyClassification("PAT_INFO", 9)]
	[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PAT_INFO_EHC_E20" )]
	[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PAT_INFO_EHC_E20" )]
	[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PAT_INFO_EHC_E20" )]
	[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PAT_INFO_EHC_E20" )]
	public PAT_INFO_EHC_E20[] PAT_INFO { get; set; }
	/// <summary>
	/// The group is marked required in 2.6, 2.8 and 2.8.1 but not in 2.7, so a 2.7 message without
	/// it is not treated as missing a required group.
	/// </summary>
	[DataMember]
	[PropertyClassification("PSL_ITEM_INFO", 24)]
	[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_EHC_E20" )]
	[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "PSL_ITEM_INFO_EHC_E20" )]
	[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_EHC_E20" )]
	[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True, "PSL_ITEM_INFO_EHC_E20" )]
	public PSL_ITEM_INFO_EHC_E20[] PSL_ITEM_INFO { get; set; }
	/// <summary>
	/// OBX exists only for 2.8 and 2.8.1. Position 23 falls before PSL_ITEM_INFO at 25, and parsing
	/// and ER7 output handle OBX before that group.
	/// </summary>
	[DataMember]
	[PropertyClassification("OBX", 23)]
	[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "OBX" )]
	[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "OBX" )]
	public OBX[] OBX { get; set; }

	/// <summary>
	/// Each call takes its segments from the same availableData stack, so the calls must stay in
	/// message order; moving one would make it read segments meant for another property. Exactly
	/// one version block can match. An unlisted version parses nothing but the Z segments, and
	/// whatever remains on the stack is returned to the caller.
	/// </summary>
	internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
	{
		if (HL7Version.v26 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
			this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			// The repeating groups come after the single segments, because each group reads its
			// own segments from the shared stack, which must already be past ROL.
			PAT_INFO = this.ProcessGroupArray<PAT_INFO_EHC_E20>(availableData, options, "PAT_INFO");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E20>(availableData, options, "PSL_ITEM_INFO");
		}
		if (HL7Version.v27 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
			this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			PAT_INFO = this.ProcessGroupArray<PAT_INFO_EHC_E20>(availableData, options, "PAT_INFO");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E20>(availableData, options, "PSL_ITEM_INFO");
		}
		if (HL7Version.v28 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
			this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			PAT_INFO = this.ProcessGroupArray<PAT_INFO_EHC_E20>(availableData, options, "PAT_INFO");
			// OBX is read only in the 2.8 and 2.8.1 blocks, between PAT_INFO and PSL_ITEM_INFO.
			// For 2.6 and 2.7 the OBX property is never assigned here.
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E20>(availableData, options, "PSL_ITEM_INFO");
		}
		if (HL7Version.v281 == options.Version)
		{
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
			this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
			this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
			this.LOC = this.PopSegmentParseAndCheckRequiredArray<LOC>(availableData, options, "LOC");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			PAT_INFO = this.ProcessGroupArray<PAT_INFO_EHC_E20>(availableData, options, "PAT_INFO");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			PSL_ITEM_INFO = this.ProcessGroupArray<PSL_ITEM_INFO_EHC_E20>(availableData, options, "PSL_ITEM_INFO");
		}
		// Only segments that no standard property took are handed to the Z-segment handling, and
		// the null and empty checks skip that call when nothing is left.
		if (availableData != null && availableData.Count > 0)
		{
			ConsumeZSegmentsFromText(availableData, options);
		}
		return availableData;
	}

	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get {return SEGMENT_VERSION_REQUIRED_MAP;} }
	/// <summary>
	/// Returns a new array on each call. The 2.6 and 2.7 lists are the same, and 2.8 and 2.8.1 add
	/// PRT at the end.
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
				"CTD",
				"LOC",
				"ROL",
				"PID",
				"ACC",
				"IN1",
				"IN2",
				"DG1",
				"NTE",
				"OBX",
				"PSL",
				"ADJ"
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
				"CTD",
				"LOC",
				"ROL",
				"PID",
				"ACC",
				"IN1",
				"IN2",
				"DG1",
				"NTE",
				"OBX",
				"PSL",
				"ADJ"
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
				"CTD",
				"LOC",
				"ROL",
				"PID",
				"ACC",
				"IN1",
				"IN2",
				"DG1",
				"NTE",
				"OBX",
				"PSL",
				"ADJ",
				"PRT"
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
				"CTD",
				"LOC",
				"ROL",
				"PID",
				"ACC",
				"IN1",
				"IN2",
				"DG1",
				"NTE",
				"OBX",
				"PSL",
				"ADJ",
				"PRT"
			};
		}
		// Any version not listed above gets an empty list, not null.
		return new string[0];
	}
	public override string HL7ENTITY_TYPE_NAME
	{
		get
		{
			return "EHC_E20";
		}
	}
	/// <summary>
	/// Runs once before the type is first used. It fills the shared map from this type's
	/// attributes, so the map is ready before any parsing that checks required segments.
	/// </summary>
	static EHC_E20 ()
	{
		AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E20));
	}

	/// <summary>
	/// Builds one ER7 string per non-null segment or group, in parse order, and adds the Z segments
	/// last. A null single segment or a null or empty array adds nothing, so optional parts that
	/// are absent leave no blank lines.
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
		if (this.CTD != null && this.CTD.Length > 0)
		{
			for (int ah = 0; ah < this.CTD.Length; ah++)
			{
				m.Add(this.CTD[ah].GetER7(options));
			}
		}
		if (this.LOC != null && this.LOC.Length > 0)
		{
			for (int ak = 0; ak < this.LOC.Length; ak++)
			{
				m.Add(this.LOC[ak].GetER7(options));
			}
		}
		if (this.ROL != null && this.ROL.Length > 0)
		{
			for (int an = 0; an < this.ROL.Length; an++)
			{
				m.Add(this.ROL[an].GetER7(options));
			}
		}
		if (PAT_INFO != null && PAT_INFO.Length > 0)
		{
			for (int aq = 0; aq < PAT_INFO.Length; aq++)
			{
				m.Add(PAT_INFO[aq].GetER7(options));
			}
		}
		// OBX is written whenever it is set, whatever the version in options, so an OBX assigned
		// by hand on a 2.6 object still appears in the output.
		if (this.OBX != null && this.OBX.Length > 0)
		{
			for (int aw = 0; aw < this.OBX.Length; aw++)
			{
				m.Add(this.OBX[aw].GetER7(options));
			}
		}
		if (PSL_ITEM_INFO != null && PSL_ITEM_INFO.Length > 0)
		{
			for (int at = 0; at < PSL_ITEM_INFO.Length; at++)
			{
				m.Add(PSL_ITEM_INFO[at].GetER7(options));
			}
		}
		// Z segments follow the standard segments.
		m.AddRange(GetZSegmentsER7(options));
		// Joins the parts with carriage returns. For example, MSH, IVC and one PSL_ITEM_INFO give
		// "msh\rivc\rpsl", with no trailing separator.
		return string.Join("\r", m.ToArray());
	}
}
