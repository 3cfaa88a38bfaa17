/*
 * Groups the response part of a message: a repeatable list of patient groups followed by a
 * repeatable list of order groups, each handled by its own child group class. Parsing is delegated
 * to those children. CanConsume asks fresh child instances whether the next line can start them,
 * and ConsumeTextSegmentsForGroup fills PATIENT and then ORDER from the shared stack. GetER7
 * concatenates the children's text in the same order. Required flags per version come from a
 * static map built once for the class.
 */
using System;
using TorveNor.Design.Properties;
using TorveNor;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix {
	[DataContract]
	public class RSPONSE_ORS_O06 : AbstractGroup {
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORS_O06")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORS_O06")]
		[PropertyClassification("12 PATIENT", 12)]
		public PATIENT_ORS_O06[] PATIENT {get;  set;}
		
		/// <summary>
		/// ORDER is marked required only for versions v25 and v26. Every other listed version
		/// leaves it optional, which changes where CanConsume falls through.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_ORS_O06")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.True, "ORDER_ORS_O06")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ORDER_ORS_O06")]
		[PropertyClassification("20 ORDER", 20)]
		public ORDER_ORS_O06[] ORDER {get;  set;}
		
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
		  // PATIENT must be processed first, so that ORDER groups are read from the segments left
		  // after the patient groups.
		  PATIENT = ProcessGroupArray<PATIENT_ORS_O06>(availableData, options, "PATIENT");
		  ORDER = ProcessGroupArray<ORDER_ORS_O06>(availableData, options, "ORDER");
		}
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
		  // The child is created only so its CanConsume can be called. It is then discarded and
		  // holds no parsed data.
		  PATIENT_ORS_O06 patient = new FenveLix.PATIENT_ORS_O06();
		  bool match = patient.CanConsume(availableData, options);
		  if (IsRequired("PATIENT", options.Version) || match) {
		    return match;
		  }
		  ORDER_ORS_O06 order = new FenveLix.ORDER_ORS_O06();
		  match = order.CanConsume(availableData, options);
		  // Example for v26, with PATIENT reported optional and ORDER reported required: a line
		  // that starts neither group skips the PATIENT branch and returns false here. For v27,
		  // where ORDER is optional, the same line reaches the final false.
		  if (IsRequired("ORDER", options.Version) || match) {
		    return match;
		  }
		  return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
					
		public override string HL7ENTITY_TYPE_NAME {
			get { return "RSPONSE"; }
		}
		static RSPONSE_ORS_O06()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSPONSE_ORS_O06));
		}
		public override string GetER7(HL7ParserOptions options)
		{
		  List<string> retVal = new List<string>();
		  if (PATIENT != null && PATIENT.Length > 0) {
		    for (int i = 0; i < PATIENT.Length; i++) {
		      string patientRet = PATIENT[i].GetER7(options);
		      if (!string.IsNullOrEmpty(patientRet)) {
		        retVal.Add(patientRet);
		      }
		
		    }
		
		  }
		
		  if (ORDER != null && ORDER.Length > 0) {
		    for (int i = 0; i < ORDER.Length; i++) {
		      string orderRet = ORDER[i].GetER7(options);
		      if (!string.IsNullOrEmpty(orderRet)) {
		        retVal.Add(orderRet);
		      }
		
		    }
		
		  }
		
		  // Each child's output may itself contain carriage returns. The children are joined with
		  // one more "\r" between them, and empty results are left out.
		  return string.Join("\r", retVal.ToArray());
		}
		
		
	}
}
