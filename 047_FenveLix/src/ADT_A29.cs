/*
 * Models one HL7 message type as typed segment properties, with per-version attribute metadata,
 * text parsing and ER7 output. Parsing runs through ConsumeTextSegments, which picks a fixed
 * sequence of segment reads by the parser options' version, fills the properties, and hands any
 * leftover text to Z-segment handling. GetER7 walks the same properties in a fixed order and joins
 * their text. One static dictionary is built from this type's attributes by the static constructor
 * before any instance exists, and every instance reports it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix {
	/// <summary>
	/// Segment properties are null until parsing or a caller sets them. GetER7 skips null
	/// properties, so any subset can be written.
	/// </summary>
	[DataContract]
	public class ADT_A29 : AbstractMessage
	{
		/// <summary>
		/// Built once by the static constructor and shared by all instances. The getter returns
		/// this same dictionary object, so any change made through it is seen by every ADT_A29.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The base constructor runs before this body, so MSH is non-null here only if the base or
		/// an initializer created it. When it is null, no message type is set and the constructor
		/// does nothing else.
		/// </summary>
		public ADT_A29()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A29" };
			}
		}
		/// <summary>
		/// Attribute positions differ by version: EVN sits at 2 for v23 through v24, at 3 for v25
		/// and v251, and at 4 from v26 on. The PropertyClassification number on each property
		/// equals the position given for its earliest listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }
		/// <summary>
		/// EVN, PID and PV1 are the properties marked required in every version they list; the
		/// others are marked optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		[DataMember]
		[PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }
		/// <summary>
		/// PV1's v24 position of 12 breaks the pattern of the versions either side of it, where it
		/// is 7 and then 9.
		/// </summary>
		[DataMember]
		[PropertyClassification("PV1", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		[DataMember]
		[PropertyClassification("PV2", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
		/// <summary>
		/// An array property with HL7Repeat.True. In parsing it is filled through the array form of
		/// the helper, and in GetER7 each element is written as its own segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("DB1", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }
		[DataMember]
		[PropertyClassification("OBX", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }
		/// <summary>
		/// ROL carries two HL7Field attributes per version, one for each listed position (for
		/// example 9 and 18 in v24). It lists no attributes for v23 or v231, and
		/// ConsumeTextSegments does not read it for those versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }
		/// <summary>
		/// PDA is listed from v24 on. For v24 and later it is read in ConsumeTextSegments right
		/// after ROL.
		/// </summary>
		[DataMember]
		[PropertyClassification("PDA", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		public PDA PDA { get; set; }
		/// <summary>
		/// SFT is listed from v25 on. In those versions it is the first segment read, ahead of EVN,
		/// and GetER7 also writes it right after MSH.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// UAC is listed only from v26 on. In parsing and output it comes between SFT and EVN.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Like ROL, ARV has two positions per version (7 and 11). It is the last segment read for
		/// v26 and later.
		/// </summary>
		[DataMember]
		[PropertyClassification("ARV", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }
		/// <summary>
		/// Each version block hands the same stack to the helpers in a fixed order, so each block's
		/// sequence must follow the segment order expected in the input. MSH is not read here. Each
		/// test checks equality with one version; if options.Version matches none of them, no
		/// property is assigned and only the Z-segment step below runs. The same stack object is
		/// returned to the caller.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v23 and v231 read the same seven segments: EVN, PID, PD1, PV1, PV2, then the DB1 and
			// OBX arrays.
			if (HL7Version.v23 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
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
			// v24 reads the seven segments of v23, then ROL and PDA, for nine reads.
			if (HL7Version.v24 == options.Version)
			{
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
			// v25 and v251 start with SFT, then read the nine segments of v24, for ten reads.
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
			// From v26 the sequence is SFT, UAC, the nine v24 segments, then ARV, for twelve
			// reads. The v27, v28 and v281 blocks below repeat it exactly.
			if (HL7Version.v26 == options.Version)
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
			// Runs only when segments remain after the version block, so a null stack or one fully
			// used by the typed reads skips Z-segment handling.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}
		/// <summary>
		/// Returns the dictionary built once by the static constructor, not a copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		/// <summary>
		/// Lists the segment names a version allows, starting with MSH. Each later
		/// version adds segments at the end.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Counts by version: v23 and v231 list 8 names, v24 lists 10, v25 and v251 list 11,
			// and v26 through v281 list 13. Each call allocates a new array, so a caller may
			// change the result without touching later calls.
			if (HL7Version.v23 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX" };
			}
			else if (HL7Version.v231 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX" };
			}
			else if (HL7Version.v24 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA" };
			}
			else if (HL7Version.v25 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT" };
			}
			else if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT" };
			}
			else if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			}
			else if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			}
			else if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			}
			// A version matched by none of the branches above gets an empty array, not null.
			return new string[0];
		}
		/// <summary>
		/// A fixed string, the same for every instance and every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ADT_A29";
			}
		}
		/// <summary>
		/// Runs once, before the first instance is created or a static member is used. It fills the
		/// shared map from this type's attributes, so the map reflects the HL7Field declarations
		/// above.
		/// </summary>
		static ADT_A29()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(ADT_A29) tells the shared setup which type's attributes to read into
			// the map.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A29));
		}
		/// <summary>
		/// Output order is fixed and does not depend on options.Version. Any property that is set
		/// is written, even one that the parser never reads for that version. For example, ARV set
		/// on a v23 message still appears in the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			// Each present segment adds one entry to the list. A null single segment is skipped,
			// and so is a null or empty array.
			if (this.MSH != null)
			{
				segments.Add(this.MSH.GetER7(options));
			}
			// Array elements are written in index order. A null element inside a non-empty array
			// would throw a NullReferenceException when its GetER7 is called. The DB1, OBX, ROL
			// and ARV loops below behave the same way.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			// UAC, when present, goes between the SFT entries and EVN, which matches the
			// v26-and-later parse order.
			if (this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if (this.EVN != null)
			{
				segments.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null)
			{
				segments.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				segments.Add(this.PD1.GetER7(options));
			}
			if (this.PV1 != null)
			{
				segments.Add(this.PV1.GetER7(options));
			}
			if (this.PV2 != null)
			{
				segments.Add(this.PV2.GetER7(options));
			}
			if (this.DB1 != null && this.DB1.Length > 0)
			{
				for (int i = 0; i < this.DB1.Length; i++)
				{
					segments.Add(this.DB1[i].GetER7(options));
				}
			}
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					segments.Add(this.OBX[i].GetER7(options));
				}
			}
			if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					segments.Add(this.ROL[i].GetER7(options));
				}
			}
			// PDA is written after all ROL entries and before any ARV entries, the same order
			// ConsumeTextSegments reads them.
			if (this.PDA != null)
			{
				segments.Add(this.PDA.GetER7(options));
			}
			if (this.ARV != null && this.ARV.Length > 0)
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					segments.Add(this.ARV[i].GetER7(options));
				}
			}
			// Z segments from the base class always come after every typed segment.
			segments.AddRange(this.GetZSegmentsER7(options));
			// Segments are joined with a carriage return, with none after the last. For example,
			// MSH, EVN and PID give "MSH…\rEVN…\rPID…". With no segments and no Z segments set,
			// the result is an empty string.
			return String.Join("\r", segments.ToArray());
		}
	}
}
