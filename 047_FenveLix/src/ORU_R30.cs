/*
 * Models an HL7 ORU^R30 message as typed segment and group properties, and converts between that
 * model and ER7 pipe text. Each property carries attributes that give, for each HL7 version, its
 * position, whether it repeats and whether it is required. The static constructor reads those
 * attributes once to build a shared segment-to-required map. ConsumeTextSegments pops segments off
 * a stack in a fixed order chosen by the parser options' version and passes anything left over to
 * Z-segment handling. GetER7 writes every non-null property back out in one fixed order, appends
 * the Z segments and joins everything with carriage returns.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// DataContract together with the DataMember marks on each property lets a
	/// DataContractSerializer serialize the message as a graph of segment objects, separately from
	/// the ER7 text path.
	/// </summary>
	[DataContract]
	public class ORU_R30 : AbstractMessage
	{
		/// <summary>
		/// Shared by every ORU_R30 instance and filled once by the static constructor.
		/// MAP_OF_SEGMENT_TO_REQUIRED hands out this same dictionary rather than building a copy
		/// per message.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The check relies on MSH already existing when this body runs. If it exists, its message
		/// type is stamped with code ORU and trigger R30, so a new message identifies itself
		/// without the caller setting MSH.9.
		/// </summary>
		public ORU_R30() 
		{
			if (MSH != null)
			{
				MSH.MessageType = new MSG() { MessageCode = "ORU", TriggerEvent = "R30"};  
			}
		}


		/// <summary>
		/// In every version SFT sits at position 2, right after MSH, and may repeat. The parser
		/// reads it first in each version block.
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
		/// PID moves from position 3 in v2.5 and v2.5.1 to position 4 from v2.6 on, because UAC
		/// takes position 3 in those later versions. For example, v2.6 reads SFT, UAC, then PID.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		

		/// <summary>
		/// PD1 follows PID, so it also shifts by one (4 becomes 5) from v2.6 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("PD1", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }
		

		/// <summary>
		/// This is a group, not a single segment. Its position grows across versions (5, 7, 11, 12)
		/// as segments and groups are added ahead of it. Each element's own type decides which
		/// segments belong to it.
		/// </summary>
		[DataMember]
		[PropertyClassification("VISIT", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R30")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R30")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R30")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R30")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R30")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "VISIT_ORU_R30")]
		public VISIT_ORU_R30[] VISIT { get; set; }
		

		/// <summary>
		/// ORC is marked required in every version. Its position moves from 9 up to 17 as the
		/// message layout grows in later versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("ORC", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		

		/// <summary>
		/// OBR always comes straight after ORC, one position later in every version. It is read
		/// immediately after ORC.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBR", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		

		/// <summary>
		/// The notes array follows OBR and may repeat. It is read with the array helper, so several
		/// consecutive NTE segments end up in this one property.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		

		/// <summary>
		/// Each element is a TIMING_QTY_ORU_R30 group. It is read after NTE and before the
		/// observation groups.
		/// </summary>
		[DataMember]
		[PropertyClassification("TIMING_QTY", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "TIMING_QTY_ORU_R30")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "TIMING_QTY_ORU_R30")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "TIMING_QTY_ORU_R30")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "TIMING_QTY_ORU_R30")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "TIMING_QTY_ORU_R30")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "TIMING_QTY_ORU_R30")]
		public TIMING_QTY_ORU_R30[] TIMING_QTY { get; set; }
		

		/// <summary>
		/// The required flag differs by version: true for v2.5, v2.6 and v2.8.1, false for v2.5.1,
		/// v2.7 and v2.8. Any change to the required map's behaviour must keep these per-version
		/// values.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBSERVATION", 16)]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORU_R30")]
		public OBSERVATION_ORU_R30[] OBSERVATION { get; set; }
		

		/// <summary>
		/// UAC exists only from v2.6 on. Under v2.5 or v2.5.1 the parser never fills it, but GetER7
		/// still writes it whenever it is set.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		

		/// <summary>
		/// This top-level OBX is declared only for v2.6 and is read after the OBSERVATION groups in
		/// that version. It is distinct from any OBX held inside those groups.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBX", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "OBX")]
		public OBX OBX { get; set; }
		

		/// <summary>
		/// ROL is declared only for v2.6 and is the last thing read in that version's block.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROL", 14)]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }
		

		/// <summary>
		/// One property is mapped to several positions in the same version: 6 and 19 for v2.7, and
		/// 6, 18 and 21 for v2.8 and v2.8.1. All of them share this single array. Parsing reads PRT
		/// only once, after the OBSERVATION groups.
		/// </summary>
		[DataMember]
		[PropertyClassification("PRT", 6)]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
		

		/// <summary>
		/// This group is declared from v2.7 on. Its position is 7 in v2.7 and 8 in v2.8 and v2.8.1,
		/// and it is read right after PRT.
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT_OBSERVATION", 7)]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_ORU_R30")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_ORU_R30")]
		public PATIENT_OBSERVATION_ORU_R30[] PATIENT_OBSERVATION { get; set; }
		

		/// <summary>
		/// ARV is declared only for v2.8 and v2.8.1, at position 7, and is read last in those
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("ARV", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }
		


		/// <summary>
		/// The stack's top must be the next unread segment, since every helper call pops from it.
		/// The call order inside each version block therefore has to match the segment order for
		/// that version. options.Version holds a single value, so at most one block runs. If none
		/// matches, no property is filled and all remaining text goes to Z-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v2.5 and v2.5.1 read the same nine items in the same order. Only the required flags
			// in the attributes differ between them.
			if (HL7Version.v25 == options.Version)
			{
				// MSH is not popped here; the stack starts at the segment after it. Single
				// segments use PopSegmentParseAndCheckRequired, while repeating ones use the Array
				// variant.
				this.SFT = ((SFT[])PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"));
				this.PID = ((PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"));
				this.PD1 = ((PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"));
				// Groups go through ProcessGroupArray, which takes the group's name rather than a
				// segment ID, because one group element can consume several segments.
				VISIT = ((VISIT_ORU_R30[])ProcessGroupArray<VISIT_ORU_R30>(availableData, options, "VISIT"));
				this.ORC = ((ORC)PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"));
				this.OBR = ((OBR)PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"));
				this.NTE = ((NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"));
				TIMING_QTY = ((TIMING_QTY_ORU_R30[])ProcessGroupArray<TIMING_QTY_ORU_R30>(availableData, options, "TIMING_QTY"));
				OBSERVATION = ((OBSERVATION_ORU_R30[])ProcessGroupArray<OBSERVATION_ORU_R30>(availableData, options, "OBSERVATION"));
			}

			if (HL7Version.v251 == options.Version)
			{
				this.SFT = ((SFT[])PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"));
				this.PID = ((PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"));
				this.PD1 = ((PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"));
				VISIT = ((VISIT_ORU_R30[])ProcessGroupArray<VISIT_ORU_R30>(availableData, options, "VISIT"));
				this.ORC = ((ORC)PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"));
				this.OBR = ((OBR)PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"));
				this.NTE = ((NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"));
				TIMING_QTY = ((TIMING_QTY_ORU_R30[])ProcessGroupArray<TIMING_QTY_ORU_R30>(availableData, options, "TIMING_QTY"));
				OBSERVATION = ((OBSERVATION_ORU_R30[])ProcessGroupArray<OBSERVATION_ORU_R30>(availableData, options, "OBSERVATION"));
			}

			// v2.6 differs from v2.5.1 by reading UAC between SFT and PID, and by reading a
			// top-level OBX and a ROL array after OBSERVATION.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = ((SFT[])PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"));
				// UAC's attribute marks it optional. It is still read here, in its position-3
				// slot, before PID.
				this.UAC = ((UAC)PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"));
				this.PID = ((PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"));
				this.PD1 = ((PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"));
				VISIT = ((VISIT_ORU_R30[])ProcessGroupArray<VISIT_ORU_R30>(availableData, options, "VISIT"));
				this.ORC = ((ORC)PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"));
				this.OBR = ((OBR)PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"));
				this.NTE = ((NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"));
				TIMING_QTY = ((TIMING_QTY_ORU_R30[])ProcessGroupArray<TIMING_QTY_ORU_R30>(availableData, options, "TIMING_QTY"));
				OBSERVATION = ((OBSERVATION_ORU_R30[])ProcessGroupArray<OBSERVATION_ORU_R30>(availableData, options, "OBSERVATION"));
				// Reading OBX and ROL after the observation groups means these must be the last
				// segments left before any Z segments.
				this.OBX = ((OBX)PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX"));
				this.ROL = ((ROL[])PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL"));
			}

			// v2.7 drops the OBX and ROL steps of v2.6 and instead reads PRT and
			// PATIENT_OBSERVATION after OBSERVATION.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = ((SFT[])PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"));
				this.UAC = ((UAC)PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"));
				this.PID = ((PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"));
				this.PD1 = ((PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"));
				VISIT = ((VISIT_ORU_R30[])ProcessGroupArray<VISIT_ORU_R30>(availableData, options, "VISIT"));
				this.ORC = ((ORC)PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"));
				this.OBR = ((OBR)PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"));
				this.NTE = ((NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"));
				TIMING_QTY = ((TIMING_QTY_ORU_R30[])ProcessGroupArray<TIMING_QTY_ORU_R30>(availableData, options, "TIMING_QTY"));
				OBSERVATION = ((OBSERVATION_ORU_R30[])ProcessGroupArray<OBSERVATION_ORU_R30>(availableData, options, "OBSERVATION"));
				// PRT is read once here, even though the attributes map it to several positions.
				this.PRT = ((PRT[])PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT"));
				PATIENT_OBSERVATION = ((PATIENT_OBSERVATION_ORU_R30[])ProcessGroupArray<PATIENT_OBSERVATION_ORU_R30>(availableData, options, "PATIENT_OBSERVATION"));
			}

			// v2.8 is the v2.7 sequence with ARV read at the end. v2.8.1 below repeats it step for
			// step.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = ((SFT[])PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"));
				this.UAC = ((UAC)PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"));
				this.PID = ((PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"));
				this.PD1 = ((PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"));
				VISIT = ((VISIT_ORU_R30[])ProcessGroupArray<VISIT_ORU_R30>(availableData, options, "VISIT"));
				this.ORC = ((ORC)PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"));
				this.OBR = ((OBR)PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"));
				this.NTE = ((NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"));
				TIMING_QTY = ((TIMING_QTY_ORU_R30[])ProcessGroupArray<TIMING_QTY_ORU_R30>(availableData, options, "TIMING_QTY"));
				OBSERVATION = ((OBSERVATION_ORU_R30[])ProcessGroupArray<OBSERVATION_ORU_R30>(availableData, options, "OBSERVATION"));
				this.PRT = ((PRT[])PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT"));
				PATIENT_OBSERVATION = ((PATIENT_OBSERVATION_ORU_R30[])ProcessGroupArray<PATIENT_OBSERVATION_ORU_R30>(availableData, options, "PATIENT_OBSERVATION"));
				// ARV is read last, after PATIENT_OBSERVATION, although its attribute gives it
				// position 7.
				this.ARV = ((ARV[])PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV"));
			}

			// The v2.8.1 block is identical to v2.8, so a change to one should be mirrored in the
			// other.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = ((SFT[])PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"));
				this.UAC = ((UAC)PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"));
				this.PID = ((PID)PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"));
				this.PD1 = ((PD1)PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"));
				VISIT = ((VISIT_ORU_R30[])ProcessGroupArray<VISIT_ORU_R30>(availableData, options, "VISIT"));
				this.ORC = ((ORC)PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC"));
				this.OBR = ((OBR)PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR"));
				this.NTE = ((NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"));
				TIMING_QTY = ((TIMING_QTY_ORU_R30[])ProcessGroupArray<TIMING_QTY_ORU_R30>(availableData, options, "TIMING_QTY"));
				OBSERVATION = ((OBSERVATION_ORU_R30[])ProcessGroupArray<OBSERVATION_ORU_R30>(availableData, options, "OBSERVATION"));
				this.PRT = ((PRT[])PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT"));
				PATIENT_OBSERVATION = ((PATIENT_OBSERVATION_ORU_R30[])ProcessGroupArray<PATIENT_OBSERVATION_ORU_R30>(availableData, options, "PATIENT_OBSERVATION"));
				this.ARV = ((ARV[])PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV"));
			}


			// Handle Z Segments 
			if (availableData != null && availableData.Count > 0)
			{
				this.ConsumeZSegmentsFromText(availableData, options);
			}

			// The same stack instance comes back, holding whatever neither the version block nor
			// the Z-segment step consumed.
			return availableData;
		}

		/// <summary>
		/// Reads from the static dictionary, so every instance sees the one map built by the static
		/// constructor.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// The names include MSH and the segments that live inside groups (PV1, PV2, TQ1, TQ2,
		/// OBX), not only the top-level properties. Each call builds a new array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v25 == version)
			{
				// v2.5 and v2.5.1 return the same twelve names.
				return new string[] { "MSH", "SFT", "PID", "PD1", "PV1", "PV2", "ORC", "OBR", "NTE", "TQ1", "TQ2", "OBX" };
			}
			else if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "SFT", "PID", "PD1", "PV1", "PV2", "ORC", "OBR", "NTE", "TQ1", "TQ2", "OBX" };
			}
			else if (HL7Version.v26 == version)
			{
				// v2.6 adds UAC and ROL to the v2.5.1 list.
				return new string[] { "MSH", "SFT", "PID", "PD1", "PV1", "PV2", "ORC", "OBR", "NTE", "TQ1", "TQ2", "OBX", "UAC", "ROL" };
			}
			else if (HL7Version.v27 == version)
			{
				// v2.7 lists PRT after PV2 and keeps UAC, without ROL.
				return new string[] { "MSH", "SFT", "PID", "PD1", "PV1", "PV2", "PRT", "ORC", "OBR", "NTE", "TQ1", "TQ2", "OBX", "UAC" };
			}
			else if (HL7Version.v28 == version)
			{
				// v2.8 and v2.8.1 are the v2.7 list with ARV added.
				return new string[] { "MSH", "SFT", "PID", "PD1", "PV1", "PV2", "PRT", "ORC", "OBR", "NTE", "TQ1", "TQ2", "OBX", "UAC", "ARV" };
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "SFT", "PID", "PD1", "PV1", "PV2", "PRT", "ORC", "OBR", "NTE", "TQ1", "TQ2", "OBX", "UAC", "ARV" };
			}

			// A version with no branch gets an empty array, not null, so callers can iterate
			// without a null check.
			return new string[0];
		}

		/// <summary>
		/// This fixed name is returned whatever the MSH message type says.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "ORU_R30";
			}
		}
		/// <summary>
		/// Runs once per type, before the first instance or static member is used. It fills
		/// SEGMENT_VERSION_REQUIRED_MAP from the HL7Field attributes declared on ORU_R30's
		/// properties.
		/// </summary>
		static  ORU_R30()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORU_R30));
		}
        
        /// <summary>
        /// Output order is fixed and does not depend on options.Version, so every property that is
        /// set is written, even one not declared for that version. Null properties and empty arrays
        /// add nothing. Each group's GetER7 result becomes one list entry.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segmentList = new List<string>();

            if (MSH != null)
            {
                segmentList.Add(MSH.GetER7(options));
            }

			if (SFT != null && SFT.Length > 0)
			{
				// Each element is written in array order, which keeps the order of repeated
				// segments as they were parsed.
				for (int i = 0; i < SFT.Length; i++)
				{
					segmentList.Add(SFT[i].GetER7(options));
				}
			}

			// UAC is written between SFT and PID, the same slot it occupies when v2.6 and later
			// are parsed.
			if (UAC != null)
			{
				segmentList.Add(UAC.GetER7(options));
			}

			if (PID != null)
			{
				segmentList.Add(PID.GetER7(options));
			}

			if (PD1 != null)
			{
				segmentList.Add(PD1.GetER7(options));
			}

			// One entry is added per VISIT group, containing whatever segments that group writes.
			if (VISIT != null && VISIT.Length > 0)
			{
				for (int i = 0; i < VISIT.Length; i++)
				{
					segmentList.Add(VISIT[i].GetER7(options));
				}
			}

			if (ORC != null)
			{
				segmentList.Add(ORC.GetER7(options));
			}

			if (OBR != null)
			{
				segmentList.Add(OBR.GetER7(options));
			}

			if (NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					segmentList.Add(NTE[i].GetER7(options));
				}
			}

			if (TIMING_QTY != null && TIMING_QTY.Length > 0)
			{
				for (int i = 0; i < TIMING_QTY.Length; i++)
				{
					segmentList.Add(TIMING_QTY[i].GetER7(options));
				}
			}

			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
				{
					segmentList.Add(OBSERVATION[i].GetER7(options));
				}
			}

			// OBX and ROL follow the OBSERVATION groups, matching the v2.6 parse order.
			if (OBX != null)
			{
				segmentList.Add(OBX.GetER7(options));
			}

			if (ROL != null && ROL.Length > 0)
			{
				for (int i = 0; i < ROL.Length; i++)
				{
					segmentList.Add(ROL[i].GetER7(options));
				}
			}

			// All PRT segments are written together at this single point, after the v2.6-only
			// items, whichever positions they came from.
			if (PRT != null && PRT.Length > 0)
			{
				for (int i = 0; i < PRT.Length; i++)
				{
					segmentList.Add(PRT[i].GetER7(options));
				}
			}

			if (PATIENT_OBSERVATION != null && PATIENT_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < PATIENT_OBSERVATION.Length; i++)
				{
					segmentList.Add(PATIENT_OBSERVATION[i].GetER7(options));
				}
			}

			// ARV is written last among the typed properties, just before the Z segments.
			if (ARV != null && ARV.Length > 0)
			{
				for (int i = 0; i < ARV.Length; i++)
				{
					segmentList.Add(ARV[i].GetER7(options));
				}
			}

            // Z segments always come after every typed segment.
            segmentList.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with a carriage return, the ER7 segment separator, with no
            // trailing separator. For example, a message holding only MSH and PID yields
            // "MSH...\rPID...".
            return string.Join("\r", segmentList.ToArray());
        }
	}
}
