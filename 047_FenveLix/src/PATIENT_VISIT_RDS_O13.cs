/*
 * Holds a visit group with a required PV1 and an optional PV2 across versions v24 to v281, and
 * converts it between stacked segment lines and ER7 text. CanConsume tests the head line, then
 * ConsumeTextSegmentsForGroup reads PV1 and then PV2, and GetER7 writes them back in the same
 * order. The static map built by the type constructor is shared by all instances and feeds the
 * required checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_VISIT_RDS_O13 : AbstractGroup
	{
		/// <summary>
		/// One map per class, filled in the static constructor and exposed through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required in each listed version. Its position is 23 under v24, 10 under v25 and v251, 11
		/// under v26, 14 under v27, and 15 under v28 and v281.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("23 PV1", 23)]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Optional throughout and numbered one above PV1 in each version after v24, for example 16
		/// against 15 under v28.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("25 PV2", 25)]
		public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// The order matters: PV1 is read first, matching the first test in CanConsume.
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// A matching PV1 line returns true at once. A required PV1 that does not match returns
			// false, and PV2 is not considered.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// A PV2 line can open the group only when PV1 is optional for options.Version.
			if (IsRequired("PV2", options.Version) || canConsumePV2) return canConsumePV2;

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT_VISIT"; }
		}

		static PATIENT_VISIT_RDS_O13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The type passed in decides which attributes fill the map.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RDS_O13));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			// A null PV1 is skipped rather than written, so output may lack the required segment.
			if (this.PV1 != null)
			{
				string client = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(client))
				{
					parts.Add(client);
				}
			}
			if (this.PV2 != null)
			{
				string client = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(client))
				{
					parts.Add(client);
				}
			}
			// The segments are joined with a carriage return between them and none at the end.
			return string.Join("\r", parts.ToArray());
		}

	}
}
