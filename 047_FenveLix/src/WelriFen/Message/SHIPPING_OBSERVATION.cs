using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix {
/// <summary>
/// SHIPPING_OBSERVATION
/// </summary>
#if !HL7_WCF_NON_SERIALIZABLE
[DataContract]
#endif
public class SHIPPING_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string,bool>(); 
private OBX observationResult;
 private PRT[] participations;
		/// <summary>
        /// Observation Result
        /// </summary>
        
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, @"OBX")]
		
		[
        DataMember, PropertyClassification("8 OBX" ,8)]
    public OBX OBX {
			get {
				return observationResult;
			}
			set {
				observationResult = value;
			}
		}

		/// <summary>
        /// Participation
        /// </summary>
        
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, @"PRT")]
		
		[
        DataMember, PropertyClassification("9 PRT" ,9)]
    public PRT[] PRT {
			get {
				return participations;
			}
			set {
				participations = value;
			}
		}


	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData,HL7ParserOptions options){
this.OBX=this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
this.PRT=this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

	
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool hasObxMatch = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBX", options.Version) || hasObxMatch){
				return hasObxMatch;
			}
			bool hasPrtMatch = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || hasPrtMatch){
				return hasPrtMatch;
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
				return "SHIPPING_OBSERVATION";
			}
		}

		static SHIPPING_OBSERVATION() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SHIPPING_OBSERVATION));
		}

		public override string GetER7(HL7ParserOptions options) {
			List<string> tmp = new List<string>();
			string st;
			if (this.OBX != null) {
				st = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}
			}
			if (this.PRT != null&&this.PRT.Length > 0) {
				for(int i= 0; i < this.PRT.Length; i++) {
				st = this.PRT[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			return string.Join("\r", tmp.ToArray());
		}

}
}
