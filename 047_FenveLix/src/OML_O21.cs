/*
 * Models an HL7 OML^O21 message whose segment layout depends on the HL7 version: one set of
 * message-level members for v24, and SFT, UAC (from v26) and the ORDER group for v25 through v281.
 * Parsing pops segments from a shared stack in a fixed order for the chosen version, so each call
 * reads what the previous one left. Segments still on the stack afterwards go to the Z-segment
 * reader. GetER7 writes the members back as ER7 text, and a static map, filled once per type,
 * backs the required-segment lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix{
	/// <summary>
	/// Only the properties marked DataMember take part in data-contract serialization, so a new
	/// member needs that attribute to be serialized.
	/// </summary>
	[DataContract]
	public class OML_O21 : AbstractMessage {
		
		/// <summary>
		/// Shared by every instance; the static constructor fills it once and
		/// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The message type is set only when the base class has already created MSH by this point;
		/// if MSH is null here, it stays unset.
		/// </summary>
		public OML_O21() { if (  this.MSH != null ) { this.MSH.MessageType = new MSG() { MessageCode = "OML", TriggerEvent = "O21"}; }}
		
		/// <summary>
		/// Each HL7Field attribute gives one version's position, repeat flag and required flag; NTE
		/// is at position 4 in v24 and in v26 on, but at 3 in v25 and v251.
		/// </summary>
		[DataMember] [PropertyClassification("NTE",4)]
		[HL7Field(HL7Version.v24,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// This repeating group sits at position 7 in v24, 4 in v25 and v251, and 5 from v26 on,
		/// and it is never flagged required.
		/// </summary>
		[DataMember] [PropertyClassification("PATIENT",7)]
		[HL7Field(HL7Version.v24,7,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O21")]
		public PATIENT_OML_O21[] PATIENT { get; set; }

		/// <summary>
		/// GT1, AL1, ORDER_GENERAL, FT1, CTI and BLG carry only v24 attributes and are read only in
		/// the v24 block, so under later versions they stay null unless a caller sets them.
		/// </summary>
		[DataMember] [PropertyClassification("GT1",35)]
		[HL7Field(HL7Version.v24,35,HL7Repeat.False,HL7Required.False,"GT1")]
		public GT1 GT1 { get; set; }

		[DataMember] [PropertyClassification("AL1",39)]
		[HL7Field(HL7Version.v24,39,HL7Repeat.True,HL7Required.False,"AL1")]
		public AL1[] AL1 { get; set; }

		/// <summary>
		/// ORDER_GENERAL is the one v24 member flagged as required.
		/// </summary>
		[DataMember] [PropertyClassification("ORDER_GENERAL",43)]
		[HL7Field(HL7Version.v24,43,HL7Repeat.True,HL7Required.True,"ORDER_GENERAL_OML_O21")]
		public ORDER_GENERAL_OML_O21[] ORDER_GENERAL { get; set; }

		[DataMember] [PropertyClassification("FT1",135)]
		[HL7Field(HL7Version.v24,135,HL7Repeat.True,HL7Required.False,"FT1")]
		public FT1[] FT1 { get; set; }

		[DataMember] [PropertyClassification("CTI",140)]
		[HL7Field(HL7Version.v24,140,HL7Repeat.True,HL7Required.False,"CTI")]
		public CTI[] CTI { get; set; }

		[DataMember] [PropertyClassification("BLG",144)]
		[HL7Field(HL7Version.v24,144,HL7Repeat.False,HL7Required.False,"BLG")]
		public BLG BLG { get; set; }

		/// <summary>
		/// SFT has no v24 attribute and is read first in every block from v25 on, always at
		/// position 2.
		/// </summary>
		[DataMember] [PropertyClassification("SFT",2)]
		[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False,"SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// From v25 on, ORDER takes the place of the v24 order and billing members; its required
		/// flag is True for v251, v26, v27 and v28 and False for v25 and v281.
		/// </summary>
		[DataMember] [PropertyClassification("ORDER",21)]
		[HL7Field(HL7Version.v25,21,HL7Repeat.True,HL7Required.False,"ORDER_OML_O21")]
		[HL7Field(HL7Version.v251,21,HL7Repeat.True,HL7Required.True,"ORDER_OML_O21")]
		[HL7Field(HL7Version.v26,22,HL7Repeat.True,HL7Required.True,"ORDER_OML_O21")]
		[HL7Field(HL7Version.v27,24,HL7Repeat.True,HL7Required.True,"ORDER_OML_O21")]
		[HL7Field(HL7Version.v28,25,HL7Repeat.True,HL7Required.True,"ORDER_OML_O21")]
		[HL7Field(HL7Version.v281,25,HL7Repeat.True,HL7Required.False,"ORDER_OML_O21")]
		public ORDER_OML_O21[] ORDER { get; set; }

		/// <summary>
		/// UAC exists only from v26 on. Its position, 3, falls between SFT and NTE, where it is
		/// consumed.
		/// </summary>
		[DataMember] [PropertyClassification("UAC",3)]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// Reads this message's members from the segment stack for options.Version and returns the
		/// same stack, with whatever the reads did not take still on it.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options){
			// The checks are separate ifs rather than else-ifs, but Version can equal only one
			// value, so at most one block runs; an unlisted version runs none.
			if (HL7Version.v24 == options.Version) 
			{
				// The order of these calls must follow the v24 segment order, because every call
				// reads from the same stack that the previous call has already drawn from.
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData,options,"GT1");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData,options,"AL1");
				ORDER_GENERAL = this.ProcessGroupArray<ORDER_GENERAL_OML_O21>(availableData,options,"ORDER_GENERAL");
				this.FT1 = this.PopSegmentParseAndCheckRequiredArray<FT1>(availableData,options,"FT1");
				this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData,options,"CTI");
				this.BLG = this.PopSegmentParseAndCheckRequired<BLG>(availableData,options,"BLG");
			}
			// The v25 and v251 blocks are identical: SFT, NTE, then the PATIENT and ORDER groups.
			if (HL7Version.v25 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				ORDER = this.ProcessGroupArray<ORDER_OML_O21>(availableData,options,"ORDER");
			}
			if (HL7Version.v251 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				ORDER = this.ProcessGroupArray<ORDER_OML_O21>(availableData,options,"ORDER");
			}
			// The v26, v27, v28 and v281 blocks are identical, and they differ from v25 only by
			// reading UAC between SFT and NTE.
			if (HL7Version.v26 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				ORDER = this.ProcessGroupArray<ORDER_OML_O21>(availableData,options,"ORDER");
			}
			if (HL7Version.v27 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				ORDER = this.ProcessGroupArray<ORDER_OML_O21>(availableData,options,"ORDER");
			}
			if (HL7Version.v28 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				ORDER = this.ProcessGroupArray<ORDER_OML_O21>(availableData,options,"ORDER");
			}
			if (HL7Version.v281 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O21>(availableData,options,"PATIENT");
				ORDER = this.ProcessGroupArray<ORDER_OML_O21>(availableData,options,"ORDER");
			}
			// Leftover segments go to the Z-segment reader; a null stack skips it and is returned
			// as null.
			if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Returns a fresh array of the segment IDs valid for the version, so a caller may change
		/// it. The IDs are not listed in reading order; SFT, for example, comes after DG1.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version) { 
			// The lists grow across versions: v25 adds NK1, SFT, TQ1, TQ2, CTD and SPM to v24, v26
			// adds UAC, v27 adds PRT and v28 adds ARV, while v25 matches v251 and v28 matches
			// v281.
			if (HL7Version.v24 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG" }; }
			if (HL7Version.v25 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "SFT", "TQ1", "TQ2", "CTD", "SPM", "FT1", "CTI", "BLG" }; }
			if (HL7Version.v251 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "SFT", "TQ1", "TQ2", "CTD", "SPM", "FT1", "CTI", "BLG" }; }
			if (HL7Version.v26 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "SFT", "TQ1", "TQ2", "CTD", "SPM", "FT1", "CTI", "BLG", "UAC" }; }
			if (HL7Version.v27 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "PRT", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "SFT", "TQ1", "TQ2", "CTD", "SPM", "FT1", "CTI", "BLG", "UAC" }; }
			if (HL7Version.v28 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "PRT", "ARV", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "SFT", "TQ1", "TQ2", "CTD", "SPM", "FT1", "CTI", "BLG", "UAC" }; }
			if (HL7Version.v281 == version) { return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "PRT", "ARV", "SAC", "OBX", "ORC", "OBR", "TCD", "DG1", "SFT", "TQ1", "TQ2", "CTD", "SPM", "FT1", "CTI", "BLG", "UAC" }; }
			// An unlisted version gets an empty array, not null.
			return new string[0]; 
		}
		
		/// <summary>
		/// The type name as a string; it matches the class name.
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME { get { return "OML_O21"; } }
        
        /// <summary>
        /// The runtime runs this once, before the first instance or static member is used, so the
        /// map is filled before any parse reads it.
        /// </summary>
        static OML_O21 () {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OML_O21));
		}
		
		/// <summary>
		/// Writes SFT and UAC after MSH, then the rest in declaration order, not per version. A
		/// property left over from another version's layout is still written, so only the fields
		/// of one version should be set. Empty arrays and null members are skipped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
			List<string> segList = new List<string>();
			// MSH comes first when it is set; every element added below must be non-null, because
			// a null entry inside an array would throw at its GetER7 call.
			if (this.MSH != null) {segList.Add(this.MSH.GetER7(options));}
			if (this.SFT != null && this.SFT.Length > 0) {for (int i = 0; i < this.SFT.Length; i++) {segList.Add(this.SFT[i].GetER7(options));}}
			if (this.UAC != null) {segList.Add(this.UAC.GetER7(options));}
			if (this.NTE != null && this.NTE.Length > 0) {for (int i = 0; i < this.NTE.Length; i++) {segList.Add(this.NTE[i].GetER7(options));}}
			// A group's GetER7 can return several segments in one string; it is added here as a
			// single entry.
			if (PATIENT != null && PATIENT.Length > 0) {for (int i = 0; i < PATIENT.Length; i++) {segList.Add(PATIENT[i].GetER7(options));}}
			if (this.GT1 != null) {segList.Add(this.GT1.GetER7(options));}
			if (this.AL1 != null && this.AL1.Length > 0) {for (int i = 0; i < this.AL1.Length; i++) {segList.Add(this.AL1[i].GetER7(options));}}
			if (ORDER_GENERAL != null && ORDER_GENERAL.Length > 0) {for (int i = 0; i < ORDER_GENERAL.Length; i++) {segList.Add(ORDER_GENERAL[i].GetER7(options));}}
			if (this.FT1 != null && this.FT1.Length > 0) {for (int i = 0; i < this.FT1.Length; i++) {segList.Add(this.FT1[i].GetER7(options));}}
			if (this.CTI != null && this.CTI.Length > 0) {for (int i = 0; i < this.CTI.Length; i++) {segList.Add(this.CTI[i].GetER7(options));}}
			if (this.BLG != null) {segList.Add(this.BLG.GetER7(options));}
			if (ORDER != null && ORDER.Length > 0) {for (int i = 0; i < ORDER.Length; i++) {segList.Add(ORDER[i].GetER7(options));}}

			// Z segments always come after every standard segment.
			segList.AddRange(GetZSegmentsER7(options));
			
			// Joins the entries with carriage returns and adds none at the end: MSH plus two NTEs
			// gives three strings and two "\r" separators.
			return string.Join("\r", segList.ToArray()); 
		}
	}
}
