/*
 * Represents a query-response group made of nested PATIENT and COMMON_ORDER groups, each held as
 * an array. Their position, repeat and required flags are declared per version from v24 through
 * v281. Parsing reads both children from a shared stack of lines in declared order. CanConsume
 * decides from the first line whether this group can begin there. GetER7 joins the children's text
 * with carriage returns. The per-type static map handed to the base class holds the required
 * flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
	[DataContract]
	public class QUERY_RESPONSE_RSP_Z88 : AbstractGroup
	{
		#region Required Segments Version Map

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static QUERY_RESPONSE_RSP_Z88()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_Z88));
		}

		#endregion


		/// <summary>
		/// PATIENT is optional in all versions and flagged repeating only for v28 and v281.
		/// </summary>
		[DataMember, PropertyClassification("10 PATIENT", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z88")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z88")]
		[HL7Field(HL7Version.v251,9, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z88")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z88")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PATIENT_RSP_Z88")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z88")]
		[HL7Field(HL7Version.v281,10, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z88")]
		public PATIENT_RSP_Z88[] PATIENT { get; set; }

		/// <summary>
		/// COMMON_ORDER is flagged required only in v24 and v27. Elsewhere it is optional, which
		/// changes how CanConsume ends for a line that neither child accepts.
		/// </summary>
		[DataMember, PropertyClassification("31 COMMON_ORDER", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v251,21, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.True, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		[HL7Field(HL7Version.v281,22, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z88")]
		public COMMON_ORDER_RSP_Z88[] COMMON_ORDER { get; set; }

		/// <summary>
		/// Both calls take from the top of one stack, so PATIENT has to be read before
		/// COMMON_ORDER.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RSP_Z88>(availableData, options, "PATIENT");
			COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z88>(availableData, options, "COMMON_ORDER");
		}

		/// <summary>
		/// For v25, both members are declared optional, so a line neither child accepts reaches the
		/// final false. For v27, once PATIENT declines, COMMON_ORDER's answer is returned directly,
		/// if IsRequired reports it required.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RSP_Z88 PATIENT_RSP_Z88 = new PATIENT_RSP_Z88();
			bool canConsumePATIENT_RSP_Z88 = PATIENT_RSP_Z88.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || canConsumePATIENT_RSP_Z88) return canConsumePATIENT_RSP_Z88;
			COMMON_ORDER_RSP_Z88 COMMON_ORDER_RSP_Z88 = new COMMON_ORDER_RSP_Z88();
			bool canConsumeCOMMON_ORDER_RSP_Z88 = COMMON_ORDER_RSP_Z88.CanConsume(availableData, options);
			if (IsRequired("COMMON_ORDER", options.Version) || canConsumeCOMMON_ORDER_RSP_Z88) return canConsumeCOMMON_ORDER_RSP_Z88;
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "QUERY_RESPONSE";
	
		/// <summary>
		/// Children are written in parsing order. Null arrays and empty text are skipped, and the
		/// rest is joined with carriage returns.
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
