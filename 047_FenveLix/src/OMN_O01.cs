/*
 * Models the OMN^O01 nursing/ancillary order message for HL7 v2.3 and v2.3.1 and converts it
 * between ER7 text and typed properties. ConsumeTextSegments reads NTE, the PATIENT group, GT1,
 * AL1, the ORDER group and BLG off a shared stack in that order, which is the same for both
 * versions. GetER7 writes them back in the same order. Required flags come from the HL7Field
 * attributes through a static map that is built once per type.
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
	/// HL7 Version 2 Message NURSING/ANCILLARY ORDER FILLER STATUS OMN_O01
	/// </summary>
	[DataContract]
	public class OMN_O01: AbstractMessage {
	
		/// <summary>
		/// A per-type map from segment name to required flag. The static constructor fills it, and
		/// the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<String, Boolean>  SEGMENT_VERSION_REQUIRED_MAP;
	
	
		public OMN_O01(){
			// Sets the message type to OMN^O01 only when the base class has already created MSH.
			if(MSH != null){
				MSH.MessageType = new MSG(){MessageCode = "OMN",TriggerEvent = "O01"};
			}
		}
	
	
	
		/// <summary>
		/// NOTES AND COMMENTS with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False , "NTE")]
		public NTE [] NTE {get; set; }
	
	
		
		/// <summary>
		/// container for PATIENT with cardinality [0..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False , "PATIENT_OMN_O01")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False , "PATIENT_OMN_O01")]
		public PATIENT_OMN_O01 [] PATIENT {get; set; }
	
	
		
		/// <summary>
		/// GUARANTOR OF STAY segment with usage of O [OPTIONAL] and cardinality of [0..1]
		/// </summary>
		[DataMember]
		[PropertyClassification("GT1", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False , "GT1")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False , "GT1")]
		public GT1 GT1 {get; set; }
	
	
		
		/// <summary>
		/// ALLERGY segment with usage of O [OPTIONAL] and cardinality of [0..*]
		/// </summary>
		[DataMember]
		[PropertyClassification("AL1", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False , "AL1")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False , "AL1")]
		public AL1 [] AL1 {get; set; }
	
	
		
		/// <summary>
		/// container for ORDER with cardinality [1..n]
		/// </summary>
		[DataMember]
		[PropertyClassification("ORDER", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.True , "ORDER_OMN_O01")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.True , "ORDER_OMN_O01")]
		public ORDER_OMN_O01 [] ORDER {get; set; }
	
	
		
		/// <summary>
		/// BILLING segment with usage of O [OPTIONAL] and cardinality of [0..1]
		/// </summary>
		[DataMember]
		[PropertyClassification("BLG", 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False , "BLG")]
		[HL7Field(HL7Version.v231, 67, HL7Repeat.False, HL7Required.False , "BLG")]
		public BLG BLG {get; set; }
		/// <summary>
		/// The two version blocks are identical. The attribute positions differ between v2.3 and
		/// v2.3.1 (ORDER is 46 versus 43, for example), but that does not change the read order.
		/// Any other version reads nothing here.
		/// </summary>
		internal override Stack<String>  ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options){
			if (HL7Version.v23.Equals(options.Version)){
				
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				// PATIENT is an array in both versions, though the v2.3 attribute marks it
				// non-repeating and the v2.3.1 attribute marks it repeating.
				PATIENT = ProcessGroupArray<PATIENT_OMN_O01>(availableData, options, "PATIENT");
	 
				// GT1 and AL1 are read at message level, from whatever the PATIENT group leaves on
				// the stack.
				GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
	 
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
	 
				ORDER = ProcessGroupArray<ORDER_OMN_O01>(availableData, options, "ORDER");
	 
				// BLG is the last standard segment read. Anything after it is left for the
				// Z-segment step.
				BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
			}
			if (HL7Version.v231.Equals(options.Version)){
				
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	
	 
				PATIENT = ProcessGroupArray<PATIENT_OMN_O01>(availableData, options, "PATIENT");
	 
				GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
	 
				AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
	 
				ORDER = ProcessGroupArray<ORDER_OMN_O01>(availableData, options, "ORDER");
	 
				BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
			}
			// Leftover entries, if there are any, go to the Z-segment step, and the same stack is
			// returned.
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
	    /// Both versions allow the same sixteen segment names. Any other version gets an empty
	    /// array.
	    /// </summary>
	    public override string[] GetSegmentListForVersion(HL7Version version) {
	        if (HL7Version.v23.Equals(version)){
				return new String[]{"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "BLG"};
			}
			if (HL7Version.v231.Equals(version)){
				return new String[]{"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RQD", "RQ1", "OBX", "BLG"};
			}
			return new String[]{ };
	    }
	
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "OMN_O01";
			}
		}
	
	    /// <summary>
	    /// Runs once, before the type is first used, filling the map that all instances share.
	    /// </summary>
	    static OMN_O01() {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMN_O01));
	    }
	
	    /// <summary>
	    /// Writes MSH, NTE, PATIENT, GT1, AL1, ORDER and BLG in the read order, skipping null
	    /// members and empty arrays, then appends any Z-segments.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options) {
	        List<String> parts = new List<String>();
	        if (MSH != null) {
	            parts.Add(MSH.GetER7(options));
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
	        if (GT1 != null) {
	            parts.Add(GT1.GetER7(options));
	        }
	        if(AL1 != null && AL1.Length > 0) {
	        	for(int n = 0; n < AL1.Length; n++){
					parts.Add(AL1[n].GetER7(options));
	        	}
	        }
	        if(ORDER != null && ORDER.Length > 0) {
	        	for(int n = 0; n < ORDER.Length; n++){
					parts.Add(ORDER[n].GetER7(options));
	        	}
	        }
	        if (BLG != null) {
	            parts.Add(BLG.GetER7(options));
	        }
	        parts.AddRange(GetZSegmentsER7(options));
	        // Parts are joined with carriage returns and no trailing separator. MSH plus one ORDER
	        // group and a BLG therefore yields three parts separated by two CRs.
	        return String.Join("\r", parts.ToArray());
	    }
	    
	}
}
