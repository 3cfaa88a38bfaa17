/*
 * Holds one visit group of parsed HL7 segments: a PV1 marked required and a PV2 marked optional.
 * The parser asks CanConsume whether a text line can begin this group, then calls
 * ConsumeTextSegmentsForGroup, which pops PV1 and then PV2 from the shared stack. GetER7 writes
 * the set members back out in that same order. The HL7Field attributes give the per-version
 * position and required flag, and the static constructor passes the shared map to
 * SetupStaticPropertyMap.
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
    public class PATIENT_VISIT_RSP_Z82 : AbstractGroup {

	    /// <summary>
	    /// One dictionary is shared by all instances of this class, and MAP_OF_SEGMENT_TO_REQUIRED
	    /// hands it to the base class.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PV1 sits at position 25 in v2.4, 15 in v2.5 and v2.5.1, and 16 from v2.6 on, and is
		/// marked required and non-repeating in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 PV1", 25)]
	    [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "PV1")]
	    [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PV1")]
	    public PV1 PV1 { get; set; }

		[DataMember]
		[PropertyClassification("27 PV2", 27)]
	    [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "PV2")]
	    [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "PV2")]
	    public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		    // Order matters here: PV1 is popped before PV2 because the top of the stack holds the
		    // next unread segment.
		    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
		    PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
				// When PV1 is required, its result is final. A line starting with "PV2" returns
				// false here, and the PV2 test below is never reached.
				if (IsRequired("PV1", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PV2", options.Version) || match)
					return match;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PATIENT_VISIT_RSP_Z82() { 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RSP_Z82)); 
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
			// Segments are separated by a carriage return. Members that are null or render empty
			// are skipped, so a group with nothing set yields an empty string.
			return string.Join("\r", segments.ToArray());
		}

    }
}
