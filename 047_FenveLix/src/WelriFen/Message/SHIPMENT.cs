using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix {
/// <summary>
/// Shipment Information
/// </summary>
#if !HL7_WCF_NON_SERIALIZABLE
[DataContract]
#endif
public class SHIPMENT : WelriFen.DataTypes.AbstractGroup {
private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string,bool>(); 
private SHP shippingHeader;
 private PRT[] participations;
 private SHIPPING_OBSERVATION[] shippingObservations;
 private PACKAGE[] packages;
		/// <summary>
        /// Shipping Header
        /// </summary>
        
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, @"SHP")]
		
		[
        DataMember, PropertyClassification("5 SHP" ,5)]
    public SHP SHP {
			get {
				return shippingHeader;
			}
			set {
				shippingHeader = value;
			}
		}

		/// <summary>
        /// Participation
        /// </summary>
        
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, @"PRT")]
		
		[
        DataMember, PropertyClassification("6 PRT" ,6)]
    public PRT[] PRT {
			get {
				return participations;
			}
			set {
				participations = value;
			}
		}

		/// <summary>
        /// SHIPPING_OBSERVATION
        /// </summary>
        
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, @"SHIPPING_OBSERVATION")]
		
		[
        DataMember, PropertyClassification("7 SHIPPING_OBSERVATION" ,7)]
    public SHIPPING_OBSERVATION[] SHIPPING_OBSERVATION {
			get {
				return shippingObservations;
			}
			set {
				shippingObservations = value;
			}
		}

		/// <summary>
        /// PACKAGE
        /// </summary>
        
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.True, @"PACKAGE")]
		
		[
        DataMember, PropertyClassification("11 PACKAGE" ,11)]
    public PACKAGE[] PACKAGE {
			get {
				return packages;
			}
			set {
				packages = value;
			}
		}


	
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData,HL7ParserOptions options){
this.SHP=this.PopSegmentParseAndCheckRequired<SHP>(availableData, options, "SHP");
this.PRT=this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
this.SHIPPING_OBSERVATION=this.ProcessGroupArray<SHIPPING_OBSERVATION>(availableData, options, "SHIPPING_OBSERVATION");
this.PACKAGE=this.ProcessGroupArray<PACKAGE>(availableData, options, "PACKAGE");
		}

	
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			bool hasShpMatch = availableData.StartsWith("SHP", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("SHP", options.Version) || hasShpMatch){
				return hasShpMatch;
			}
			bool hasPrtMatch = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || hasPrtMatch){
				return hasPrtMatch;
			}
			SHIPPING_OBSERVATION shipping_observation = new SHIPPING_OBSERVATION();
			bool hasShipping_observationMatch = shipping_observation.CanConsume(availableData, options);
			if(IsRequired("SHIPPING_OBSERVATION", options.Version) || hasShipping_observationMatch){
				return hasShipping_observationMatch;
			}
			PACKAGE pACKAGE = new PACKAGE();
			bool hasPackageMatch = pACKAGE.CanConsume(availableData, options);
			if(IsRequired("PACKAGE", options.Version) || hasPackageMatch){
				return hasPackageMatch;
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
				return "SHIPMENT";
			}
		}

		static SHIPMENT() {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SHIPMENT));
		}

		public override string GetER7(HL7ParserOptions options) {
			List<string> tmp = new List<string>();
			string st;
			if (this.SHP != null) {
				st = this.SHP.GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}
			}
			int i;
			if (this.PRT != null&&this.PRT.Length > 0) {
				for(i= 0; i < this.PRT.Length; i++) {
				st = this.PRT[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			if (this.SHIPPING_OBSERVATION != null&&this.SHIPPING_OBSERVATION.Length > 0) {
				for(i= 0; i < this.SHIPPING_OBSERVATION.Length; i++) {
				st = this.SHIPPING_OBSERVATION[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			if (this.PACKAGE != null&&this.PACKAGE.Length > 0) {
				for(i= 0; i < this.PACKAGE.Length; i++) {
				st = this.PACKAGE[i].GetER7(options);
				if (!string.IsNullOrEmpty(st)) {
					tmp.Add(st);
				}}
			}
			return string.Join("\r", tmp.ToArray());
		}

}
}
