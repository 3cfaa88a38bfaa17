/*
 * Converts one clinical-history group of a pipe-delimited HL7 message between raw segment lines
 * and typed objects. ConsumeTextSegmentsForGroup fills an ORC segment, repeating detail and role
 * sub-groups, and CTI segments from a stack of lines shared with the caller. CanConsume is the
 * look-ahead a caller uses to decide whether the next line can open this group. GetER7 writes the
 * same members back out in the same order. A static map, built once per type, backs the base
 * class's required lookups.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix {
    [DataContract]
    public class CLINICAL_HISTORY_CCI_I22 : AbstractGroup {
        /// <summary>
        /// One table for all instances of this class, filled once by the static constructor and
        /// handed out through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The type itself goes to SetupStaticPropertyMap, so the HL7Field attributes on the
        /// properties below are what feed the map; adding or changing a property's attributes
        /// changes it.
        /// </summary>
        static CLINICAL_HISTORY_CCI_I22() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_HISTORY_CCI_I22));
        }
        /// <summary>
		/// ORC (Common Order Segment) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 35
		/// Segment (v2.8) Position: 38
		/// Segment (v2.8.1) Position: 38
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "ORC")]
		[PropertyClassification("35 ORC", 35)]
		public ORC ORC { get; set; }

		/// <summary>
		/// CLINICAL_HISTORY_DETAIL (undefined) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 36
		/// Segment (v2.8) Position: 39
		/// Segment (v2.8.1) Position: 39
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CCI_I22")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CCI_I22")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_DETAIL_CCI_I22")]
		[PropertyClassificationAttribute("36 CLINICAL_HISTORY_DETAIL", 36)]
		public CLINICAL_HISTORY_DETAIL_CCI_I22[] CLINICAL_HISTORY_DETAIL { get; set; }

		/// <summary>
		/// ROLE_CLINICAL_HISTORY (undefined) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 66
		/// Segment (v2.8) Position: 72
		/// Segment (v2.8.1) Position: 72
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 66, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CCI_I22")]
		[HL7Field(HL7Version.v28, 72, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CCI_I22")]
		[HL7Field(HL7Version.v281, 72, HL7Repeat.True, HL7Required.False, "ROLE_CLINICAL_HISTORY_CCI_I22")]
		[PropertyClassificationAttribute("66 ROLE_CLINICAL_HISTORY", 66)]
		public ROLE_CLINICAL_HISTORY_CCI_I22[] ROLE_CLINICAL_HISTORY { get; set; }

		/// <summary>
		/// CTI (Clinical Trial Identification) 
		/// Group: CLINICAL_HISTORY 
		/// Segment (v2.7) Position: 76
		/// Segment (v2.8) Position: 82
		/// Segment (v2.8.1) Position: 82
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v27, 76, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 82, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 82, HL7Repeat.True, HL7Required.False, "CTI")]
		[PropertyClassificationAttribute("76 CTI", 76)]
		public CTI[] CTI { get; set; }

		/// <summary>
		/// Each call takes lines from the top of the same stack, so the order ORC, detail groups,
		/// role groups, CTI is the order expected in the text; swapping two calls would hand one
		/// member lines meant for another.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

			CLINICAL_HISTORY_DETAIL = ProcessGroupArray<CLINICAL_HISTORY_DETAIL_CCI_I22> (availableData, options, "CLINICAL_HISTORY_DETAIL");

			ROLE_CLINICAL_HISTORY = ProcessGroupArray<ROLE_CLINICAL_HISTORY_CCI_I22> (availableData, options, "ROLE_CLINICAL_HISTORY");

			CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
		}

		/// <summary>
		/// Members are tested in declared order, and the first one that applies decides. Each
		/// "match || required" test followed by "return match" works like this: a match returns
		/// true; a required member with no match returns false; an optional member with no match
		/// falls through. For example, for "CTI|A" with ORC required for options.Version, the first
		/// block returns false and CTI is never tested.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if (availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version)) {
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			}
			// A throwaway sub-group instance is created so that the nested group's own CanConsume
			// rules decide.
			if (new CLINICAL_HISTORY_DETAIL_CCI_I22().CanConsume(availableData, options) || IsRequired("CLINICAL_HISTORY_DETAIL", options.Version)) {
				return new CLINICAL_HISTORY_DETAIL_CCI_I22().CanConsume(availableData, options);
			}
			if (new ROLE_CLINICAL_HISTORY_CCI_I22().CanConsume(availableData, options) || IsRequired("ROLE_CLINICAL_HISTORY", options.Version)) {
				return new ROLE_CLINICAL_HISTORY_CCI_I22().CanConsume(availableData, options);
			}
			if (availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase) || IsRequired("CTI", options.Version)) {
				return availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			}
			// Reached only when no member matched and none of them was required for the version.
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
		/// Null members are skipped, and so are members that render to an empty string, so no blank
		/// segments appear in the output.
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
			
			// Carriage return separates segments. For example, ORC "ORC|1", one CTI "CTI|A" and no
			// sub-groups give "ORC|1\rCTI|A", and a group with nothing set gives "".
			return string.Join("\r", segments.ToArray());
		}
	}
}
