/*
 * Maps one ADT message with trigger event A15 onto typed segment properties and converts it to and
 * from pipe-delimited text. ConsumeTextSegments fills the properties by popping segments from a
 * stack in the order that the selected revision lists them. Any standard segments it does not
 * consume go to Z-segment handling. GetER7 writes the properties back out in one fixed order,
 * joined by carriage returns. A static map, built once from this type's attributes, is shared by
 * every instance and reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// DataContract plus DataMember on each segment property means a DataContractSerializer writes
	/// and reads exactly these segment properties, including the arrays.
	/// </summary>
	[DataContract]
	public class ADT_A15 : AbstractMessage
	{
		/// <summary>
		/// C# runs the AbstractMessage constructor first, so MSH here is whatever that constructor
		/// left; when it is null this constructor stamps no message type.
		/// </summary>
		public ADT_A15()
		{
			if (MSH != null)
			{ 
				// GetER7 emits MSH first, so the code ADT and event A15 set here end up in the
				// first segment of the output.
				MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A15" }; 
			}
		}

		/// <summary>
		/// Each HL7Field entry pairs a revision with a position, a repeat flag and a required flag.
		/// EVN moves from position 2 (v23 to v24) to 3 (v25, v251) and then to 4 (v26 on), because
		/// SFT takes position 2 from v25 and UAC takes position 3 from v26.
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
		public	EVN	 EVN { get; set; }

		/// <summary>
		/// PID is required in every listed revision and holds one segment, so it uses the
		/// single-object parse helper below.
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
		public	PID	 PID { get; set; }

		/// <summary>
		/// PD1 is marked not required in every revision, yet ConsumeTextSegments still calls the
		/// single-object helper for it right after PID.
		/// </summary>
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
		public	PD1	 PD1 { get; set; }

		/// <summary>
		/// For v24 the position given is 12, against 7 in v23, v231, v25 and v251 and 9 from v26,
		/// so positions are not comparable across revisions.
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
		public	PV1	 PV1 { get; set; }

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
		public	PV2	 PV2 { get; set; }

		/// <summary>
		/// HL7Repeat.True matches the array type. Repeating segments like this one are filled with
		/// PopSegmentParseAndCheckRequiredArray rather than the single-object helper.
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
		public	DB1[]	 DB1 { get; set; }

		/// <summary>
		/// OBX repeats, and it is read right after DB1 in every revision block below.
		/// </summary>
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
		public	OBX[]	 OBX { get; set; }

		/// <summary>
		/// Attributes stop at v26, and that matches the parse blocks and segment lists: from v27
		/// on, DG1 is neither read from text nor listed as allowed.
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "DG1")]
		public	DG1[]	 DG1 { get; set; }

		/// <summary>
		/// Each revision from v24 lists two positions for ROL, and both map onto this one array
		/// property. In v24 to v26 it is read after DG1, and from v27 on it is read after OBX.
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
		public	ROL[]	 ROL { get; set; }

		/// <summary>
		/// From v25 on SFT sits at position 2, directly after MSH. That is why the v25 and later
		/// parse blocks pop SFT before EVN.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public	SFT[]	 SFT { get; set; }

		/// <summary>
		/// UAC exists only from v26, at position 3 between SFT and EVN, and holds a single segment.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public	UAC	 UAC { get; set; }

		/// <summary>
		/// Like ROL, ARV has two positions per revision (7 and 11) but one array property. It is
		/// popped last in the v26 and later blocks.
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
		public	ARV[]	 ARV { get; set; }

		/// <summary>
		/// Fills the segment properties from the text segments in the order this revision defines,
		/// and returns whatever is left for the caller. The stack's top must be the segment that
		/// follows MSH, because each call below takes from the top. Moving a call changes which
		/// segment is matched next, so the order inside each block has to follow the HL7Field
		/// positions for the same revision.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The version checks are separate ifs, but options.Version equals at most one
			// revision, so at most one block runs. An unlisted version pops no standard segment
			// and sends everything after MSH to the Z-segment step.
			if (HL7Version.v23 == options.Version) 
			{
				// Each call pops from the top of the shared stack, so each call sees only what the
				// calls before it left.
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				// The Array helper stores all consecutive DB1 segments in one array.
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				DG1	 = PopSegmentParseAndCheckRequiredArray<DG1	>(availableData, options, "DG1");
			}
			if (HL7Version.v231 == options.Version) 
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				DG1	 = PopSegmentParseAndCheckRequiredArray<DG1	>(availableData, options, "DG1");
			}
			if (HL7Version.v24 == options.Version) 
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				DG1	 = PopSegmentParseAndCheckRequiredArray<DG1	>(availableData, options, "DG1");
				// v24 is the first revision whose block reads ROL, placed after DG1 to match the
				// segment list for v24.
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
			}
			if (HL7Version.v25 == options.Version) 
			{
				// SFT is popped first, before EVN, following the v25 positions (SFT at 2, EVN at
				// 3).
				SFT	 = PopSegmentParseAndCheckRequiredArray<SFT	>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				DG1	 = PopSegmentParseAndCheckRequiredArray<DG1	>(availableData, options, "DG1");
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
			}
			if (HL7Version.v251 == options.Version) 
			{
				SFT	 = PopSegmentParseAndCheckRequiredArray<SFT	>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				DG1	 = PopSegmentParseAndCheckRequiredArray<DG1	>(availableData, options, "DG1");
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
			}
			if (HL7Version.v26 == options.Version) 
			{
				SFT	 = PopSegmentParseAndCheckRequiredArray<SFT	>(availableData, options, "SFT");
				// UAC is popped between SFT and EVN, mirroring positions 2, 3 and 4 for SFT, UAC
				// and EVN in v26.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				DG1	 = PopSegmentParseAndCheckRequiredArray<DG1	>(availableData, options, "DG1");
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
				// v26 is the only revision whose block reads both DG1 and ARV.
				ARV	 = PopSegmentParseAndCheckRequiredArray<ARV	>(availableData, options, "ARV");
			}
			if (HL7Version.v27 == options.Version) 
			{
				SFT	 = PopSegmentParseAndCheckRequiredArray<SFT	>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				// From v27 there is no DG1 call, so ROL is popped straight after OBX.
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
				ARV	 = PopSegmentParseAndCheckRequiredArray<ARV	>(availableData, options, "ARV");
			}
			if (HL7Version.v28 == options.Version) 
			{
				SFT	 = PopSegmentParseAndCheckRequiredArray<SFT	>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
				ARV	 = PopSegmentParseAndCheckRequiredArray<ARV	>(availableData, options, "ARV");
			}
			if (HL7Version.v281 == options.Version) 
			{
				SFT	 = PopSegmentParseAndCheckRequiredArray<SFT	>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				DB1	 = PopSegmentParseAndCheckRequiredArray<DB1	>(availableData, options, "DB1");
				OBX	 = PopSegmentParseAndCheckRequiredArray<OBX	>(availableData, options, "OBX");
				ROL	 = PopSegmentParseAndCheckRequiredArray<ROL	>(availableData, options, "ROL");
				ARV	 = PopSegmentParseAndCheckRequiredArray<ARV	>(availableData, options, "ARV");
			}
			// Only a non-null, non-empty stack is handed to ConsumeZSegmentsFromText. A fully
			// consumed stack skips the Z-segment step.
			if (availableData != null && availableData.Count > 0) 
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack object is returned, holding whatever the standard and Z-segment steps
			// left, for the caller to handle.
			return availableData;
		}

		/// <summary>
		/// This map is static, so every ADT_A15 instance shares one copy. The static constructor
		/// fills it once, before the first instance exists.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The base class reads the shared static map through this override, not through a map held
		/// per instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// The segment names allowed in one revision, starting with MSH. A revision not
		/// handled here gets an empty array, not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) 
		{
			// Each call builds a new array, so a caller may change the result without affecting
			// later calls. The order of the names is not the parse order: SFT is listed after ROL
			// but popped before EVN in v25 and later.
			if (HL7Version.v23 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1"};
			}
			else if (HL7Version.v231 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1"};
			}
			else if (HL7Version.v24 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "ROL"};
			}
			else if (HL7Version.v25 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "ROL", "SFT"};
			}
			else if (HL7Version.v251 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "ROL", "SFT"};
			}
			else if (HL7Version.v26 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "ROL", "SFT", "UAC", "ARV"};
			}
			else if (HL7Version.v27 == version) 
			{
				// v27, v28 and v281 give the same 12 names; compared with v26 they leave out only
				// DG1.
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "SFT", "UAC", "ARV"};
			}
			else if (HL7Version.v28 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "SFT", "UAC", "ARV"};
			}
			else if (HL7Version.v281 == version) 
			{
				return new string[]{"MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "SFT", "UAC", "ARV"};
			}

			else return new string[0];
		}

		/// <summary>
		/// Returns the fixed entity name ADT_A15, independent of revision and content.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get { return "ADT_A15"; }
		}

		/// <summary>
		/// The CLR runs this once per AppDomain, before first use of the type. The map is therefore
		/// filled before any constructor or MAP_OF_SEGMENT_TO_REQUIRED call can read it.
		/// </summary>
		static ADT_A15()
		{
			// Passes the shared map together with this type, so the setup can work from the
			// attributes declared above.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A15));
		}

		/// <summary>
		/// Emits segments in one fixed order for every revision and ignores options.Version for
		/// ordering. A property that is null is skipped, and so is an array that is null or empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentList = new List<string>();
			
			if (MSH != null)
			{
				// MSH goes first so the message type set in the constructor heads the text.
				segmentList.Add(MSH.GetER7(options));
			}
			// SFT is written straight after MSH, before UAC and EVN, matching the position order
			// of v25 and later.
			if (SFT != null && SFT.Length > 0)
			{
				for (int i = 0; i < SFT.Length; i++)
				{
					segmentList.Add(SFT[i].GetER7(options));
				}
			}
			if (UAC != null)
			{
				segmentList.Add(UAC.GetER7(options));
			}
			if (EVN != null)
			{
				segmentList.Add(EVN.GetER7(options));
			}
			if (PID != null)
			{
				segmentList.Add(PID.GetER7(options));
			}
			if (PD1 != null)
			{
				segmentList.Add(PD1.GetER7(options));
			}
			if (PV1 != null)
			{
				segmentList.Add(PV1.GetER7(options));
			}
			if (PV2 != null)
			{
				segmentList.Add(PV2.GetER7(options));
			}
			// Array segments are written element by element in index order, so a DB1 array of two
			// produces two DB1 lines in that order.
			if (DB1 != null && DB1.Length > 0)
			{
				for (int i = 0; i < DB1.Length; i++)
				{
					segmentList.Add(DB1[i].GetER7(options));
				}
			}
			if (OBX != null && OBX.Length > 0)
			{
				for (int i = 0; i < OBX.Length; i++)
				{
					segmentList.Add(OBX[i].GetER7(options));
				}
			}
			// DG1 is written whenever it is set, even though the parse blocks for v27 and later
			// never fill it from text.
			if (DG1 != null && DG1.Length > 0)
			{
				for (int i = 0; i < DG1.Length; i++)
				{
					segmentList.Add(DG1[i].GetER7(options));
				}
			}
			if (ROL != null && ROL.Length > 0)
			{
				for (int i = 0; i < ROL.Length; i++)
				{
					segmentList.Add(ROL[i].GetER7(options));
				}
			}
			if (ARV != null && ARV.Length > 0)
			{
				for (int i = 0; i < ARV.Length; i++)
				{
					segmentList.Add(ARV[i].GetER7(options));
				}
			}
			// Z segments always come last, after every standard segment.
			segmentList.AddRange(GetZSegmentsER7(options));
			// The segments are joined with "\r", with no trailing separator: MSH, EVN and PID
			// alone give "MSH…\rEVN…\rPID…".
			return string.Join("\r", segmentList.ToArray());
		}
	}
}
