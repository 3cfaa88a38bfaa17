/*
 * Holds one PATHWAY_OBSERVATION group of a CCR message: OBX segments followed by PRT segments.
 * CanConsume decides whether a line can start the group. ConsumeTextSegmentsForGroup pops OBX and
 * then PRT lines from the shared stack, and GetER7 writes them in that order. Per-version required
 * flags come from a static map filled from the attributes.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
namespace FenveLix {
	///<summary>
	///Message segment PATHWAY_OBSERVATION_CCR_I16: A CCR - Cancel order request PATHWAY OBSERVATION
	///</summary>
	[DataContract]
	public class PATHWAY_OBSERVATION_CCR_I16 : AbstractGroup {
		/// <summary>
		/// Shared static map, built once per class by the static constructor.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static PATHWAY_OBSERVATION_CCR_I16() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(PATHWAY_OBSERVATION_CCR_I16));
		}

		///<summary>
		///Segment OBX PATHWAY GOAL
		///</summary>
		[DataMember]
        [PropertyClassification("27 OBX", 27)]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False,"OBX")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True,"OBX")]
		public OBX[] OBX {get; set;}	
	
		///<summary>
		///Segment PRT ORDER STATUS
		///</summary>
		[DataMember]
        [PropertyClassification("29 PRT", 29)]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False,"PRT")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False,"PRT")]
		public PRT[] PRT {get; set;}	
	
		/// <summary>
		/// The order OBX then PRT matches the group layout. Reversing the calls would hand OBX
		/// lines to the PRT helper.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options ) {
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// The first required or matching member decides. Example: under v28, where OBX is
		/// required, "PRT|..." gives false. Under v27 the OBX check is skipped past, and the same
		/// line gives true at the PRT check.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options) {
			bool segOBXMatch = availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("OBX", options.Version) || segOBXMatch )
				return segOBXMatch;
			bool segPRTMatch = availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
			if ( IsRequired("PRT", options.Version) || segPRTMatch )
				return segPRTMatch;
			return false;
		}

		protected override Dictionary < string, bool > MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override String HL7ENTITY_TYPE_NAME {
			get {
				return "PATHWAY_OBSERVATION";
			}
		}

		/// <summary>
		/// Null arrays and empty segment text are skipped. Segments are joined by carriage returns,
		/// giving an empty string when both members are empty.
		/// </summary>
		public override String GetER7(HL7ParserOptions options) {
			List<string> text = new List<string>();
					if (OBX != null && OBX.Length > 0) {
						for(int i=0;i<OBX.Length;++i) {
							string textSegment = OBX[i].GetER7(options);
							if (!String.IsNullOrEmpty(textSegment)) {
								text.Add(textSegment);
							}
						}
					}
					if (PRT != null && PRT.Length > 0) {
						for(int i=0;i<PRT.Length;++i) {
							string textSegment = PRT[i].GetER7(options);
							if (!String.IsNullOrEmpty(textSegment)) {
								text.Add(textSegment);
							}
						}
					}
			return string.Join("\r",text.ToArray());
		}	
	}
}
