/*
 * Models a patient group of one PID segment followed by zero or more NK1 segments, for HL7 v2.3
 * through v2.6. CanConsume inspects a single line to see whether the group can begin.
 * ConsumeTextSegmentsForGroup then pops PID and the run of NK1 segments from the shared stack in
 * that order. GetER7 writes them back separated by carriage returns. Version-specific position and
 * required flags come from the HL7Field attributes and the static map.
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
    public class PATIENT_VXX_V02 : AbstractGroup {

	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PID is at position 8, except 7 in v2.5 and v2.5.1, and is marked required and
		/// non-repeating in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 PID", 8)]
	    [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
	    public PID PID { get; set; }

		/// <summary>
		/// NK1 is marked repeating and optional in all versions, so it is stored as an array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 NK1", 11)]
	    [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "NK1")]
	    [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "NK1")]
	    [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "NK1")]
	    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
	    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
	    [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
	    public NK1[] NK1 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
		    // NK1 uses the array variant of the pop call and is read after PID, matching their
		    // order in the message.
		    NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("PID", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				// NK1 is tested only when PID is optional for the version and unmatched. When PID
				// is required, an NK1 line already returned false in the block above.
				var match = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("NK1", options.Version) || match)
					return match;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PATIENT_VXX_V02() { 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VXX_V02)); 
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();
			if (PID != null) {
				var segment = PID.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					segments.Add(segment);
			}
			// Each NK1 is written in array order after PID, and empty renderings are skipped. A
			// null or zero-length array adds nothing.
			if (NK1 != null && NK1.Length != 0) {
				for (int i = 0; i < NK1.Length; i++) {
					var segment = NK1[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						segments.Add(segment);
				}
			}
			return string.Join("\r", segments.ToArray());
		}

    }
}
