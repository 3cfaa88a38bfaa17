/*
 * Models the v23 and v231 visit group: a mandatory PV1 and an optional PV2, read from a stack of
 * segment lines and written back as ER7 text. CanConsume decides whether the group starts at the
 * current line, ConsumeTextSegmentsForGroup then fills both properties, and GetER7 rebuilds the
 * text. A per-class static map supplies the required flags.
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
	public class PATIENT_VISIT_RDE_O01 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required under both v23 and v231, at position 18 in each.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("18 PV1", 18)]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Optional PV2, at position 20 in both listed versions.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("20 PV2", 20)]
		public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// For a line such as "PV2|..." while PV1 is required, this returns false, so the group
			// cannot open on a PV2 alone.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// Reached only when PV1 is not required and the line does not start with PV1. A PV2
			// line then opens the group.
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
		/// Runs once, before the type is first used, so the map is filled before any instance reads
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PATIENT_VISIT_RDE_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RDE_O01));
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
			return string.Join("\r", parts.ToArray());
		}

	}
}
