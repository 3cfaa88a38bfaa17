/*
 * Handles the clinical-history group of an HL7 message: one ORC segment followed by repeating
 * detail sub-groups, role sub-groups and CTI segments. ConsumeTextSegmentsForGroup reads these in
 * that fixed order from a stack of segment lines that the enclosing parser also uses. CanConsume
 * answers whether a given line can start the group. GetER7 produces text in the same member order.
 * Required flags for each HL7 version are looked up through a static map built once from the
 * attributes on the properties.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix {
    [DataContract]
    public class CLINICAL_HISTORY_CCR_I16 : AbstractGroup {
        /// <summary>
        /// Shared across instances; written only in the static constructor and read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Executed once per type. Passing typeof(CLINICAL_HISTORY_CCR_I16) lets
        /// SetupStaticPropertyMap take its entries from this class's HL7Field attributes.
        /// </summary>
        static CLINICAL_HISTORY_CCR_I16() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_HISTORY_CCR_I16));
        }
        /// <summary>
		/// ORC (Common Order Segment) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 10
		/// Segment (v2.8) Position: 10
		/// Segment (v2.8.1) Position: 10
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ORC")]
		[PropertyClassification("10 ORC", 10)]
		public ORC ORC { get; set; }

		/// <summary>
		/// CLINICAL_HISTORY_DETAIL (undefined) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 63
		/// Segment (v2.8) Position: 69
		/// Segment (v2.8.1) Position: 69
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 63, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CCR_I16")]
		[HL7Field(HL7Version.v28, 69, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CCR_I16")]
		[HL7Field(HL7Version.v281, 69, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CCR_I16")]
		[PropertyClassificationAttribute("63 CLINICAL_HISTORY_DETAIL", 63)]
		public CLINICAL_HISTORY_DETAIL_CCR_I16[] CLINICAL_HISTORY_DETAIL { get; set; }

		/// <summary>
		/// ROLE_CLINICAL_HISTORY (undefined) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 91
		/// Segment (v2.8) Position: 100
		/// Segment (v2.8.1) Position: 100
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 91, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v28, 100, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v281, 100, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CCR_I16")]
		[PropertyClassificationAttribute("91 ROLE_CLINICAL_HISTORY", 91)]
		public ROLE_CLINICAL_HISTORY_CCR_I16[] ROLE_CLINICAL_HISTORY { get; set; }

		/// <summary>
		/// CTI (Clinical Trial Identification) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 29
		/// Segment (v2.8) Position: 32
		/// Segment (v2.8.1) Position: 32
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "CTI")]
		[PropertyClassificationAttribute("29 CTI", 29)]
		public CTI[] CTI { get; set; }

		/// <summary>
		/// Every call consumes from the same stack, so the sequence here fixes the segment order
		/// the parser accepts: ORC, then detail groups, then role groups, then CTI. Moving a call
		/// changes which lines each member receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

			CLINICAL_HISTORY_DETAIL = ProcessGroupArray<CLINICAL_HISTORY_DETAIL_CCR_I16> (availableData, options, "CLINICAL_HISTORY_DETAIL");

			ROLE_CLINICAL_HISTORY = ProcessGroupArray<ROLE_CLINICAL_HISTORY_CCR_I16> (availableData, options, "ROLE_CLINICAL_HISTORY");

			// CTI goes through the array variant because it is flagged as repeating for all three
			// versions; it is not required, so its absence is allowed.
			CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
		}

		/// <summary>
		/// The look-ahead stops at the first member that either matches the line or is required for
		/// options.Version. A required member that does not match makes the result false, even if a
		/// later member would match. Example: with ORC required, "ORC|NW" gives true and "CTI|X"
		/// gives false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if (availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version)) {
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			}
			// A new sub-group instance is built only to run its own CanConsume; it is not kept.
			if (new CLINICAL_HISTORY_DETAIL_CCR_I16().CanConsume(availableData, options) || IsRequired("CLINICAL_HISTORY_DETAIL", options.Version)) {
				return new CLINICAL_HISTORY_DETAIL_CCR_I16().CanConsume(availableData, options);
			}
			if (new ROLE_CLINICAL_HISTORY_CCR_I16().CanConsume(availableData, options) || IsRequired("ROLE_CLINICAL_HISTORY", options.Version)) {
				return new ROLE_CLINICAL_HISTORY_CCR_I16().CanConsume(availableData, options);
			}
			if (availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase) || IsRequired("CTI", options.Version)) {
				return availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			}
			// Only reached if all four members are optional for the version and none matched.
			return false;

		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "CLINICAL_HISTORY";
			}
		}

		/// <summary>
		/// Walks the members in parse order. Null members and empty renderings are skipped, so a
		/// partly filled group still produces contiguous segments.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> segments = new List<string> ();
			if(ORC != null) {
				string ORC_ER7 = ORC.GetER7(options);
				if(!string.IsNullOrEmpty(ORC_ER7)) {
					segments.Add(ORC_ER7);
				}
			}
			if (CLINICAL_HISTORY_DETAIL != null) {
				for (int rep = 0; rep < CLINICAL_HISTORY_DETAIL.Length; rep++) {
					string CLINICAL_HISTORY_DETAIL_ER7 = CLINICAL_HISTORY_DETAIL[rep].GetER7(options);
					if (!string.IsNullOrEmpty(CLINICAL_HISTORY_DETAIL_ER7)) {
						segments.Add(CLINICAL_HISTORY_DETAIL_ER7);
					}
				}
			}
			if (ROLE_CLINICAL_HISTORY != null) {
				for (int rep = 0; rep < ROLE_CLINICAL_HISTORY.Length; rep++) {
					string ROLE_CLINICAL_HISTORY_ER7 = ROLE_CLINICAL_HISTORY[rep].GetER7(options);
					if (!string.IsNullOrEmpty(ROLE_CLINICAL_HISTORY_ER7)) {
						segments.Add(ROLE_CLINICAL_HISTORY_ER7);
					}
				}
			}
			if (CTI != null) {
				for (int rep = 0; rep < CTI.Length; rep++) {
					string CTI_ER7 = CTI[rep].GetER7(options);
					if (!string.IsNullOrEmpty(CTI_ER7)) {
						segments.Add(CTI_ER7);
					}
				}
			}
			
			// Joined with "\r". For instance, ORC "ORC|NW" plus two role groups "R1" and "R2"
			// gives "ORC|NW\rR1\rR2"; if nothing is set, the result is "".
			return string.Join("\r", segments.ToArray());
		}
	}
}
