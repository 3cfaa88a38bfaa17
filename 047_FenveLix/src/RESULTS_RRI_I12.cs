/*
 * Models one repeating result group of an OBR segment, optional NTE notes and nested observation
 * groups, and converts it between objects and segment text. ConsumeTextSegmentsForGroup fills the
 * members from a shared stack of segment lines. CanConsume tests whether one line can open the
 * group. GetER7 rebuilds the text in the same OBR, NTE, observation order. A static per-type map
 * of segment names to required flags is exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	[DataContract] public  class RESULTS_RRI_I12 : AbstractGroup { 
		/// <summary>
		/// Static, so every instance of this type shares it; each group class keeps its own map,
		/// filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 

		
		/// <summary>
		/// Each HL7Field entry gives, for one version, a position number, whether the member
		/// repeats and whether it is required. OBR is single and required in every listed version,
		/// though its number shifts, e.g. 54 in v23 and 29 in v25.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[PropertyClassification("54 OBR", 54)]
		public OBR OBR { get; set; } 
		
		/// <summary>
		/// Optional and repeating in all listed versions, hence an array; null or empty means no
		/// notes.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 79, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 79, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "NTE")]
		[PropertyClassification("57 NTE", 57)]
		public NTE[] NTE { get; set; } 
		
		[DataMember]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[PropertyClassification("60 OBSERVATION", 60)]
		public OBSERVATION_RRI_I12[] OBSERVATION { get; set; } 

		/// <summary>
		/// All three calls draw from the same stack, so their order fixes the expected segment
		/// order: OBR first, then NTE lines, then observation groups.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) { 
			OBR =  PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			NTE =  PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			OBSERVATION = ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
		} 

		/// <summary>
		/// Checks the members in order, and the first one that is required or matches decides. With
		/// OBR required, a line "NTE|..." returns false at the first test. With OBR optional, the
		/// same line falls through and returns true at the NTE test. Case is ignored, so "obr|1"
		/// counts as OBR.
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
			// A fresh instance is made only to ask the nested group whether the line can start an
			// observation.
			OBSERVATION_RRI_I12 obsObj = new OBSERVATION_RRI_I12();
			bool obsStartsWith = obsObj.CanConsume(availableData, options);
			if (this.IsRequired("OBSERVATION", options.Version)
				 || obsStartsWith) { 
				return obsStartsWith;
			}
			return false;
		} 

 		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
 			get { return RESULTS_RRI_I12.SEGMENT_VERSION_REQUIRED_MAP; } 
 		}
 
 		public override string HL7ENTITY_TYPE_NAME {
 			get { return "RESULTS"; }
 		} 
 		
 		static RESULTS_RRI_I12() {
 			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RRI_I12));
 		}

		/// <summary>
		/// Skips null members and any part whose text is null or empty. Example: OBR "OBR|1", an
		/// NTE giving "" and two observations giving "OBX|1" and "OBX|2" produce
		/// "OBR|1\rOBX|1\rOBX|2". A group with nothing set returns an empty string.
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
