using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix {
/// <summary>
/// SCHEDULE
/// </summary>
#if !HL7_WCF_NON_SERIALIZABLE
[DataContract]
#endif
public class SCHEDULE : WelriFen.DataTypes.AbstractGroup {
private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string,bool>(); 
private SCH schedule;
 private NTE[] notes;
 private PATIENT[] patients;
 private TQ1[] timingQuantities;
		/// <summary>
        /// Schedule Activity Information
        /// </summary>
        
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, @"SCH")]
		
		[
        DataMember, PropertyClassification("7 SCH" ,7)]
    public SCH SCH {
			get {
				return schedule;
			}
			set {
				schedule = value;
			}
		}

		/// <summary>
        /// Comment
        /// </summary>
        
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, @"NTE")]
		
		[
        DataMember, PropertyClassification("10 NTE" ,10)]
    public NTE[] NTE {
			get {
				return notes;
			}
			set {
				notes = value;
			}
		}

		/// <summary>
        /// PATIENT
        /// </summary>
        
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.True, @"PATIENT")]
		
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, @"PATIENT")]
		
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, @"PATIENT")]
		
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, @"PATIENT")]
		
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, @"PATIENT")]
		
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.True, @"PATIENT")]
		
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.True, @"PATIENT")]
		
		[
        DataMember, PropertyClassification("13 PATIENT" ,13)]
    public PATIENT[] PATIENT {
			get {
				return patients;
			}
			set {
				patients = value;
			}
		}

		/// <summary>
        /// Timing/Quantity
        /// </summary>
        
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, @"TQ1")]
		
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, @"TQ1")]
		
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, @"TQ1")]
		
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, @"TQ1")]
		
		[
        DataMember, PropertyClassification("6 TQ1" ,6)]
    public TQ1[] TQ1 {
			get {
				return timingQuantities;
			}
			set {
				timingQuantities = value;
			}
		}


	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData,HL7ParserOptions options){
this.SCH=this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
this.PATIENT=this.ProcessGroupArray<PATIENT>(availableData, options, "PATIENT");
this.TQ1=this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
		}

	
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool hasScheMatch = availableData.StartsWith("SCH", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("SCH", options.Version) || hasScheMatch){
				return hasScheMatch;
			}
			bool hasNteMatch = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || hasNteMatch){
				return hasNteMatch;
			}
			PATIENT patient = new PATIENT();
			bool hasPatientMatch = patient.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || hasPatientMatch){
				return hasPatientMatch;
			}
			bool hasTq1Match = availableData.StartsWith("TQ1", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("TQ1", options.Version) || hasTq1Match){
				return hasTq1Match;
			}
		   return false;
		}
		
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "SCHEDULE";
			}
		}

		static SCHEDULE() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SCHEDULE));
		}

		public override string GetER7(HL7ParserOptions options) {
			List<string> tmp = new List<string>();
			string st;
			if (this.SCH != null) {
				st = this.SCH.GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}
			}
			int i;
			if (this.NTE != null&&this.NTE.Length > 0) {
				for(i= 0; i < this.NTE.Length; i++) {
				st = this.NTE[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			if (this.PATIENT != null&&this.PATIENT.Length > 0) {
				for(i= 0; i < this.PATIENT.Length; i++) {
				st = this.PATIENT[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			if (this.TQ1 != null&&this.TQ1.Length > 0) {
				for(i= 0; i < this.TQ1.Length; i++) {
				st = this.TQ1[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			return string.Join("\r", tmp.ToArray());
		}

}
}
