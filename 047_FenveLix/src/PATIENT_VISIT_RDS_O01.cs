/*
 * Represents one visit group: a mandatory PV1 followed by an optional PV2, both declared for v23
 * and v231. The parser checks the next line with CanConsume, then ConsumeTextSegmentsForGroup
 * fills PV1 and PV2 in that order. GetER7 reassembles the filled segments as ER7 text, and a
 * static per-class map answers the required-segment checks.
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
	public class PATIENT_VISIT_RDS_O01 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required at position 23 under both v23 and v231.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("23 PV1", 23)]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Optional at position 25 under both listed versions.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("25 PV2", 25)]
		public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// PV1 is taken before PV2, so the lines must arrive in that order.
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// For example, "PV1|..." returns true here, and with PV1 required a "PV2|..." line
			// returns false.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// This test runs only when PV1 is optional and absent. It returns true just for a PV2
			// prefix.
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

		/// <summary>
		/// Fills the shared map once, before any instance or static member of this type is used.
		/// </summary>
		static PATIENT_VISIT_RDS_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RDS_O01));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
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
			// Skipped segments leave no empty entries, so a PV2-only group yields just PV2's text.
			return string.Join("\r", parts.ToArray());
		}

	}
}
