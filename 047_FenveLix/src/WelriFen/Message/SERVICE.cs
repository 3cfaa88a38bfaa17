using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix {
/// <summary>
/// Service/Ability Detail Segment
/// </summary>
#if !HL7_WCF_NON_SERIALIZABLE
[DataContract]
#endif
public class SERVICE : WelriFen.DataTypes.AbstractGroup {
private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string,bool>(); 
private AIS serviceInformation;
 private APR preferences;
 private GENERAL_RESOURCE[] generalResources;
		/// <summary>
        /// Appointment Information - Service
        /// </summary>
        
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, @"AIS")]
		
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, @"AIS")]
		
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, @"AIS")]
		
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.True, @"AIS")]
		
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True, @"AIS")]
		
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, @"AIS")]
		
		[
        DataMember, PropertyClassification("18 AIS" ,18)]
    public AIS AIS {
			get {
				return serviceInformation;
			}
			set {
				serviceInformation = value;
			}
		}

		/// <summary>
        /// Appointment Preferences
        /// </summary>
        
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, @"APR")]
		
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, @"APR")]
		
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, @"APR")]
		
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, @"APR")]
		
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, @"APR")]
		
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, @"APR")]
		
		[
        DataMember, PropertyClassification("20 APR" ,20)]
    public APR APR {
			get {
				return preferences;
			}
			set {
				preferences = value;
			}
		}

		/// <summary>
        /// Appointment Information - General Resource
        /// </summary>
        
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, @"GENERAL_RESOURCE")]
		
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, @"GENERAL_RESOURCE")]
		
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, @"GENERAL_RESOURCE")]
		
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.True, @"GENERAL_RESOURCE")]
		
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, @"GENERAL_RESOURCE")]
		
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.True, @"GENERAL_RESOURCE")]
		
		[
        DataMember, PropertyClassification("24 GENERAL_RESOURCE" ,24)]
    public GENERAL_RESOURCE[] GENERAL_RESOURCE {
			get {
				return generalResources;
			}
			set {
				generalResources = value;
			}
		}


	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData,HL7ParserOptions options){
this.AIS=this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
this.APR=this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
this.GENERAL_RESOURCE=this.ProcessGroupArray<GENERAL_RESOURCE>(availableData, options, "GENERAL_RESOURCE");
		}

	
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool hasAisMatch = availableData.StartsWith("AIS", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AIS", options.Version) || hasAisMatch){
				return hasAisMatch;
			}
			bool hasAprMatch = availableData.StartsWith("APR", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("APR", options.Version) || hasAprMatch){
				return hasAprMatch;
			}
			GENERAL_RESOURCE gENERAL_RESOURCE = new GENERAL_RESOURCE();
			bool hasGeneral_resourceMatch = gENERAL_RESOURCE.CanConsume(availableData, options);
			if(IsRequired("GENERAL_RESOURCE", options.Version) || hasGeneral_resourceMatch){
				return hasGeneral_resourceMatch;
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
				return "SERVICE";
			}
		}

		static SERVICE() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE));
		}

		public override string GetER7(HL7ParserOptions options) {
			List<string> tmp = new List<string>();
			string st;
			if (this.AIS != null) {
				st = this.AIS.GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}
			}
			if (this.APR != null) {
				st = this.APR.GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}
			}
			if (this.GENERAL_RESOURCE != null&&this.GENERAL_RESOURCE.Length > 0) {
				for(int i= 0; i < this.GENERAL_RESOURCE.Length; i++) {
				st = this.GENERAL_RESOURCE[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			return string.Join("\r", tmp.ToArray());
		}

}
}
