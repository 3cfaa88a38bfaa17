/*
 * Represents a visit group of PV1, an optional PV2, and, for v2.8 and v2.8.1 only, a repeating ARV
 * list. Parsing first checks the current line with CanConsume. It then pops segments in
 * declaration order (PV1, PV2, then any ARV segments) from the stack shared with the enclosing
 * message. GetER7 emits the same members in the same order. Per-version position and required
 * flags sit on each property's HL7Field attributes and are reached through the static map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_VISIT_VXU_V04 : AbstractGroup {

	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PV1 moves from position 12 in v2.3 through v2.4 to 7, 8 and finally 9 in v2.8 and
		/// v2.8.1, and is marked required throughout.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 PV1", 12)]
	    [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
	    public PV1 PV1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("14 PV2", 14)]
	    [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
	    public PV2 PV2 { get; set; }

		/// <summary>
		/// ARV is declared only for v2.8 and v2.8.1, marked optional and repeating, so it is held
		/// as an array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 ARV", 7)]
	    [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
	    [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
	    public ARV[] ARV { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
		    PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		    // The array variant of the pop call is used because ARV repeats. It runs last because
		    // ARV follows PV2 in the group.
		    ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
				// If PV1 is required for the version, this returns at once. A line starting with
				// PV2 or ARV then yields false.
				if (IsRequired("PV1", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PV2", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				// ARV is tested last. Reaching here means PV1 and PV2 were both optional and
				// unmatched, so a line not starting with ARV ends in false unless ARV itself is
				// required.
				var match = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("ARV", options.Version) || match)
					return match;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PATIENT_VISIT_VXU_V04() { 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_VXU_V04)); 
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT_VISIT"; }
		}

		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();
			if (PV1 != null) {
				var segment = PV1.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					segments.Add(segment);
			}
			if (PV2 != null) {
				var segment = PV2.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					segments.Add(segment);
			}
			// ARV elements are written in array order after PV1 and PV2, and elements that render
			// empty are skipped. A null or zero-length array adds nothing.
			if (ARV != null && ARV.Length != 0) {
				for (int i = 0; i < ARV.Length; i++) {
					var segment = ARV[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						segments.Add(segment);
				}
			}
			return string.Join("\r", segments.ToArray());
		}

    }
}
