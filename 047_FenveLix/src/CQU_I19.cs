/*
 * Represents an HL7 message with code CQU and trigger event I19 for versions 2.7, 2.8 and 2.8.1,
 * holding its segments and segment groups as properties. Parsing takes segment text from a stack
 * in a fixed order, filling single segments, repeating segments and nested groups, then hands any
 * leftover lines to the base class's Z-segment handling. GetER7 walks the same properties in the
 * same order and joins their text with carriage returns, so parse order and output order must be
 * kept in step. A static constructor builds a shared segment-to-required map once from the type's
 * attributes, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Message type whose properties carry the per-version position, repeat and required flags; the
	/// base class reads these attributes when it builds the required map.
	/// </summary>
	[DataContract]
	public class CQU_I19 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance; filled once in the static constructor and exposed through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Sets the message code and trigger only when the inherited MSH is already non-null;
		/// otherwise the new message has no type set.
		/// </summary>
		public CQU_I19()
		{
			//Set the Type of the Message
			if (MSH != null)
			{
				MSH.MessageType = new MSG { MessageCode = "CQU", TriggerEvent = "I19" };
			}
		}
		#region Segments
		/// <summary>
		/// The number in PropertyClassification matches the v2.7 HL7Field position; the same
		/// pattern holds for every property below, even where v2.8 and v2.8.1 use a different
		/// position.
		/// </summary>
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[DataMember]
		public SFT[] SFT { get; set; }

		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[DataMember]
		public UAC UAC { get; set; }

		/// <summary>
		/// MSA is marked required in all three versions, as RF1 is further down.
		/// </summary>
		[PropertyClassification("MSA", 4)]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[DataMember]
		public MSA MSA { get; set; }

		[PropertyClassification("ERR", 5)]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		[DataMember]
		public ERR[] ERR { get; set; }

		[PropertyClassification("RF1", 6)]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "RF1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "RF1")]
		[DataMember]
		public RF1 RF1 { get; set; }

		/// <summary>
		/// Groups are arrays of nested group types, each of which parses and writes its own
		/// segments.
		/// </summary>
		[PropertyClassification("PROVIDER_CONTACT", 7)]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CQU_I19")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CQU_I19")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CQU_I19")]
		[DataMember]
		public PROVIDER_CONTACT_CQU_I19[] PROVIDER_CONTACT { get; set; }

		/// <summary>
		/// Positions jump from 7 to 11 because the earlier group takes up the positions in between.
		/// </summary>
		[PropertyClassification("PATIENT", 11)]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PATIENT_CQU_I19")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_CQU_I19")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PATIENT_CQU_I19")]
		[DataMember]
		public PATIENT_CQU_I19[] PATIENT { get; set; }

		[PropertyClassification("NK1", 15)]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "NK1")]
		[DataMember]
		public NK1[] NK1 { get; set; }

		[PropertyClassification("INSURANCE", 16)]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_CQU_I19")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_CQU_I19")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_CQU_I19")]
		[DataMember]
		public INSURANCE_CQU_I19[] INSURANCE { get; set; }

		[PropertyClassification("APPOINTMENT_HISTORY", 21)]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CQU_I19")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CQU_I19")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CQU_I19")]
		[DataMember]
		public APPOINTMENT_HISTORY_CQU_I19[] APPOINTMENT_HISTORY { get; set; }

		/// <summary>
		/// From here on the positions diverge: CLINICAL_HISTORY is 41 in v2.7 but 44 in v2.8 and
		/// v2.8.1, and the gap grows for each later property, up to REL at 155 against 179.
		/// </summary>
		[PropertyClassification("CLINICAL_HISTORY", 41)]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CQU_I19")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CQU_I19")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CQU_I19")]
		[DataMember]
		public CLINICAL_HISTORY_CQU_I19[] CLINICAL_HISTORY { get; set; }

		/// <summary>
		/// The only property whose required flag differs by version: optional in v2.7, required in
		/// v2.8 and v2.8.1.
		/// </summary>
		[PropertyClassification("PATIENT_VISITS", 85)]
		[HL7Field(HL7Version.v27, 85, HL7Repeat.True, HL7Required.False, "PATIENT_VISITS_CQU_I19")]
		[HL7Field(HL7Version.v28, 91, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CQU_I19")]
		[HL7Field(HL7Version.v281, 91, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CQU_I19")]
		[DataMember]
		public PATIENT_VISITS_CQU_I19[] PATIENT_VISITS { get; set; }

		[PropertyClassification("MEDICATION_HISTORY", 89)]
		[HL7Field(HL7Version.v27, 89, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CQU_I19")]
		[HL7Field(HL7Version.v28, 95, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CQU_I19")]
		[HL7Field(HL7Version.v281, 95, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CQU_I19")]
		[DataMember]
		public MEDICATION_HISTORY_CQU_I19[] MEDICATION_HISTORY { get; set; }

		[PropertyClassification("PROBLEM", 110)]
		[HL7Field(HL7Version.v27, 110, HL7Repeat.True, HL7Required.False, "PROBLEM_CQU_I19")]
		[HL7Field(HL7Version.v28, 125, HL7Repeat.True, HL7Required.False, "PROBLEM_CQU_I19")]
		[HL7Field(HL7Version.v281, 125, HL7Repeat.True, HL7Required.False, "PROBLEM_CQU_I19")]
		[DataMember]
		public PROBLEM_CQU_I19[] PROBLEM { get; set; }

		[PropertyClassification("GOAL", 125)]
		[HL7Field(HL7Version.v27, 125, HL7Repeat.True, HL7Required.False, "GOAL_CQU_I19")]
		[HL7Field(HL7Version.v28, 143, HL7Repeat.True, HL7Required.False, "GOAL_CQU_I19")]
		[HL7Field(HL7Version.v281, 143, HL7Repeat.True, HL7Required.False, "GOAL_CQU_I19")]
		[DataMember]
		public GOAL_CQU_I19[] GOAL { get; set; }

		[PropertyClassification("PATHWAY", 140)]
		[HL7Field(HL7Version.v27, 140, HL7Repeat.True, HL7Required.False, "PATHWAY_CQU_I19")]
		[HL7Field(HL7Version.v28, 161, HL7Repeat.True, HL7Required.False, "PATHWAY_CQU_I19")]
		[HL7Field(HL7Version.v281, 161, HL7Repeat.True, HL7Required.False, "PATHWAY_CQU_I19")]
		[DataMember]
		public PATHWAY_CQU_I19[] PATHWAY { get; set; }

		[PropertyClassification("REL", 155)]
		[HL7Field(HL7Version.v27, 155, HL7Repeat.True, HL7Required.False, "REL")]
		[HL7Field(HL7Version.v28, 179, HL7Repeat.True, HL7Required.False, "REL")]
		[HL7Field(HL7Version.v281, 179, HL7Repeat.True, HL7Required.False, "REL")]
		[DataMember]
		public REL[] REL { get; set; }
		#endregion

		/// <summary>
		/// Each call pops from the top of availableData, so the calls must follow segment order;
		/// reordering them would make later calls see the wrong segments. A version other than the
		/// three handled parses nothing here and passes the whole stack on to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Separate if blocks rather than else-if, but a given options.Version can match only
			// one of them.
			if (HL7Version.v27 == options.Version) //CQU_I19_v2.7
			{
				// Segment Group
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// Single-segment calls return one object, while the Array variants used for SFT,
				// ERR, NK1 and REL return the repeating form.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				// Group calls take the group name, not a segment name, and yield an array of group
				// objects.
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CQU_I19>(availableData, options, "PROVIDER_CONTACT");// PROVIDER_CONTACT_CQU_I19
				PATIENT = this.ProcessGroupArray<PATIENT_CQU_I19>(availableData, options, "PATIENT");// PATIENT_CQU_I19
				// NK1 is read at the message level between the PATIENT and INSURANCE groups, not
				// inside either group.
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_CQU_I19>(availableData, options, "INSURANCE");// INSURANCE_CQU_I19
				APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CQU_I19>(availableData, options, "APPOINTMENT_HISTORY");// APPOINTMENT_HISTORY_CQU_I19
				CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CQU_I19>(availableData, options, "CLINICAL_HISTORY");// CLINICAL_HISTORY_CQU_I19
				PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CQU_I19>(availableData, options, "PATIENT_VISITS");// PATIENT_VISITS_CQU_I19
				MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CQU_I19>(availableData, options, "MEDICATION_HISTORY");// MEDICATION_HISTORY_CQU_I19
				PROBLEM = this.ProcessGroupArray<PROBLEM_CQU_I19>(availableData, options, "PROBLEM");// PROBLEM_CQU_I19
				GOAL = this.ProcessGroupArray<GOAL_CQU_I19>(availableData, options, "GOAL");// GOAL_CQU_I19
				PATHWAY = this.ProcessGroupArray<PATHWAY_CQU_I19>(availableData, options, "PATHWAY");// PATHWAY_CQU_I19
				this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");

			}

			// Same call sequence as v2.7; the version difference in positions lives only in the
			// attributes, since these calls go by name.
			if (HL7Version.v28 == options.Version) //CQU_I19_v2.8
			{
				// Segment Group
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CQU_I19>(availableData, options, "PROVIDER_CONTACT");// PROVIDER_CONTACT_CQU_I19
				PATIENT = this.ProcessGroupArray<PATIENT_CQU_I19>(availableData, options, "PATIENT");// PATIENT_CQU_I19
				this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				INSURANCE = this.ProcessGroupArray<INSURANCE_CQU_I19>(availableData, options, "INSURANCE");// INSURANCE_CQU_I19
				APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CQU_I19>(availableData, options, "APPOINTMENT_HISTORY");// APPOINTMENT_HISTORY_CQU_I19
				CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CQU_I19>(availableData, options, "CLINICAL_HISTORY");// CLINICAL_HISTORY_CQU_I19
				PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CQU_I19>(availableData, options, "PATIENT_VISITS");// PATIENT_VISITS_CQU_I19
				MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CQU_I19>(availableData, options, "MEDICATION_HISTORY");// MEDICATION_HISTORY_CQU_I19
				PROBLEM = this.ProcessGroupArray<PROBLEM_CQU_I19>(availableData, options, "PROBLEM");// PROBLEM_CQU_I19
				GOAL = this.ProcessGroupArray<GOAL_CQU_I19>(availableData, options, "GOAL");// GOAL_CQU_I19
				PATHWAY = this.ProcessGroupArray<PATHWAY_CQU_I19>(availableData, options, "PATHWAY");// PATHWAY_CQU_I19
				this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");

			}

            // Identical sequence to v2.8; the shared v2.8 and v2.8.1 attributes make
            // PATIENT_VISITS required in both.
            if (HL7Version.v281 == options.Version) //CQU_I19_v2.8.1
            {
                // Segment Group
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CQU_I19>(availableData, options, "PROVIDER_CONTACT");// PROVIDER_CONTACT_CQU_I19
                PATIENT = this.ProcessGroupArray<PATIENT_CQU_I19>(availableData, options, "PATIENT");// PATIENT_CQU_I19
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                INSURANCE = this.ProcessGroupArray<INSURANCE_CQU_I19>(availableData, options, "INSURANCE");// INSURANCE_CQU_I19
                APPOINTMENT_HISTORY = this.ProcessGroupArray<APPOINTMENT_HISTORY_CQU_I19>(availableData, options, "APPOINTMENT_HISTORY");// APPOINTMENT_HISTORY_CQU_I19
                CLINICAL_HISTORY = this.ProcessGroupArray<CLINICAL_HISTORY_CQU_I19>(availableData, options, "CLINICAL_HISTORY");// CLINICAL_HISTORY_CQU_I19
                PATIENT_VISITS = this.ProcessGroupArray<PATIENT_VISITS_CQU_I19>(availableData, options, "PATIENT_VISITS");// PATIENT_VISITS_CQU_I19
                MEDICATION_HISTORY = this.ProcessGroupArray<MEDICATION_HISTORY_CQU_I19>(availableData, options, "MEDICATION_HISTORY");// MEDICATION_HISTORY_CQU_I19
                PROBLEM = this.ProcessGroupArray<PROBLEM_CQU_I19>(availableData, options, "PROBLEM");// PROBLEM_CQU_I19
                GOAL = this.ProcessGroupArray<GOAL_CQU_I19>(availableData, options, "GOAL");// GOAL_CQU_I19
                PATHWAY = this.ProcessGroupArray<PATHWAY_CQU_I19>(availableData, options, "PATHWAY");// PATHWAY_CQU_I19
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");

            }


			// Only lines not claimed by the standard segments and groups reach the Z-segment step,
			// and it is skipped for a null or empty stack.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// Returns the same stack object, now holding whatever the parse and Z-segment step
			// left unconsumed.
			return availableData;
		}

		/// <summary>
		/// Hands the base class the static map, so every instance shares one copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Lists all segment IDs the message can contain for a version, including those inside
		/// groups; v2.7 has 47 entries and v2.8 and v2.8.1 have 48 because they add PRT before GOL.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v27 == version) //CQU_I19_v2.7
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RF1", "PRD", "CTD", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "GOL", "PTH", "REL" };
			}
			else if (HL7Version.v28 == version) //CQU_I19_v2.8
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RF1", "PRD", "CTD", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL" };
			}
			else if (HL7Version.v281 == version) //CQU_I19_v2.8.1
			{
				return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RF1", "PRD", "CTD", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL" };
			}
			// An unsupported version yields an empty array rather than null.
			return new string[0];
		}

		/// <summary>
		/// Fixed name of this message structure; the same for every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "CQU_I19"; }
		}

		/// <summary>
		/// Runs once before first use of the type, so the map is complete before any instance
		/// parses or validates.
		/// </summary>
		static CQU_I19()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Populates the empty dictionary from the attributes on CQU_I19's properties, so
			// attribute changes alter the required checks.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CQU_I19));
		}
		/// <summary>
		/// Emits segments in the same order ConsumeTextSegments reads them, skipping null singles
		/// and null or empty arrays; for a message with only MSH, MSA and RF1 set, the result is
		/// the three segment strings joined as "MSH...\rMSA...\rRF1...".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> output = new List<string>();
			// MSH belongs to the base class but is written first here, ahead of this type's own
			// segments.
			if (this.MSH != null)
			{
				output.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++) { output.Add(this.SFT[i].GetER7(options)); }
			}
			if (this.UAC != null)
			{
				output.Add(this.UAC.GetER7(options));
			}
			if (this.MSA != null)
			{
				output.Add(this.MSA.GetER7(options));
			}
			if (this.ERR != null && this.ERR.Length > 0)
			{
				for (int i = 0; i < this.ERR.Length; i++) { output.Add(this.ERR[i].GetER7(options)); }
			}
			if (this.RF1 != null)
			{
				output.Add(this.RF1.GetER7(options));
			}
			// Each group element writes its own text, which may span several segments, added to
			// the list as one entry.
			if (this.PROVIDER_CONTACT != null && this.PROVIDER_CONTACT.Length > 0 )
			{
				for (int i = 0; i < this.PROVIDER_CONTACT.Length; i++) { output.Add(this.PROVIDER_CONTACT[i].GetER7(options)); }
			}
			if (this.PATIENT != null && this.PATIENT.Length > 0 )
			{
				for (int i = 0; i < this.PATIENT.Length; i++) { output.Add(this.PATIENT[i].GetER7(options)); }
			}
			// NK1 is written between PATIENT and INSURANCE to match where the parser reads it.
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int i = 0; i < this.NK1.Length; i++) { output.Add(this.NK1[i].GetER7(options)); }
			}
			if (this.INSURANCE != null && this.INSURANCE.Length > 0 )
			{
				for (int i = 0; i < this.INSURANCE.Length; i++) { output.Add(this.INSURANCE[i].GetER7(options)); }
			}
			if (this.APPOINTMENT_HISTORY != null && this.APPOINTMENT_HISTORY.Length > 0 )
			{
				for (int i = 0; i < this.APPOINTMENT_HISTORY.Length; i++) { output.Add(this.APPOINTMENT_HISTORY[i].GetER7(options)); }
			}
			if (this.CLINICAL_HISTORY != null && this.CLINICAL_HISTORY.Length > 0 )
			{
				for (int i = 0; i < this.CLINICAL_HISTORY.Length; i++) { output.Add(this.CLINICAL_HISTORY[i].GetER7(options)); }
			}
			if (this.PATIENT_VISITS != null && this.PATIENT_VISITS.Length > 0 )
			{
				for (int i = 0; i < this.PATIENT_VISITS.Length; i++) { output.Add(this.PATIENT_VISITS[i].GetER7(options)); }
			}
			if (this.MEDICATION_HISTORY != null && this.MEDICATION_HISTORY.Length > 0 )
			{
				for (int i = 0; i < this.MEDICATION_HISTORY.Length; i++) { output.Add(this.MEDICATION_HISTORY[i].GetER7(options)); }
			}
			if (this.PROBLEM != null && this.PROBLEM.Length > 0 )
			{
				for (int i = 0; i < this.PROBLEM.Length; i++) { output.Add(this.PROBLEM[i].GetER7(options)); }
			}
			if (this.GOAL != null && this.GOAL.Length > 0 )
			{
				for (int i = 0; i < this.GOAL.Length; i++) { output.Add(this.GOAL[i].GetER7(options)); }
			}
			if (this.PATHWAY != null && this.PATHWAY.Length > 0 )
			{
				for (int i = 0; i < this.PATHWAY.Length; i++) { output.Add(this.PATHWAY[i].GetER7(options)); }
			}
			if (this.REL != null && this.REL.Length > 0)
			{
				for (int i = 0; i < this.REL.Length; i++) { output.Add(this.REL[i].GetER7(options)); }
			}
			// Z segments always come last, after REL, matching their handling after the standard
			// segments when parsing.
			output.AddRange(GetZSegmentsER7(options));
			// Segments are separated by a carriage return, with no trailing separator after the
			// last.
			return String.Join("\r", output.ToArray());
		}
	}
}
