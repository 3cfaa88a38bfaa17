/*
 * Models an ADT A02 message. The constructor writes the message type into MSH. The properties hold
 * one value per segment kind, and their attributes give each segment's position, repeat flag and
 * required flag per version. A static constructor builds one required-segment map for the type,
 * which MAP_OF_SEGMENT_TO_REQUIRED hands to the base class. ConsumeTextSegments pops named
 * segments off a shared stack in a version-specific order and passes what is left to Z-segment
 * handling. GetER7 goes the other way, joining each set segment's text with carriage returns in
 * one fixed order, and GetSegmentListForVersion reports which segment names apply to each version.
 */
namespace FenveLix
{
	using WelriFen;
	using System.Runtime.Serialization;
	using System;
	using WelriFen.DataTypes;
	using System.Collections.Generic;
	using TorveNor.Design.Properties;
	
	
	/// <summary>
	/// DataRepresentation of ADT_A02 class
	/// </summary>
	[DataContractAttribute()]
	public class ADT_A02 : AbstractMessage
	{
		
		/// <summary>
		/// Shared by every instance of ADT_A02. It is created and filled once in the static
		/// constructor and afterwards only handed out through MAP_OF_SEGMENT_TO_REQUIRED, with
		/// string keys and bool values as SetupStaticPropertyMap records them.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Stamps the message code ADT and the trigger event A02 into the header, so a new message
		/// names its own type without the caller setting it.
		/// </summary>
		public ADT_A02()
		{
			// The type is set only when MSH is already non-null at this point. If it is null, no
			// header is created here and no message type is recorded.
			if (MSH != null)
			{
				// A new MSG object replaces any MessageType already on MSH, so an earlier value is
				// dropped.
				MSH.MessageType = new MSG() { MessageCode="ADT", TriggerEvent="A02" };
			}
		}
		
		/// <summary>
		/// Values: EVN
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("EVN",2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False ,HL7Required.True ,"EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False ,HL7Required.True ,"EVN")]
		public EVN EVN
		{
			// EVN is required and non-repeating in all nine listed versions. Its position is 2 up
			// to v24, 3 in v25 and v251 and 4 from v26 on, which puts it after SFT at 2 and, from
			// v26, UAC at 3.
			get;
			set;
		}
		/// <summary>
		/// Values: PID
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PID",3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False ,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False ,HL7Required.True ,"PID")]
		public PID PID
		{
			// PID is required and non-repeating in every listed version, and its position is
			// always one higher than EVN's, matching its reading order straight after EVN.
			get;
			set;
		}
		/// <summary>
		/// Values: PD1
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PD1",5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False ,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False ,HL7Required.False ,"PD1")]
		public PD1 PD1
		{
			// PD1 is optional and single. Its position is 5 through v251 and 6 from v26 on, and it
			// is read between PID and PV1 in every version.
			get;
			set;
		}
		/// <summary>
		/// Values: PV1
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PV1",7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False ,HL7Required.True ,"PV1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False ,HL7Required.True ,"PV1")]
		public PV1 PV1
		{
			// PV1 is required in every listed version. It is read right after PD1 in all of them,
			// even though its position numbers differ from version to version.
			get;
			set;
		}
		/// <summary>
		/// Values: PV2
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PV2",9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False ,HL7Required.False ,"PV2")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False ,HL7Required.False ,"PV2")]
		public PV2 PV2
		{
			// PV2 is optional and single, and it is read straight after PV1 in every version
			// block.
			get;
			set;
		}
		/// <summary>
		/// Values: DB1
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("DB1",13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True ,HL7Required.False ,"DB1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True ,HL7Required.False ,"DB1")]
		public DB1[] DB1
		{
			// DB1 is marked repeating in every version. That is why it is an array and why
			// ConsumeTextSegments reads it with the Array helper rather than the single one.
			get;
			set;
		}
		/// <summary>
		/// Values: OBX
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("OBX",18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True ,HL7Required.False ,"OBX")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True ,HL7Required.False ,"OBX")]
		public OBX[] OBX
		{
			// OBX is a repeating, optional array and is read right after DB1, so any OBX lines
			// must follow the DB1 lines in the text.
			get;
			set;
		}
		/// <summary>
		/// Values: ROL
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("ROL",9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True ,HL7Required.False ,"ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True ,HL7Required.False ,"ROL")]
		public ROL[] ROL
		{
			// ROL has no v23 or v231 attribute and is read only from v24 on. Each of those
			// versions lists two positions for it, yet it is read and written as one array
			// straight after OBX.
			get;
			set;
		}
		/// <summary>
		/// Values: PDA
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("PDA",32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False ,HL7Required.False ,"PDA")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False ,HL7Required.False ,"PDA")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False ,HL7Required.False ,"PDA")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False ,HL7Required.False ,"PDA")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False ,HL7Required.False ,"PDA")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False ,HL7Required.False ,"PDA")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False ,HL7Required.False ,"PDA")]
		public PDA PDA
		{
			// PDA is single and optional and exists from v24 on. It is read after ROL in every
			// version that has it.
			get;
			set;
		}
		/// <summary>
		/// Values: SFT
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("SFT",2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True ,HL7Required.False ,"SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True ,HL7Required.False ,"SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True ,HL7Required.False ,"SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True ,HL7Required.False ,"SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True ,HL7Required.False ,"SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True ,HL7Required.False ,"SFT")]
		public SFT[] SFT
		{
			// SFT is a repeating array with attributes only from v25 on, always at position 2, the
			// lowest of any segment here.
			get;
			set;
		}
		/// <summary>
		/// Values: UAC
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("UAC",3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False ,HL7Required.False ,"UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False ,HL7Required.False ,"UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False ,HL7Required.False ,"UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False ,HL7Required.False ,"UAC")]
		public UAC UAC
		{
			// UAC is single and optional, with attributes only from v26 on at position 3, between
			// SFT and EVN.
			get;
			set;
		}
		/// <summary>
		/// Values: ARV
		/// </summary>
		[DataMemberAttribute()]
		[PropertyClassificationAttribute("ARV",7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True ,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True ,HL7Required.False ,"ARV")]
		public ARV[] ARV
		{
			// ARV has two HL7Field positions for each version from v26 on. Here it is read and
			// written as a single array after PDA.
			get;
			set;
		}
		
		
		/// <summary>
		/// Reads this message's segments off the shared stack in the fixed order listed for the
		/// version in options. Every call takes the same stack, so each one only sees what the
		/// calls before it left behind. Reordering these lines changes which text lines get matched
		/// to which segment. This reading order does not always follow the position numbers in the
		/// HL7Field attributes. Keep the order of these calls in step with GetER7 rather than with
		/// those numbers.
		/// </summary>
		internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The nine blocks are separate ifs, but each compares options.Version for equality, so
			// at most one of them runs. A version outside these nine reads no named segments and
			// leaves the whole stack for the Z-segment step below.
			if (HL7Version.v23 == options.Version)
			{
				// Each assignment overwrites the property with the helper's result, so parsing
				// into an instance that already holds segments replaces them rather than merging
				// with them.
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				// The Array helper is used for exactly the segments whose attributes say Repeat is
				// true, and the plain helper for the rest. Changing a segment's repeat flag means
				// switching the helper in every block that reads it.
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// v231 reads the same seven segments in the same order as v23.
			if (HL7Version.v231 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// v24 keeps the v23 sequence and appends ROL and then PDA at the end.
			if (HL7Version.v24 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				// ROL is taken before PDA, so repeating ROL lines must all come before the PDA
				// line in the text.
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// SFT is read only from v25 on, and first, as it has the lowest attribute position.
			if (HL7Version.v25 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v251 repeats the v25 sequence line for line.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// UAC and ARV are read only from v26 on, UAC right after SFT and ARV after PDA.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read with the single helper straight after the SFT array and before EVN.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				// ARV is read last among the named segments, after PDA, so it gets only what
				// remains at that point.
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// v27, v28 and v281 repeat the v26 sequence line for line, so the four blocks must be
			// edited together to stay identical.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Only a non-null, non-empty stack is handed to Z-segment parsing. A null stack skips
			// that step and null is returned.
			if ((availableData != null) 
						&& (availableData.Count > 0))
			{
				// Runs after every named read, so Z segments come only from what the version block
				// left on the stack.
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack object that was passed in, now holding whatever the reads
			// above did not take.
			return availableData;
		}
		
		/// <summary>
		/// Gives the base class the static map built in the static constructor. Every instance
		/// returns the same dictionary object, so a change made through it is seen by all
		/// instances.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Lists the segment names this message uses for a version, with MSH first. The lists only
		/// grow: v24 adds ROL and PDA, v25 and v251 add SFT, and v26 to v281 add UAC and ARV. A new
		/// array is built on every call, so a caller may change it without affecting later calls.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Checks run in order and return on the first match. Each list holds MSH plus the
			// segments ConsumeTextSegments reads for that version, but SFT and UAC are listed
			// after PDA here, whereas ConsumeTextSegments reads them before EVN.
			if (HL7Version.v23 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX"};
			}
			// v231 gets the same eight names as v23.
			if (HL7Version.v231 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX"};
			}
			// v24 lists ten names, the v23 eight followed by ROL and PDA.
			if (HL7Version.v24 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA"};
			}
			// v25 lists eleven names, adding SFT after PDA.
			if (HL7Version.v25 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA",
						"SFT"};
			}
			// v251 gets the same eleven names as v25.
			if (HL7Version.v251 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA",
						"SFT"};
			}
			// v26 lists thirteen names, adding UAC and ARV after SFT.
			if (HL7Version.v26 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA",
						"SFT",
						"UAC",
						"ARV"};
			}
			// v27, v28 and v281 return the same thirteen names as v26.
			if (HL7Version.v27 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA",
						"SFT",
						"UAC",
						"ARV"};
			}
			if (HL7Version.v28 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA",
						"SFT",
						"UAC",
						"ARV"};
			}
			if (HL7Version.v281 == version)
			{
				return new string[] {
						"MSH",
						"EVN",
						"PID",
						"PD1",
						"PV1",
						"PV2",
						"DB1",
						"OBX",
						"ROL",
						"PDA",
						"SFT",
						"UAC",
						"ARV"};
			}
			// An unrecognised version gets an empty array rather than null, so callers can loop
			// over the result without a null check.
			return new string[] { };
		}
		
		/// <summary>
		/// Matches the class name, and joins with an underscore the code ADT and the trigger A02
		/// that the constructor writes into MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ADT_A02";
			}
		}
		
		/// <summary>
		/// The runtime runs this once, before the first use of ADT_A02, so the map is built a
		/// single time and then shared by all instances.
		/// </summary>
		static ADT_A02()
		{
			// The dictionary must exist before SetupStaticPropertyMap is called, because the
			// helper receives this instance to fill.
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
			// Passing typeof(ADT_A02) ties the map's contents to this class's own properties and
			// attributes.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A02));
		}
		
		/// <summary>
		/// Writes the message back out as text. Segments go out in one fixed order whatever the
		/// version: MSH, SFT, UAC, EVN, PID, PD1, PV1, PV2, DB1, OBX, ROL, PDA, ARV, then any Z
		/// segments. Unset segments are skipped rather than written as empty lines. For example, a
		/// message holding only MSH, EVN and PID produces the three segment strings joined as
		/// "MSH...\rEVN...\rPID...".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Holds one string per written segment. Joining them only at the end means no
			// separator appears before the first segment or after the last.
			List<string> parts = new List<string>();
			// MSH goes first when it is set. A null MSH is left out, and writing carries on with
			// the remaining segments.
			if (this.MSH != null)
			{
				parts.Add(this.MSH.GetER7(options));
			}
			// SFT is written right after MSH, which matches the reading order in
			// ConsumeTextSegments and its attribute position of 2.
			if ((this.SFT != null) 
						&& (this.SFT.Length > 0))
			{
				// Each element becomes its own part, in array order, so an SFT array of two yields
				// two SFT lines.
				for (int i = 0; (i < this.SFT.Length); i = (i + 1))
				{
					parts.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC, like the other single segments below, is written once when non-null and
			// otherwise left out.
			if (this.UAC != null)
			{
				parts.Add(this.UAC.GetER7(options));
			}
			// EVN is left out when null even though its attributes mark it required, so this
			// method writes whatever is set.
			if (this.EVN != null)
			{
				parts.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				parts.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				parts.Add(this.PD1.GetER7(options));
			}
			if (this.PV1 != null)
			{
				parts.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				parts.Add(this.PV2.GetER7(options));
			}
			// Repeating segments are written element by element, in the order the array holds
			// them.
			if ((this.DB1 != null) 
						&& (this.DB1.Length > 0))
			{
				for (int i = 0; (i < this.DB1.Length); i = (i + 1))
				{
					parts.Add(this.DB1[i].GetER7(options));
				}
			}
			// For example, with MSH, EVN, PID and PV1 set and an OBX array of three, parts ends up
			// holding seven strings, and the result contains six carriage returns.
			if ((this.OBX != null) 
						&& (this.OBX.Length > 0))
			{
				for (int i = 0; (i < this.OBX.Length); i = (i + 1))
				{
					parts.Add(this.OBX[i].GetER7(options));
				}
			}
			if ((this.ROL != null) 
						&& (this.ROL.Length > 0))
			{
				// ROL is written as one block after OBX, in the same spot where
				// ConsumeTextSegments reads it.
				for (int i = 0; (i < this.ROL.Length); i = (i + 1))
				{
					parts.Add(this.ROL[i].GetER7(options));
				}
			}
			// PDA follows ROL here, matching the reading order from v24 on.
			if (this.PDA != null)
			{
				parts.Add(this.PDA.GetER7(options));
			}
			// ARV is written as one block after PDA, although its attributes give it two positions
			// per version.
			if ((this.ARV != null) 
						&& (this.ARV.Length > 0))
			{
				for (int i = 0; (i < this.ARV.Length); i = (i + 1))
				{
					parts.Add(this.ARV[i].GetER7(options));
				}
			}
			// Z segments come after every named segment. This mirrors ConsumeTextSegments, which
			// takes them from whatever is left at the end.
			parts.AddRange(this.GetZSegmentsER7(options));
			// Segments are separated by a single carriage return, with none at the end. If parts
			// is empty, string.Join returns an empty string.
			return string.Join("\r", parts.ToArray());
		}
	}
}
