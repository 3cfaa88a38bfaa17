/*
 * Represents a query-response group of three nested, repeating groups: PATIENT, COMMON_ORDER and
 * SPECIMEN. Their per-version flags are declared for v24 through v281, except SPECIMEN, which
 * starts at v25. ConsumeTextSegmentsForGroup reads all three from one shared stack in that order.
 * CanConsume checks a line against throwaway child instances, stopping at the first that accepts
 * it or is required. GetER7 writes the three back out in the same order, joined by carriage
 * returns. A per-type static map handed to the base class holds the required flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
	[DataContract]
	public class QUERY_RESPONSE_RSP_Z90 : AbstractGroup
	{
		#region Required Segments Version Map

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static QUERY_RESPONSE_RSP_Z90()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_Z90));
		}

		#endregion


		/// <summary>
		/// PATIENT is optional throughout and flagged repeating only for v28 and v281.
		/// </summary>
		[DataMember, PropertyClassification("10 PATIENT", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z90")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z90")]
		[HL7Field(HL7Version.v251,9, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z90")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z90")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z90")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z90")]
		[HL7Field(HL7Version.v281,10, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z90")]
		public PATIENT_RSP_Z90[] PATIENT { get; set; }

		/// <summary>
		/// COMMON_ORDER is flagged required in every listed version. So whenever IsRequired agrees,
		/// CanConsume returns at this member and never tests SPECIMEN.
		/// </summary>
		[DataMember, PropertyClassification("32 COMMON_ORDER", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		[HL7Field(HL7Version.v251,19, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		[HL7Field(HL7Version.v281,20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z90")]
		public COMMON_ORDER_RSP_Z90[] COMMON_ORDER { get; set; }

		/// <summary>
		/// SPECIMEN declares no v24 entry, unlike the two members above it. Its position is 33 in
		/// v25 and v251 and 34 from v26 on.
		/// </summary>
		[DataMember, PropertyClassification("33 SPECIMEN", 33)]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "SPECIMEN_RSP_Z90")]
		[HL7Field(HL7Version.v251,33, HL7Repeat.True, HL7Required.False, "SPECIMEN_RSP_Z90")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "SPECIMEN_RSP_Z90")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "SPECIMEN_RSP_Z90")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "SPECIMEN_RSP_Z90")]
		[HL7Field(HL7Version.v281,34, HL7Repeat.True, HL7Required.False, "SPECIMEN_RSP_Z90")]
		public SPECIMEN_RSP_Z90[] SPECIMEN { get; set; }

		/// <summary>
		/// All three calls pop from the top of the same stack, so each member sees only the lines
		/// the earlier ones left. SPECIMEN comes last.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RSP_Z90>(availableData, options, "PATIENT");
			COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z90>(availableData, options, "COMMON_ORDER");
			SPECIMEN = ProcessGroupArray<SPECIMEN_RSP_Z90>(availableData, options, "SPECIMEN");
		}

		/// <summary>
		/// Each child instance exists only to test the line. A PATIENT line returns true at once.
		/// An order line returns COMMON_ORDER's answer. If COMMON_ORDER is required, a
		/// specimen-only line is rejected there rather than reaching the SPECIMEN test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RSP_Z90 PATIENT_RSP_Z90 = new PATIENT_RSP_Z90();
			bool canConsumePATIENT_RSP_Z90 = PATIENT_RSP_Z90.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || canConsumePATIENT_RSP_Z90) return canConsumePATIENT_RSP_Z90;
			COMMON_ORDER_RSP_Z90 COMMON_ORDER_RSP_Z90 = new COMMON_ORDER_RSP_Z90();
			bool canConsumeCOMMON_ORDER_RSP_Z90 = COMMON_ORDER_RSP_Z90.CanConsume(availableData, options);
			if (IsRequired("COMMON_ORDER", options.Version) || canConsumeCOMMON_ORDER_RSP_Z90) return canConsumeCOMMON_ORDER_RSP_Z90;
			SPECIMEN_RSP_Z90 SPECIMEN_RSP_Z90 = new SPECIMEN_RSP_Z90();
			bool canConsumeSPECIMEN_RSP_Z90 = SPECIMEN_RSP_Z90.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN", options.Version) || canConsumeSPECIMEN_RSP_Z90) return canConsumeSPECIMEN_RSP_Z90;
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "QUERY_RESPONSE";
	
		/// <summary>
		/// Writes PATIENT, then COMMON_ORDER, then SPECIMEN. It drops null arrays and null or empty
		/// child text.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentParts = new List<string>();
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (int i = 0; i < this.PATIENT.Length; i++)
				{
					var str = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(str))
					{
						segmentParts.Add(str);
					}
				}
			}
			if (this.COMMON_ORDER != null && this.COMMON_ORDER.Length > 0)
			{
				for (int i = 0; i < this.COMMON_ORDER.Length; i++)
				{
					var str = this.COMMON_ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(str))
					{
						segmentParts.Add(str);
					}
				}
			}
			// A null or empty SPECIMEN array adds nothing to the output.
			if (this.SPECIMEN != null && this.SPECIMEN.Length > 0)
			{
				for (int i = 0; i < this.SPECIMEN.Length; i++)
				{
					var str = this.SPECIMEN[i].GetER7(options);
					if (!string.IsNullOrEmpty(str))
					{
						segmentParts.Add(str);
					}
				}
			}
			// The parts are joined with carriage returns and no trailing separator. The result is
			// an empty string when no child produced text.
			return string.Join("\r", segmentParts.ToArray());
		}
	}
}
