/*
 * Models the OML^O39 blood product order message for HL7 versions 2.7, 2.8 and 2.8.1 and converts
 * it between ER7 text and typed properties. ConsumeTextSegments takes the SFT, UAC and NTE
 * segments off a shared stack, then the PATIENT and ORDER groups, in one fixed order that is the
 * same for all three versions. GetER7 writes the same properties back in that order. The static
 * constructor builds the required-flag map from the HL7Field attributes once, and every instance
 * uses it.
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
	/// HL7 Version 2 Message ORDER MESSAGE - BLOOD PRODUCT ORDER OML_O39
	/// </summary>
	[DataContract]
	public class OML_O39: AbstractMessage {
	
		/// <summary>
		/// A per-type map from segment name to required flag. The static constructor fills it, and
		/// the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, Boolean>  SEGMENT_VERSION_REQUIRED_MAP;
	
	
		public OML_O39(){
			// Sets the message type to OML^O39 only when the base class has already created MSH.
			if(MSH != null){
				MSH.MessageType = new MSG(){MessageCode = "OML",TriggerEvent = "O39"};
			}
		}
	
	
	
		/// <summary>
		/// SOFTWARE SEGMENT with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False , "SFT")]
		public SFT [] SFT {get; set; }
	
	
		
		/// <summary>
		/// UNIQUE ACCESSION CODE segment with usage of O [OPTIONAL] and cardinality of [0..1]
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False , "UAC")]
		public UAC UAC {get; set; }
	
	
		
		/// <summary>
		/// NOTES AND COMMENTS with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 4)]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		public NTE [] NTE {get; set; }
	
	
		
		/// <summary>
		/// container for PATIENT with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 5)]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O39")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O39")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False , "PATIENT_OML_O39")]
		public PATIENT_OML_O39 [] PATIENT {get; set; }
	
	
		
		/// <summary>
		/// container for ORDER with cardinality [1..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER", 24)]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.True , "ORDER_OML_O39")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True , "ORDER_OML_O39")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.True , "ORDER_OML_O39")]
		public ORDER_OML_O39 [] ORDER {get; set; }
		/// <summary>
		/// All three version blocks are identical. The call order sets the order in which entries
		/// are taken from the stack, so reordering the calls changes which text each property
		/// receives. Versions before 2.7 match no block, leave every property unset and send the
		/// whole stack to the Z-segment step.
		/// </summary>
		internal override Stack<String>  ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options){
			if (HL7Version.v27.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	 
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O39>(availableData, options, "PATIENT");
	 
				// ORDER is the only member whose attributes mark it required. Its position is 24
				// in v2.7 and 25 from v2.8 on, but the read order stays the same.
				ORDER = ProcessGroupArray<ORDER_OML_O39>(availableData, options, "ORDER");
	
			}
			if (HL7Version.v28.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	 
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O39>(availableData, options, "PATIENT");
	 
				ORDER = ProcessGroupArray<ORDER_OML_O39>(availableData, options, "ORDER");
	
			}
			if (HL7Version.v281.Equals(options.Version)){
				
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	 
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OML_O39>(availableData, options, "PATIENT");
	 
				ORDER = ProcessGroupArray<ORDER_OML_O39>(availableData, options, "ORDER");
			}
			// Leftover entries, if there are any, go to the Z-segment step, and the same stack is
			// returned either way.
			if(availableData != null && availableData.Count > 0){
				ConsumeZSegmentsFromText(availableData, options);
			}
	        return availableData;
	    }	
	
	    protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED {
	        get {
	            return SEGMENT_VERSION_REQUIRED_MAP;
	        }
	    }
	    /// <summary>
	    /// v2.8 and v2.8.1 add ARV to the v2.7 set, after AL1. Any other version gets an empty
	    /// array.
	    /// </summary>
	    public override string[] GetSegmentListForVersion(HL7Version version) {
	        if (HL7Version.v27.Equals(version)){
				return new String[]{"MSH", "SFT", "UAC", "NTE", "PID", "PD1", "PRT", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "OBR", "TCD", "CTD", "DG1", "OBX", "SHP", "PAC", "SPM", "SAC", "FT1", "CTI", "BLG"};
			}
			if (HL7Version.v28.Equals(version)){
				return new String[]{"MSH", "SFT", "UAC", "NTE", "PID", "PD1", "PRT", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ARV", "ORC", "TQ1", "TQ2", "OBR", "TCD", "CTD", "DG1", "OBX", "SHP", "PAC", "SPM", "SAC", "FT1", "CTI", "BLG"};
			}
			if (HL7Version.v281.Equals(version)){
				return new String[]{"MSH", "SFT", "UAC", "NTE", "PID", "PD1", "PRT", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ARV", "ORC", "TQ1", "TQ2", "OBR", "TCD", "CTD", "DG1", "OBX", "SHP", "PAC", "SPM", "SAC", "FT1", "CTI", "BLG"};
			}
			return new String[]{ };
	    }
	
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "OML_O39";
			}
		}
	
	    /// <summary>
	    /// Runs once, before the type is first used, filling the map that all instances share.
	    /// </summary>
	    static OML_O39() {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OML_O39));
	    }
	
	    /// <summary>
	    /// Writes MSH, SFT, UAC, NTE, PATIENT and ORDER in the read order, skipping null members
	    /// and empty arrays, then appends any Z-segments. The parts are joined with carriage
	    /// returns, so a message holding only MSH and one ORDER group produces two parts separated
	    /// by one CR, before any Z-segments.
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
	        if(ORDER != null && ORDER.Length > 0) {
	        	for(int n = 0; n < ORDER.Length; n++){
					parts.Add(ORDER[n].GetER7(options));
	        	}
	        }
	        parts.AddRange(GetZSegmentsER7(options));
	        return String.Join("\r", parts.ToArray());
	    }
	    
	}
}
