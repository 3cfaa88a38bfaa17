/*
 * Models a visit group made of a required PV1 segment followed by an optional PV2 for HL7 versions
 * 2.3 through 2.6. CanConsume decides from one text line whether the group can start there.
 * ConsumeTextSegmentsForGroup then fills both properties from the stack in order, and GetER7 turns
 * them back into carriage-return-separated text.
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
    public class PATIENT_VISIT_VXR_V03 : AbstractGroup {

	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PV1 is at position 17 in v2.3 through v2.4, 10 in v2.5 and v2.5.1, and 11 in v2.6, and
		/// is marked required in all of them.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("17 PV1", 17)]
	    [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
	    public PV1 PV1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("19 PV2", 19)]
	    [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
	    public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
		    PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				// This is a case-insensitive prefix test, so a line such as "pv1|..." also counts
				// as a match.
				var match = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PV1", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				// This block is reached only when PV1 is not required for options.Version and the
				// line did not start with PV1. In that case a PV2 line is accepted, and anything
				// else falls through to false.
				var match = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PV2", options.Version) || match)
					return match;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PATIENT_VISIT_VXR_V03() { 
			// Runs once before the type is first used, so the shared map is prepared before any
			// instance exists.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_VXR_V03)); 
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
			// PV1 text comes before PV2 text. Null members and empty renderings are left out, so
			// no blank segment appears between them.
			return string.Join("\r", segments.ToArray());
		}

    }
}
