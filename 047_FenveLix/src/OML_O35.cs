/*
 * Models the OML^O35 specimen-shipping order message and converts it between ER7 text and typed
 * segment properties for HL7 versions 2.5 through 2.8.1. Parsing runs through ConsumeTextSegments,
 * which takes entries off one shared stack in a fixed order: first the single segments (SFT, UAC
 * from v2.6 on, and NTE), then the PATIENT and SPECIMEN groups, and finally any leftovers go to
 * the Z-segment step. GetER7 walks the same properties in the same order and joins their text with
 * carriage returns. The per-version required flags come from the HL7Field attributes, gathered
 * once by the static constructor into a map that every instance shares.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;
namespace FenveLix{
	/// <summary>
	/// HL7 Version 2 Message ORDER MESSAGE - SPECIMEN SHIPPING OML_O35
	/// </summary>
	[DataContract]
	public class OML_O35: AbstractMessage {
	
		/// <summary>
		/// Maps each segment name to its required flag. It is filled once from this type's HL7Field
		/// attributes by the static constructor and handed to the base class through
		/// MAP_OF_SEGMENT_TO_REQUIRED. Because it is static, all instances share one map.
		/// </summary>
		private static Dictionary<String, Boolean>  SEGMENT_VERSION_REQUIRED_MAP;
	
	
		public OML_O35(){
			// MSH comes from the base class. When it already exists, its message type is stamped
			// as OML^O35; when it is null, nothing is set here.
			if(MSH != null){
				MSH.MessageType = new MSG(){MessageCode = "OML",TriggerEvent = "O35"};
			}
		}
	
	
	
		/// <summary>
		/// SOFTWARE SEGMENT with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		public SFT [] SFT {get; set; }
	
	
		
		/// <summary>
		/// NOTES AND COMMENTS with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		public NTE [] NTE {get; set; }
	
	
		
		/// <summary>
		/// container for PATIENT with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O35")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O35")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O35")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O35")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O35")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O35")]
		public PATIENT_OML_O35 [] PATIENT {get; set; }
	
	
		
		/// <summary>
		/// container for SPECIMEN with cardinality [1..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("SPECIMEN", 21)]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False , "SPECIMEN_OML_O35")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.True , "SPECIMEN_OML_O35")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.True , "SPECIMEN_OML_O35")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.True , "SPECIMEN_OML_O35")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True , "SPECIMEN_OML_O35")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True , "SPECIMEN_OML_O35")]
		public SPECIMEN_OML_O35 [] SPECIMEN {get; set; }
	
	
		
		/// <summary>
		/// UNIQUE ACCESSION CODE segment with usage of O [OPTIONAL] and cardinality of [0..1]
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		public UAC UAC {get; set; }
	
		/// <summary>
		/// Every read in a version block pulls from the same stack, so the call order fixes which
		/// entries each property receives. The version checks are separate ifs, but options.Version
		/// can equal only one value, so at most one block runs. For a version outside 2.5 to 2.8.1,
		/// no block runs and the stack goes straight to the Z-segment step.
		/// </summary>
		internal override Stack<String>  ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options){
			// The v2.5 and v2.5.1 blocks read the same sequence. Neither reads UAC, which matches
			// its HL7Field attributes, since those start at v2.6.
			if (HL7Version.v25.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O35>(availableData, options, "PATIENT");
	 
				// SPECIMEN's attribute marks it required from v2.5.1 on but not in v2.5, yet the
				// call is the same in both blocks.
				SPECIMEN = ProcessGroupArray<SPECIMEN_OML_O35>(availableData, options, "SPECIMEN");
	
			}
			if (HL7Version.v251.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O35>(availableData, options, "PATIENT");
	 
				SPECIMEN = ProcessGroupArray<SPECIMEN_OML_O35>(availableData, options, "SPECIMEN");
	
			}
			// From v2.6 on, UAC is read right after SFT, matching its HL7Field
			// position (3); the parse order and the attribute positions
			// match for this segment.
			if (HL7Version.v26.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O35>(availableData, options, "PATIENT");
	 
				SPECIMEN = ProcessGroupArray<SPECIMEN_OML_O35>(availableData, options, "SPECIMEN");
			}
			if (HL7Version.v27.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O35>(availableData, options, "PATIENT");
	 
				SPECIMEN = ProcessGroupArray<SPECIMEN_OML_O35>(availableData, options, "SPECIMEN");
			}
			if (HL7Version.v28.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O35>(availableData, options, "PATIENT");
	 
				SPECIMEN = ProcessGroupArray<SPECIMEN_OML_O35>(availableData, options, "SPECIMEN");
			}
			if (HL7Version.v281.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O35>(availableData, options, "PATIENT");
	 
				SPECIMEN = ProcessGroupArray<SPECIMEN_OML_O35>(availableData, options, "SPECIMEN");
			}
			// Any entries left after the known segments and groups go to the Z-segment reader. A
			// null or emptied stack skips this step.
			if(availableData != null && availableData.Count > 0){
				ConsumeZSegmentsFromText(availableData, options);
			}
	        // The same stack object is returned, so the caller sees what the reads above removed.
	        return availableData;
	    }	
	
	    /// <summary>
	    /// Gives the base class the static required-flag map built for this type.
	    /// </summary>
	    protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED {
	        get {
	            return SEGMENT_VERSION_REQUIRED_MAP;
	        }
	    }
	    /// <summary>
	    /// Lists the segment names this message may carry in each version. Each later version
	    /// extends the earlier set: v2.6 adds UAC, v2.7 adds PRT and v2.8 adds ARV. These arrays
	    /// are not in read order, since UAC is listed last here while ConsumeTextSegments reads it
	    /// after SFT.
	    /// </summary>
	    public override string[] GetSegmentListForVersion(HL7Version version) {
	        if (HL7Version.v25.Equals(version)){
				return new String[]{"MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG"};
			}
			if (HL7Version.v251.Equals(version)){
				return new String[]{"MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG"};
			}
			if (HL7Version.v26.Equals(version)){
				return new String[]{"MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC"};
			}
			if (HL7Version.v27.Equals(version)){
				return new String[]{"MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC"};
			}
			if (HL7Version.v28.Equals(version)){
				return new String[]{"MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC"};
			}
			if (HL7Version.v281.Equals(version)){
				return new String[]{"MSH", "SFT", "NTE", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR", "TCD", "DG1", "FT1", "CTI", "BLG", "UAC"};
			}
			// Versions without a case, such as v2.3, get an empty array rather than null.
			return new String[]{ };
	    }
	
		/// <summary>
		/// Returns a fixed type name that does not depend on what MSH holds.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "OML_O35";
			}
		}
	
	    /// <summary>
	    /// Runs once, before the type is first used, so the map is ready before any instance reads
	    /// MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    static OML_O35() {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OML_O35));
	    }
	
	    /// <summary>
	    /// Rebuilds the ER7 text from the properties in the order ConsumeTextSegments reads them.
	    /// Null single segments and null or empty arrays are skipped.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options) {
	        List<String> parts = new List<String>();
	        if (MSH != null) {
	            parts.Add(MSH.GetER7(options));
	        }
	        if(SFT != null && SFT.Length > 0) {
	        	for(int n = 0; n < SFT.Length; n++){
					parts.Add(SFT[n].GetER7(options));
	        	}
	        }
	        // UAC is written after SFT to match where ConsumeTextSegments reads it, so that
	        // text written here parses back the same way.
	        if (UAC != null) {
	            parts.Add(UAC.GetER7(options));
	        }
	        if(NTE != null && NTE.Length > 0) {
	        	for(int n = 0; n < NTE.Length; n++){
					parts.Add(NTE[n].GetER7(options));
	        	}
	        }
	        if(PATIENT != null && PATIENT.Length > 0) {
	        	for(int n = 0; n < PATIENT.Length; n++){
					parts.Add(PATIENT[n].GetER7(options));
	        	}
	        }
	        // Each SPECIMEN group's text is added as a single part, whatever that text contains.
	        if(SPECIMEN != null && SPECIMEN.Length > 0) {
	        	for(int n = 0; n < SPECIMEN.Length; n++){
					parts.Add(SPECIMEN[n].GetER7(options));
	        	}
	        }
	        // Z-segments are appended after all standard segments and groups.
	        parts.AddRange(GetZSegmentsER7(options));
	        // Carriage return is the HL7 v2 segment separator. With MSH and two NTE set, the
	        // result is the MSH text, CR, NTE, CR, NTE, with no trailing CR. With no parts at all,
	        // it is an empty string.
	        return String.Join("\r", parts.ToArray());
	    }
	    
	}
}
