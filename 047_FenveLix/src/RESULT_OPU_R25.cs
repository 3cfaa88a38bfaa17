/*
 * Holds a result group of OBX segments followed by NTE notes and converts it between segment text
 * and objects, with attributes only for v26 through v281. Parsing takes OBX, then NTE, from a
 * shared stack. CanConsume tests one line against the two members in that order, and GetER7 writes
 * them back in that order.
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
	[DataContract] public  class RESULT_OPU_R25 : AbstractGroup { 
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 

		
		/// <summary>
		/// The attributes differ by version: repeating and optional in v26, single and required
		/// from v27 on. The property stays an array and is parsed with the array helper either way.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "OBX")]
		[PropertyClassification("7 OBX", 7)]
		public OBX[] OBX { get; set; } 
		
		[DataMember]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[PropertyClassification("4 NTE", 4)]
		public NTE[] NTE { get; set; } 

		/// <summary>
		/// OBX lines are taken before NTE lines even though the classification numbers put NTE (4)
		/// ahead of OBX (7); the call order, not those numbers, sets the sequence.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) { 
			OBX =  PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			NTE =  PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		} 

		/// <summary>
		/// If OBX is required for the version, a line "NTE|1" returns false at the first test. If
		/// OBX is optional, the line falls through and returns true at the NTE test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) { 
			bool obxStartsWith = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version)
				 || obxStartsWith) {
				return obxStartsWith;
			}
			bool nteStartsWith = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version)
				 || nteStartsWith) { 
				return nteStartsWith;
			}
			return false;
		} 

 		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
 			get { return RESULT_OPU_R25.SEGMENT_VERSION_REQUIRED_MAP; } 
 		}
 
 		public override string HL7ENTITY_TYPE_NAME {
 			get { return "RESULT"; }
 		} 
 		
 		static RESULT_OPU_R25() {
 			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULT_OPU_R25));
 		}

		/// <summary>
		/// Writes every OBX, then every NTE, skipping empty text; with no OBX and no NTE the result
		/// is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
		List<string> segments = new List<string>();

			if (this.OBX != null && this.OBX.Length > 0) {
				for (int i = 0; i < this.OBX.Length; i++) {
					string obxGetER7 = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(obxGetER7)) {
						segments.Add(obxGetER7);
					}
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
			return string.Join("\r", segments.ToArray());
		}
	}
}
