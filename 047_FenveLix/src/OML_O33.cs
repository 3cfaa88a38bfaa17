/*
 * Models an HL7 OML^O33 message for v25 through v281: SFT, UAC (from v26), NTE, a repeating
 * PATIENT group and a repeating SPECIMEN group. ConsumeTextSegments pops these from a shared
 * segment stack in that order for the chosen version, so each call reads what the previous one
 * left. It then passes any leftover segments to the Z-segment reader. GetER7 writes the members
 * back as carriage-return-joined ER7 text, and a static map, filled once per type, backs the
 * required-segment lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix{
	/// <summary>
	/// Only the properties marked DataMember are serialized by the data-contract serializer.
	/// </summary>
	[DataContract]
	public class OML_O33 : AbstractMessage {
		
		/// <summary>
		/// Shared by every instance and filled once by the static constructor;
		/// MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base class.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// The message type is set only if the base class has already created MSH; otherwise it is
		/// left for the caller.
		/// </summary>
		public OML_O33() { if (  this.MSH != null ) { this.MSH.MessageType = new MSG() { MessageCode = "OML", TriggerEvent = "O33"}; }}
		
		/// <summary>
		/// SFT is at position 2 in every version from v25 on and may repeat.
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
		/// NTE moves from position 3 in v25 and v251 to 4 from v26 on, which leaves position 3 to
		/// UAC.
		/// </summary>
		[DataMember] [PropertyClassification("NTE",3)]
		[HL7Field(HL7Version.v25,3,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// The PATIENT group moves from 4 to 5 at v26 in the same way and is never flagged
		/// required.
		/// </summary>
		[DataMember] [PropertyClassification("PATIENT",4)]
		[HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O33")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O33")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O33")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O33")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O33")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.True,HL7Required.False,"PATIENT_OML_O33")]
		public PATIENT_OML_O33[] PATIENT { get; set; }

		/// <summary>
		/// SPECIMEN is flagged required for v251, v26, v27 and v28, and not for v25 or v281; its
		/// position is 21, 22, 24 or 25 depending on the version.
		/// </summary>
		[DataMember] [PropertyClassification("SPECIMEN",21)]
		[HL7Field(HL7Version.v25,21,HL7Repeat.True,HL7Required.False,"SPECIMEN_OML_O33")]
		[HL7Field(HL7Version.v251,21,HL7Repeat.True,HL7Required.True,"SPECIMEN_OML_O33")]
		[HL7Field(HL7Version.v26,22,HL7Repeat.True,HL7Required.True,"SPECIMEN_OML_O33")]
		[HL7Field(HL7Version.v27,24,HL7Repeat.True,HL7Required.True,"SPECIMEN_OML_O33")]
		[HL7Field(HL7Version.v28,25,HL7Repeat.True,HL7Required.True,"SPECIMEN_OML_O33")]
		[HL7Field(HL7Version.v281,25,HL7Repeat.True,HL7Required.False,"SPECIMEN_OML_O33")]
		public SPECIMEN_OML_O33[] SPECIMEN { get; set; }

		/// <summary>
		/// UAC is declared at position 3 and is consumed there, after SFT.
		/// </summary>
		[DataMember] [PropertyClassification("UAC",3)]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// SFT is read before NTE, which matches the declared positions. Any
		/// version before v25 matches no block, so the whole stack falls through to the Z-segment
		/// reader.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options){
			if (HL7Version.v25 == options.Version) 
			{
				// The call order must follow the segment order, since every read takes from the
				// stack that the previous one has already drawn from.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O33>(availableData,options,"PATIENT");
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OML_O33>(availableData,options,"SPECIMEN");
			}
			// The v251 block is identical to v25.
			if (HL7Version.v251 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O33>(availableData,options,"PATIENT");
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OML_O33>(availableData,options,"SPECIMEN");
			}
			// The v26, v27, v28 and v281 blocks are identical, each adding UAC between SFT and
			// NTE.
			if (HL7Version.v26 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O33>(availableData,options,"PATIENT");
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OML_O33>(availableData,options,"SPECIMEN");
			}
			if (HL7Version.v27 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O33>(availableData,options,"PATIENT");
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OML_O33>(availableData,options,"SPECIMEN");
			}
			if (HL7Version.v28 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O33>(availableData,options,"PATIENT");
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OML_O33>(availableData,options,"SPECIMEN");
			}
			if (HL7Version.v281 == options.Version) 
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_OML_O33>(availableData,options,"PATIENT");
				SPECIMEN = this.ProcessGroupArray<SPECIMEN_OML_O33>(availableData,options,"SPECIMEN");
			}
			// A null stack skips the Z-segment reader and is returned unchanged as null.
			if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
			return availableData;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Returns a fresh array of the valid segment IDs for the version; an unlisted version, v24
		/// included, gets an empty array.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version) { 
			// v26 adds UAC to the v25 list, v27 adds PRT, and v28 adds ARV; v251 matches v25, and
			// v281 matches v28.
			if (HL7Version.v25 == version) { return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG" }; }
			if (HL7Version.v251 == version) { return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG" }; }
			if (HL7Version.v26 == version) { return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC" }; }
			if (HL7Version.v27 == version) { return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC" }; }
			if (HL7Version.v28 == version) { return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC" }; }
			if (HL7Version.v281 == version) { return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC" }; }
			return new string[0]; 
		}
		
		/// <summary>
		/// The type name as a string; it matches the class name.
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME { get { return "OML_O33"; } }
        
        /// <summary>
        /// Runs once, before first use of the type, so the map is ready before any parse.
        /// </summary>
        static OML_O33 () {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OML_O33));
		}
		
		/// <summary>
		/// Writes MSH, SFT, UAC, NTE, PATIENT, then SPECIMEN, whatever the version, so UAC is
		/// written if set even under v25; null members and empty arrays are skipped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
			List<string> segList = new List<string>();
			if (this.MSH != null) {segList.Add(this.MSH.GetER7(options));}
			// Array elements must be non-null, since each one has GetER7 called on it directly.
			if (this.SFT != null && this.SFT.Length > 0) {for (int i = 0; i < this.SFT.Length; i++) {segList.Add(this.SFT[i].GetER7(options));}}
			if (this.UAC != null) {segList.Add(this.UAC.GetER7(options));}
			if (this.NTE != null && this.NTE.Length > 0) {for (int i = 0; i < this.NTE.Length; i++) {segList.Add(this.NTE[i].GetER7(options));}}
			if (PATIENT != null && PATIENT.Length > 0) {for (int i = 0; i < PATIENT.Length; i++) {segList.Add(PATIENT[i].GetER7(options));}}
			if (SPECIMEN != null && SPECIMEN.Length > 0) {for (int i = 0; i < SPECIMEN.Length; i++) {segList.Add(SPECIMEN[i].GetER7(options));}}

			// Z segments always follow all standard segments.
			segList.AddRange(GetZSegmentsER7(options));
			
			// Entries are joined with carriage returns, with none at the end: MSH plus one PATIENT
			// group gives one "\r".
			return string.Join("\r", segList.ToArray()); 
		}
	}
}
