/*
 * Holds one CCR^I16 HL7 message as typed segment and group properties, and converts it both ways
 * between ER7 text and objects for versions 2.7, 2.8 and 2.8.1. Parsing enters through
 * ConsumeTextSegments, which fills the properties in message order from one shared stack of
 * segment strings and passes any leftover lines to the Z-segment reader. GetER7 walks the same
 * properties in the same order to rebuild the text. The HL7Field attributes record each property's
 * position, repetition and required flag per version, and the instance constructor stamps the MSH
 * message type when an MSH already exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{	[DataContract]
	public class CCR_I16 : AbstractMessage
	{	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Runs once before the type is first used, so the map is built a single time and every
		/// instance reads the same dictionary through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static CCR_I16()
		{	SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(CCR_I16) rather than GetType() ties the map to this class alone,
			// which matches its static, per-type storage.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CCR_I16));
	 	}	public CCR_I16()
		{	if (this.MSH != null)
			{	this.MSH.MessageType = new MSG {MessageCode = "CCR", TriggerEvent = "I16"};
			}
		}

        /// <summary>
        /// Optional and repeating in all three versions, at position 2 in each.
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is the only element here marked HL7Repeat.False, which is why it is a plain property
        /// and is parsed with the single-value helper.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

        /// <summary>
        /// RF1 is one of two entries flagged required in every version, the other being PATIENT;
        /// both are arrays, so a message may carry several.
        /// </summary>
        [DataMember]
		[PropertyClassification("RF1", 4)]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "RF1")]
		public RF1[] RF1 { get; set; }

        /// <summary>
        /// Group properties like this one hold nested types whose names end in _CCR_I16, and each
        /// element renders its own ER7 text.
        /// </summary>
        [DataMember]
		[PropertyClassification("PROVIDER_CONTACT", 5)]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCR_I16")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCR_I16")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCR_I16")]
		public PROVIDER_CONTACT_CCR_I16[] PROVIDER_CONTACT { get; set; }

        /// <summary>
        /// Positions for PROVIDER_CONTACT and CLINICAL_ORDER are the same in every version; the
        /// per-version numbers first diverge at PATIENT.
        /// </summary>
        [DataMember]
		[PropertyClassification("CLINICAL_ORDER", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_CCR_I16")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_CCR_I16")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_CCR_I16")]
		public CLINICAL_ORDER_CCR_I16[] CLINICAL_ORDER { get; set; }

        /// <summary>
        /// From here on the 2.8 and 2.8.1 positions run ahead of 2.7: PATIENT sits at 31 in 2.7 but
        /// 34 in 2.8, a shift of 3, while PropertyClassification keeps the 2.7 number.
        /// </summary>
        [DataMember]
		[PropertyClassification("PATIENT", 31)]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "PATIENT_CCR_I16")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.True, "PATIENT_CCR_I16")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.True, "PATIENT_CCR_I16")]
		public PATIENT_CCR_I16[] PATIENT { get; set; }

        /// <summary>
        /// Same shift of 3 as PATIENT: 35 in 2.7 against 38 in 2.8 and 2.8.1.
        /// </summary>
        [DataMember]
		[PropertyClassification("NK1", 35)]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }

        /// <summary>
        /// Still offset by 3: 36 in 2.7, 39 in the later versions.
        /// </summary>
        [DataMember]
		[PropertyClassification("INSURANCE", 36)]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "INSURANCE_CCR_I16")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "INSURANCE_CCR_I16")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "INSURANCE_CCR_I16")]
		public INSURANCE_CCR_I16[] INSURANCE { get; set; }

        /// <summary>
        /// Offset of 3 again, 41 against 44; it is the last entry with that offset.
        /// </summary>
        [DataMember]
		[PropertyClassification("APPOINTMENT_HISTORY", 41)]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCR_I16")]
		public APPOINTMENT_HISTORY_CCR_I16[] APPOINTMENT_HISTORY { get; set; }

        /// <summary>
        /// The offset grows to 6 here (61 against 67), so later positions cannot be derived from
        /// 2.7 by adding one fixed amount; each version's number must be edited on its own
        /// attribute.
        /// </summary>
        [DataMember]
		[PropertyClassification("CLINICAL_HISTORY", 61)]
		[HL7Field(HL7Version.v27, 61, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v28, 67, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v281, 67, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCR_I16")]
		public CLINICAL_HISTORY_CCR_I16[] CLINICAL_HISTORY { get; set; }

        /// <summary>
        /// Offset of 9: 103 in 2.7, 112 in 2.8 and 2.8.1.
        /// </summary>
        [DataMember]
		[PropertyClassification("PATIENT_VISITS", 103)]
		[HL7Field(HL7Version.v27, 103, HL7Repeat.True, HL7Required.False, "PATIENT_VISITS_CCR_I16")]
		[HL7Field(HL7Version.v28, 112, HL7Repeat.True, HL7Required.False, "PATIENT_VISITS_CCR_I16")]
		[HL7Field(HL7Version.v281, 112, HL7Repeat.True, HL7Required.False, "PATIENT_VISITS_CCR_I16")]
		public PATIENT_VISITS_CCR_I16[] PATIENT_VISITS { get; set; }

        /// <summary>
        /// Offset stays 9: 107 against 116.
        /// </summary>
        [DataMember]
		[PropertyClassification("MEDICATION_HISTORY", 107)]
		[HL7Field(HL7Version.v27, 107, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v28, 116, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCR_I16")]
		[HL7Field(HL7Version.v281, 116, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCR_I16")]
		public MEDICATION_HISTORY_CCR_I16[] MEDICATION_HISTORY { get; set; }

        /// <summary>
        /// Offset jumps to 18: 128 against 146.
        /// </summary>
        [DataMember]
		[PropertyClassification("PROBLEM", 128)]
		[HL7Field(HL7Version.v27, 128, HL7Repeat.True, HL7Required.False, "PROBLEM_CCR_I16")]
		[HL7Field(HL7Version.v28, 146, HL7Repeat.True, HL7Required.False, "PROBLEM_CCR_I16")]
		[HL7Field(HL7Version.v281, 146, HL7Repeat.True, HL7Required.False, "PROBLEM_CCR_I16")]
		public PROBLEM_CCR_I16[] PROBLEM { get; set; }

        /// <summary>
        /// Offset of 21: 143 against 164.
        /// </summary>
        [DataMember]
		[PropertyClassification("GOAL", 143)]
		[HL7Field(HL7Version.v27, 143, HL7Repeat.True, HL7Required.False, "GOAL_CCR_I16")]
		[HL7Field(HL7Version.v28, 164, HL7Repeat.True, HL7Required.False, "GOAL_CCR_I16")]
		[HL7Field(HL7Version.v281, 164, HL7Repeat.True, HL7Required.False, "GOAL_CCR_I16")]
		public GOAL_CCR_I16[] GOAL { get; set; }

        /// <summary>
        /// Offset of 24 here (158 against 182); REL after it reaches 27 (173 against 200).
        /// </summary>
        [DataMember]
		[PropertyClassification("PATHWAY", 158)]
		[HL7Field(HL7Version.v27, 158, HL7Repeat.True, HL7Required.False, "PATHWAY_CCR_I16")]
		[HL7Field(HL7Version.v28, 182, HL7Repeat.True, HL7Required.False, "PATHWAY_CCR_I16")]
		[HL7Field(HL7Version.v281, 182, HL7Repeat.True, HL7Required.False, "PATHWAY_CCR_I16")]
		public PATHWAY_CCR_I16[] PATHWAY { get; set; }

		// Segment REL 
        [DataMember]
		[PropertyClassification("REL", 173)]
		[HL7Field(HL7Version.v27, 173, HL7Repeat.True, HL7Required.False, "REL")]
		[HL7Field(HL7Version.v28, 200, HL7Repeat.True, HL7Required.False, "REL")]
		[HL7Field(HL7Version.v281, 200, HL7Repeat.True, HL7Required.False, "REL")]
		public REL[] REL { get; set; }

        /// <summary>
        /// Fills the properties for the version in options and returns the stack it was given. The
        /// three version blocks are separate if statements, but a version equals at most one of
        /// them, so at most one block runs; an unrecognized version skips them all and leaves every
        /// property unassigned. The block bodies are identical, so a change to the parse sequence
        /// must be made in all three.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{	if (HL7Version.v27 == options.Version)
			{
				// All calls draw from the same stack in a fixed sequence, SFT, UAC, RF1, then the
				// groups, which mirrors the classification numbers and the order GetER7 writes.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

				// Assigned as a single object, matching the non-repeating UAC property.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

				// The name passed matches the name in RF1's HL7Field attribute.
				this.RF1 = this.PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");

				// Groups pass the group name, not the _CCR_I16 type name used in the HL7Field
				// attribute.
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCR_I16>(availableData, options, "PROVIDER_CONTACT");

				CLINICAL_ORDER = this.ProcessGroupArray<CLINICAL_ORDER_CCR_I16>(availableData, options, "CLINICAL_ORDER");

				// PATIENT, required in every version, is read after the order groups and before
				// NK1, matching positions 9, 31 and 35.
				PATIENT = this.ProcessGroupArray<PATIENT_CCR_I16>(availableData, options, "PATIENT");

				// NK1 is a bare segment array between two groups, so it uses the segment helper
				// instead of ProcessGroupArray.
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

				INSURANCE = this.ProcessGroupArray<INSURANCE_CCR_I16>(availableData, options, "INSURANCE");

				APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCR_I16>(availableData, options, "APPOINTMENT_HISTORY");

				CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCR_I16>(availableData, options, "CLINICAL_HISTORY");

				PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCR_I16>(availableData, options, "PATIENT_VISITS");

				MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCR_I16>(availableData, options, "MEDICATION_HISTORY");

				PROBLEM = this.ProcessGroupArray<PROBLEM_CCR_I16>(availableData, options, "PROBLEM");

				GOAL = this.ProcessGroupArray<GOAL_CCR_I16>(availableData, options, "GOAL");

				// PATHWAY is the last group; only the REL segment array follows it.
				PATHWAY = this.ProcessGroupArray<PATHWAY_CCR_I16>(availableData, options, "PATHWAY");

				// Segment REL 
				this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
			}	if (HL7Version.v28 == options.Version)
			{
				// The 2.8 block repeats the 2.7 sequence call for call; the differing field
				// positions live only in the attributes.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

				this.RF1 = this.PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");

				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCR_I16>(availableData, options, "PROVIDER_CONTACT");

				CLINICAL_ORDER = this.ProcessGroupArray<CLINICAL_ORDER_CCR_I16>(availableData, options, "CLINICAL_ORDER");

				PATIENT = this.ProcessGroupArray<PATIENT_CCR_I16>(availableData, options, "PATIENT");

				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

				INSURANCE = this.ProcessGroupArray<INSURANCE_CCR_I16>(availableData, options, "INSURANCE");

				APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCR_I16>(availableData, options, "APPOINTMENT_HISTORY");

				CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCR_I16>(availableData, options, "CLINICAL_HISTORY");

				PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCR_I16>(availableData, options, "PATIENT_VISITS");

				MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCR_I16>(availableData, options, "MEDICATION_HISTORY");

				PROBLEM = this.ProcessGroupArray<PROBLEM_CCR_I16>(availableData, options, "PROBLEM");

				GOAL = this.ProcessGroupArray<GOAL_CCR_I16>(availableData, options, "GOAL");

				PATHWAY = this.ProcessGroupArray<PATHWAY_CCR_I16>(availableData, options, "PATHWAY");

				// Segment REL 
				this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
			}	if (HL7Version.v281 == options.Version)
			{
				// Same sequence again for 2.8.1.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

				this.RF1 = this.PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");

				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCR_I16>(availableData, options, "PROVIDER_CONTACT");

				CLINICAL_ORDER = this.ProcessGroupArray<CLINICAL_ORDER_CCR_I16>(availableData, options, "CLINICAL_ORDER");

				PATIENT = this.ProcessGroupArray<PATIENT_CCR_I16>(availableData, options, "PATIENT");

				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");

				INSURANCE = this.ProcessGroupArray<INSURANCE_CCR_I16>(availableData, options, "INSURANCE");

				APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CCR_I16>(availableData, options, "APPOINTMENT_HISTORY");

				CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CCR_I16>(availableData, options, "CLINICAL_HISTORY");

				PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CCR_I16>(availableData, options, "PATIENT_VISITS");

				MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CCR_I16>(availableData, options, "MEDICATION_HISTORY");

				PROBLEM = this.ProcessGroupArray<PROBLEM_CCR_I16>(availableData, options, "PROBLEM");

				GOAL = this.ProcessGroupArray<GOAL_CCR_I16>(availableData, options, "GOAL");

				PATHWAY = this.ProcessGroupArray<PATHWAY_CCR_I16>(availableData, options, "PATHWAY");

				// Segment REL 
				this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
			}
            // Lines still on the stack after the version block, or all of them when no block ran,
            // go to the Z-segment reader; the null check also covers a caller that passed no
            // stack.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack reference is returned, so the caller continues with whatever the
            // reads left on it.
            return availableData;
		}

        /// <summary>
        /// Returns the shared static map, so every instance reports the same dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{	get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Lists every segment name the message may hold in a version, flattened across groups in
		/// message order.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{	if (HL7Version.v27 == version)
			{	// Segment list for version 2.7 
				// A new array is built on each call, so a caller may change the result without
				// affecting later calls. This list has 46 names.
				return new[] {"MSH", "SFT", "UAC", "RF1", "PRD", "CTD", "ORC", "TQ1", "TQ2", "OBR", "RXO", "ODS", "PR1", "OBX", "CTI", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "ROL", "VAR", "PV1", "PV2", "RXR", "RXC", "RXE", "RXA", "PRB", "GOL", "PTH", "REL"};
			}	if (HL7Version.v28 == version)
			{	// Segment list for version 2.8 
				// Differs from 2.7 only by PRT, inserted between PRB and GOL, giving 47 names.
				return new[] {"MSH", "SFT", "UAC", "RF1", "PRD", "CTD", "ORC", "TQ1", "TQ2", "OBR", "RXO", "ODS", "PR1", "OBX", "CTI", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "ROL", "VAR", "PV1", "PV2", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL"};
			}	if (HL7Version.v281 == version)
			{	// Segment list for version 2.8.1 
				// Same 47 names as 2.8.
				return new[] {"MSH", "SFT", "UAC", "RF1", "PRD", "CTD", "ORC", "TQ1", "TQ2", "OBR", "RXO", "ODS", "PR1", "OBX", "CTI", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "ROL", "VAR", "PV1", "PV2", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL"};
			}
			// Any other version yields an empty array rather than null, so callers can iterate
			// without a check.
			return new string[]{};
		}

        /// <summary>
        /// Fixed name of this structure, formed from the MessageCode and TriggerEvent the
        /// constructor writes into MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
		{	get { return "CCR_I16"; }
		}

		/// <summary>
		/// Appends each present segment or group in parse order, then any Z segments, and joins
		/// them with carriage returns. Null or empty arrays are skipped, so an unset optional
		/// property leaves no blank line. Example: an MSH, two SFT entries and one RF1 give four
		/// entries, MSH, SFT, SFT, RF1, separated by \r, followed by any Z segments.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{	var output = new List<string>();

            // Add the MSH segment
            if (this.MSH != null)
            {
                // MSH is written only when present; nothing here requires it.
                output.Add(this.MSH.GetER7(options));
            }
			// Each element adds one entry in array order, so repeated segments keep the order they
			// hold in the array.
			if (this.SFT != null && this.SFT.Length > 0)
			{	for (int j = 0; j < this.SFT.Length; j++)
				{	output.Add(this.SFT[j].GetER7(options));
				}
			}
			// UAC adds at most one entry.
			if (this.UAC != null)
			{	output.Add(this.UAC.GetER7(options));
			}
			if (this.RF1 != null && this.RF1.Length > 0)
			{	for (int n = 0; n < this.RF1.Length; n++)
				{	output.Add(this.RF1[n].GetER7(options));
				}
			}
			// Each group element returns its own ER7 text, which is added as one list entry and
			// joined like a segment.
			if (PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length > 0)
			{	for (int n = 0; n < PROVIDER_CONTACT.Length; n++)
				{	output.Add(PROVIDER_CONTACT[n].GetER7(options));
				}
			}
			if (CLINICAL_ORDER != null && CLINICAL_ORDER.Length > 0)
			{	for (int n = 0; n < CLINICAL_ORDER.Length; n++)
				{	output.Add(CLINICAL_ORDER[n].GetER7(options));
				}
			}
			// PATIENT is flagged required in the attributes, but output does not enforce it: a
			// null or empty array simply produces no entries.
			if (PATIENT != null && PATIENT.Length > 0)
			{	for (int n = 0; n < PATIENT.Length; n++)
				{	output.Add(PATIENT[n].GetER7(options));
				}
			}
			if (this.NK1 != null && this.NK1.Length > 0)
			{	for (int ab = 0; ab < this.NK1.Length; ab++)
				{	output.Add(this.NK1[ab].GetER7(options));
				}
			}
			if (INSURANCE != null && INSURANCE.Length > 0)
			{	for (int n = 0; n < INSURANCE.Length; n++)
				{	output.Add(INSURANCE[n].GetER7(options));
				}
			}
			if (APPOINTMENT_HISTORY != null && APPOINTMENT_HISTORY.Length > 0)
			{	for (int n = 0; n < APPOINTMENT_HISTORY.Length; n++)
				{	output.Add(APPOINTMENT_HISTORY[n].GetER7(options));
				}
			}
			if (CLINICAL_HISTORY != null && CLINICAL_HISTORY.Length > 0)
			{	for (int n = 0; n < CLINICAL_HISTORY.Length; n++)
				{	output.Add(CLINICAL_HISTORY[n].GetER7(options));
				}
			}
			if (PATIENT_VISITS != null && PATIENT_VISITS.Length > 0)
			{	for (int n = 0; n < PATIENT_VISITS.Length; n++)
				{	output.Add(PATIENT_VISITS[n].GetER7(options));
				}
			}
			if (MEDICATION_HISTORY != null && MEDICATION_HISTORY.Length > 0)
			{	for (int n = 0; n < MEDICATION_HISTORY.Length; n++)
				{	output.Add(MEDICATION_HISTORY[n].GetER7(options));
				}
			}
			if (PROBLEM != null && PROBLEM.Length > 0)
			{	for (int n = 0; n < PROBLEM.Length; n++)
				{	output.Add(PROBLEM[n].GetER7(options));
				}
			}
			if (GOAL != null && GOAL.Length > 0)
			{	for (int n = 0; n < GOAL.Length; n++)
				{	output.Add(GOAL[n].GetER7(options));
				}
			}
			// Groups are written in classification order 5 through 158, the same sequence the
			// parser uses.
			if (PATHWAY != null && PATHWAY.Length > 0)
			{	for (int n = 0; n < PATHWAY.Length; n++)
				{	output.Add(PATHWAY[n].GetER7(options));
				}
			}
			// Segment REL 
			if (this.REL != null && this.REL.Length > 0)
			{	for (int x = 0; x < this.REL.Length; x++)
				{	output.Add(this.REL[x].GetER7(options));
				}
			}
            // Z segments are appended after every standard segment, including REL.
            output.AddRange(this.GetZSegmentsER7(options));
            // Carriage return is the HL7 segment separator; string.Join adds none after the last
            // entry.
            return string.Join("\r", output.ToArray());
		}
	}
}
