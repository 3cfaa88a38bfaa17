/*
 * Represents a query-response group holding two repeating nested groups, PATIENT and COMMON_ORDER.
 * Both are declared optional for every version from v24 through v281. ConsumeTextSegmentsForGroup
 * fills them from a shared stack of lines, PATIENT first. CanConsume asks throwaway child
 * instances whether a line can open them. GetER7 writes the children back in the same order. A
 * per-type static map given to the base class holds the required flags.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
	[DataContract]
	public class QUERY_RESPONSE_RSP_Z86 : AbstractGroup
	{
		#region Required Segments Version Map

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static QUERY_RESPONSE_RSP_Z86()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_Z86));
		}

		#endregion


		/// <summary>
		/// Both members are flagged repeating and optional in every listed version. Only their
		/// position numbers shift: 8 and 14 in v25 and v251, and 9 and 15 or 24 elsewhere.
		/// </summary>
		[DataMember, PropertyClassification("9 PATIENT", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		[HL7Field(HL7Version.v251,8, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		[HL7Field(HL7Version.v281,9, HL7Repeat.True, HL7Required.False, "PATIENT_RSP_Z86")]
		public PATIENT_RSP_Z86[] PATIENT { get; set; }

		[DataMember, PropertyClassification("24 COMMON_ORDER", 24)]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v251,14, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v281,15, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_RSP_Z86")]
		public COMMON_ORDER_RSP_Z86[] COMMON_ORDER { get; set; }

		/// <summary>
		/// The order matters because both calls pop from the top of the same stack. Order lines
		/// left after PATIENT is read go to COMMON_ORDER.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RSP_Z86>(availableData, options, "PATIENT");
			COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_RSP_Z86>(availableData, options, "COMMON_ORDER");
		}

		/// <summary>
		/// If IsRequired reports neither member required, the line is accepted when either child
		/// group accepts it. Otherwise the final return rejects it. The child instances are built
		/// only for this test and then dropped.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RSP_Z86 PATIENT_RSP_Z86 = new PATIENT_RSP_Z86();
			bool canConsumePATIENT_RSP_Z86 = PATIENT_RSP_Z86.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || canConsumePATIENT_RSP_Z86) return canConsumePATIENT_RSP_Z86;
			COMMON_ORDER_RSP_Z86 COMMON_ORDER_RSP_Z86 = new COMMON_ORDER_RSP_Z86();
			bool canConsumeCOMMON_ORDER_RSP_Z86 = COMMON_ORDER_RSP_Z86.CanConsume(availableData, options);
			if (IsRequired("COMMON_ORDER", options.Version) || canConsumeCOMMON_ORDER_RSP_Z86) return canConsumeCOMMON_ORDER_RSP_Z86;
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "QUERY_RESPONSE";
	
		/// <summary>
		/// Skips null or empty arrays and any child whose text is null or empty. It joins the rest
		/// with carriage returns, giving an empty string when nothing is set.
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
