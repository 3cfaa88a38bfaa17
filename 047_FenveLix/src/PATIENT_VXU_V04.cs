/*
 * Groups a PV1 segment marked required with an optional PV2, with positions listed for HL7 v2.3
 * through v2.8.1. CanConsume looks at one line to decide whether the group can start.
 * ConsumeTextSegmentsForGroup then pops PV1 and PV2 from the shared stack in that order. GetER7
 * rebuilds the text from whichever members are set. The static map passed to
 * SetupStaticPropertyMap backs the per-version required lookups the base class performs.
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
    public class PATIENT_VXU_V04 : AbstractGroup {

	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PV1 is at position 12 up to v2.4, 7 in v2.5 and v2.5.1, 8 in v2.6 and v2.7, and 9 in
		/// v2.8 and v2.8.1, and is always marked required.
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

		/// <summary>
		/// PV2 sits two positions after PV1 up to v2.4 and one after it from v2.5 on, and is marked
		/// optional in every version.
		/// </summary>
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


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		    // PV2 is read only after PV1 has been popped, because the stack yields segments in
		    // message order.
		    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
		    PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
				// A required PV1 decides the result alone. For example, a line starting with
				// "PV2|" returns false here even though PV2 is a member.
				if (IsRequired("PV1", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
				// This is reached only when PV1 is optional for the version and unmatched. A PV2
				// line is then accepted.
				if (IsRequired("PV2", options.Version) || match)
					return match;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PATIENT_VXU_V04() { 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VXU_V04)); 
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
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
			// Each present member contributes its own segment text. With both members null, the
			// join of an empty list returns an empty string.
			return string.Join("\r", segments.ToArray());
		}

    }
}
