/*
 * Represents one result group: a required OBR segment, then optional repeating NTE notes, then
 * repeating nested observation groups. Parsing fills these members one after another from a shared
 * stack of segment lines. CanConsume applies the same order to decide whether a single line can
 * start the group. GetER7 writes the members back as carriage-return-separated text. The
 * attributes carry v23 metadata only, and a static map per type backs MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Linq;
using System.Xml.Serialization;
using System;
using System.ServiceModel;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix{
	[DataContract] public  class RESULTS_RRI_I14 : AbstractGroup { 
		/// <summary>
		/// One dictionary for the whole type, populated in the static constructor and returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 

		
		[DataMember]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.True, "OBR")]
		[PropertyClassification("54 OBR", 54)]
		public OBR OBR { get; set; } 
		
		[DataMember]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "NTE")]
		[PropertyClassification("57 NTE", 57)]
		public NTE[] NTE { get; set; } 
		
		/// <summary>
		/// Each element is a nested group with its own parsing and text output.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I14")]
		[PropertyClassification("60 OBSERVATION", 60)]
		public OBSERVATION_RRI_I14[] OBSERVATION { get; set; } 

		/// <summary>
		/// OBR is read first, then NTE lines, then observation groups; swapping calls changes which
		/// lines each member receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) { 
			OBR =  PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			NTE =  PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			OBSERVATION = ProcessGroupArray<OBSERVATION_RRI_I14>(availableData, options, "OBSERVATION");
		} 

		/// <summary>
		/// If OBR is required for the version, only a line beginning with OBR returns true.
		/// Otherwise NTE is tried next, then the nested observation test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) { 
			bool obrStartsWith = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBR", options.Version)
				 || obrStartsWith) {
				return obrStartsWith;
			}
			bool nteStartsWith = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version)
				 || nteStartsWith) {
				return nteStartsWith;
			}
			OBSERVATION_RRI_I14 obsObj = new OBSERVATION_RRI_I14();
			bool obsStartsWith = obsObj.CanConsume(availableData, options);
			if (this.IsRequired("OBSERVATION", options.Version)
				 || obsStartsWith) { 
				return obsStartsWith;
			}
			return false;
		} 

 		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
 			get { return RESULTS_RRI_I14.SEGMENT_VERSION_REQUIRED_MAP; } 
 		}
 
 		public override string HL7ENTITY_TYPE_NAME {
 			get { return "RESULTS"; }
 		} 
 		
 		static RESULTS_RRI_I14() {
 			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RRI_I14));
 		}

		/// <summary>
		/// Null arrays, empty arrays and parts that render as empty text add nothing, so a group
		/// with no members set yields "".
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
		List<string> segments = new List<string>();

			if (this.OBR != null) {
				string orbGetER7 = this.OBR.GetER7(options);
				if (!string.IsNullOrEmpty(orbGetER7)) {
					segments.Add(orbGetER7);
				}
			}

			if (this.NTE != null && this.NTE.Length > 0) {
				for (int i = 0; i < this.NTE.Length; i++) {
					string nteGetER7 = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(nteGetER7)) {
						segments.Add(nteGetER7);
					}
				}
			}

			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0) {
				for (int i = 0; i < this.OBSERVATION.Length; i++) {
					string obsGetER7 = this.OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(obsGetER7)) {
						segments.Add(obsGetER7);
					}
				}
			}
			return string.Join("\r", segments.ToArray());
		}
	}
}
