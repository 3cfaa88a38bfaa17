/*
 * Represents a patient-information group: a PID segment, repeating ACC segments, repeating nested
 * INSURANCE and DIAGNOSIS groups, and repeating OBX segments, listed for HL7 v2.6 through v2.8.1.
 * CanConsume tests one line against each member in declaration order. For nested groups it builds
 * a throwaway instance and asks that instance's own CanConsume. ConsumeTextSegmentsForGroup fills
 * the members in the same order, popping plain segments and delegating nested groups to
 * ProcessGroupArray. GetER7 writes everything back in that order, with each group's text inserted
 * as one entry.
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
    public class PAT_INFO_EHC_E20 : AbstractGroup {

	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// PID moves from position 10 in v2.6 and v2.7 to 11 in v2.8 and v2.8.1, and is marked
		/// required in each.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 PID", 10)]
	    [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PID")]
	    [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PID")]
	    public PID PID { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("11 ACC", 11)]
	    [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ACC")]
	    [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ACC")]
	    [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ACC")]
	    [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ACC")]
	    public ACC[] ACC { get; set; }

		/// <summary>
		/// Each element is a nested INSURANCE_EHC_E20 group rather than a single segment. The
		/// attributes mark it required in v2.6, v2.7 and v2.8.1 but optional in v2.8.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 INSURANCE", 12)]
	    [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "INSURANCE_EHC_E20")]
	    [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "INSURANCE_EHC_E20")]
	    [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_EHC_E20")]
	    [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "INSURANCE_EHC_E20")]
	    public INSURANCE_EHC_E20[] INSURANCE { get; set; }

		/// <summary>
		/// The v2.8 attribute marks DIAGNOSIS non-repeating while the other versions mark it
		/// repeating. The property is an array either way.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("16 DIAGNOSIS", 16)]
	    [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E20")]
	    [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E20")]
	    [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "DIAGNOSIS_EHC_E20")]
	    [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DIAGNOSIS_EHC_E20")]
	    public DIAGNOSIS_EHC_E20[] DIAGNOSIS { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("22 OBX", 22)]
	    [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "OBX")]
	    [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "OBX")]
	    [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "OBX")]
	    [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "OBX")]
	    public OBX[] OBX { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
		    ACC = PopSegmentParseAndCheckRequiredArray<ACC>(availableData, options, "ACC");
		    // Nested groups go through ProcessGroupArray and are keyed by the property name
		    // ("INSURANCE", "DIAGNOSIS") rather than a segment name. They are read after PID and
		    // ACC have been taken off the stack.
		    INSURANCE = ProcessGroupArray<INSURANCE_EHC_E20>(availableData, options, "INSURANCE");
		    DIAGNOSIS = ProcessGroupArray<DIAGNOSIS_EHC_E20>(availableData, options, "DIAGNOSIS");
		    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
				// PID is checked first. When it is required, any line not starting with PID
				// returns false without testing the later members.
				if (IsRequired("PID", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("ACC", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				// A new, empty INSURANCE_EHC_E20 is created only to ask whether this line can
				// start one of its segments. IsRequired is queried with the property name
				// INSURANCE.
				var match = new INSURANCE_EHC_E20().CanConsume(availableData, options);
				if (IsRequired("INSURANCE", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				// This is reached only when PID, ACC and INSURANCE were all optional and
				// unmatched. So in a version where INSURANCE counts as required, a DIAGNOSIS line
				// returns false one block earlier.
				var match = new DIAGNOSIS_EHC_E20().CanConsume(availableData, options);
				if (IsRequired("DIAGNOSIS", options.Version) || match)
					return match;
			}
			{	// note: this logic is to refuse matches that are not required, which makes it view like there is no match
				var match = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
				if (IsRequired("OBX", options.Version) || match)
					return match;
			}
			// Reaching this point means every member tested optional for this version and none
			// matched the line.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		static PAT_INFO_EHC_E20() { 
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PAT_INFO_EHC_E20)); 
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PAT_INFO"; }
		}

		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();
			if (PID != null) {
				var segment = PID.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					segments.Add(segment);
			}
			if (ACC != null && ACC.Length != 0) {
				for (int i = 0; i < ACC.Length; i++) {
					var segment = ACC[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						segments.Add(segment);
				}
			}
			if (INSURANCE != null && INSURANCE.Length != 0) {
				for (int i = 0; i < INSURANCE.Length; i++) {
					// A group's text can hold several segments of its own. It is added as one
					// entry and joined to the rest by the same carriage return.
					var segment = INSURANCE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						segments.Add(segment);
				}
			}
			if (DIAGNOSIS != null && DIAGNOSIS.Length != 0) {
				for (int i = 0; i < DIAGNOSIS.Length; i++) {
					var segment = DIAGNOSIS[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						segments.Add(segment);
				}
			}
			if (OBX != null && OBX.Length != 0) {
				for (int i = 0; i < OBX.Length; i++) {
					var segment = OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						segments.Add(segment);
				}
			}
			// The output order follows the parse order: PID, ACC, INSURANCE, DIAGNOSIS, then OBX.
			// Null members and empty renderings are omitted.
			return string.Join("\r", segments.ToArray());
		}

    }
}
