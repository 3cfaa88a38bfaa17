/*
 * Holds one visit group made of a required PV1 segment and an optional PV2 segment, and moves it
 * between raw segment lines and ER7 text. A parser asks CanConsume whether the next line can open
 * the group, then calls ConsumeTextSegmentsForGroup, which fills PV1 and then PV2 from the shared
 * stack. GetER7 goes the other way and joins the segments back into text. A static map built once
 * in the type constructor backs the required-segment lookups for every instance.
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
	public class PATIENT_VISIT_RAS_O17 : AbstractGroup
	{
		/// <summary>
		/// One dictionary per class, filled in the static constructor and handed to the base class
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Marked required and non-repeating in every listed version from v24 to v281, but its
		/// position moves: it is 23 under v24 and 15 under v28.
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
		/// Optional in each listed version and numbered just after PV1, for example 11 against 10
		/// under v25.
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

			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// A line starting with PV1, compared without case, returns true. Otherwise, if PV1
			// counts as required for options.Version, the method returns false and PV2 is never
			// tested.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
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

		static PATIENT_VISIT_RAS_O17()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RAS_O17));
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
			// Segments are separated by carriage returns, with none at the end. With only PV1 set
			// the result is PV1's text alone, and with neither segment set it is an empty string.
			return string.Join("\r", parts.ToArray());
		}

	}
}
