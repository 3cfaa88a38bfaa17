/*
 * Represents a query-response group built from two nested groups rather than segments: a PATIENT
 * array and a COMMON_ORDER array. Each has position, repeat and required flags declared from v24
 * through v281. Parsing and the CanConsume test both hand off to the child group classes, which
 * read from the same shared stack. GetER7 writes the children back in declared order, joined by
 * carriage returns. A per-type static map handed to the base class holds the required flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
	[DataContract]
	public class QUERY_RESPONSE_RSP_Z82 : AbstractGroup
	{
		#region Required Segments Version Map

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static QUERY_RESPONSE_RSP_Z82()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_Z82));
		}

		#endregion


		/// <summary>
		/// PATIENT is flagged repeating only for v28 and v281, yet the property is an array for
		/// every version. Its position is 9 in v25 and v251 and 10 elsewhere.
		/// </summary>
		[DataMember, PropertyClassification("10 PATIENT", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z82")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z82")]
		[HL7Field(HL7Version.v251,9, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z82")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z82")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z82")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z82")]
		[HL7Field(HL7Version.v281,10, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z82")]
		public PATIENT_RSP_Z82[] PATIENT { get; set; }

		/// <summary>
		/// COMMON_ORDER is flagged required in every listed version except v28.
		/// </summary>
		[DataMember, PropertyClassification("31 COMMON_ORDER", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
		[HL7Field(HL7Version.v251,19, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z82")]
		[HL7Field(HL7Version.v281,20, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z82")]
		public COMMON_ORDER_RSP_Z82[] COMMON_ORDER { get; set; }

		/// <summary>
		/// PATIENT is read first because both calls draw from the top of one stack. COMMON_ORDER
		/// sees only what PATIENT left.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RSP_Z82>(availableData, options, "PATIENT");
			COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z82>(availableData, options, "COMMON_ORDER");
		}

		/// <summary>
		/// A new child instance is built only to ask whether the line can open that child group,
		/// and nothing from it is kept. If PATIENT is optional and declines the line, the answer
		/// falls to COMMON_ORDER. That answer is returned directly when COMMON_ORDER is required
		/// for the version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RSP_Z82 PATIENT_RSP_Z82 = new PATIENT_RSP_Z82();
			bool canConsumePATIENT_RSP_Z82 = PATIENT_RSP_Z82.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || canConsumePATIENT_RSP_Z82) return canConsumePATIENT_RSP_Z82;
			COMMON_ORDER_RSP_Z82 COMMON_ORDER_RSP_Z82 = new COMMON_ORDER_RSP_Z82();
			bool canConsumeCOMMON_ORDER_RSP_Z82 = COMMON_ORDER_RSP_Z82.CanConsume(availableData, options);
			if (IsRequired("COMMON_ORDER", options.Version) || canConsumeCOMMON_ORDER_RSP_Z82) return canConsumeCOMMON_ORDER_RSP_Z82;
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "QUERY_RESPONSE";
	
		/// <summary>
		/// Null or empty arrays add nothing. Each child's non-empty text is added in order, and all
		/// parts are joined with carriage returns.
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
			return string.Join("\r", segmentParts.ToArray());
		}
	}
}
