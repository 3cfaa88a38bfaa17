/*
 * Represents a visit group that needs a PV1 segment and may carry a PV2 segment, for versions v24
 * through v281. Parsing happens in two steps: CanConsume checks the head line, then
 * ConsumeTextSegmentsForGroup takes PV1 and PV2 in that order from the shared stack. GetER7
 * serializes whatever was filled, skipping absent or empty segments. Required flags come from a
 * static map that the type constructor builds from this class.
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
	public class PATIENT_VISIT_RDE_O11 : AbstractGroup
	{
		/// <summary>
		/// Shared by all instances of this class, set once in the static constructor and never
		/// replaced afterwards.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required in all seven listed versions. Its position is 18 under v24, drops to 9 under
		/// v25 and v251, and rises to 12 by v28.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("18 PV1", 18)]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Optional in every listed version and always one position after PV1, for example 20
		/// against 18 under v24 and 13 against 12 under v28.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("20 PV2", 20)]
		public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// PV1 is taken before PV2, which matches the order that CanConsume tests and GetER7
			// writes.
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// The prefix test ignores case, so "pv1|..." also matches. If PV1 is required for the
			// version in use, its test alone decides the result.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// Only reached when PV1 is optional and absent. A line that starts with PV2 then
			// counts as the start of the group.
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

		static PATIENT_VISIT_RDE_O11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RDE_O11));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.PV1 != null)
			{
				// A segment whose ER7 text is null or empty adds nothing, so it also leaves no
				// blank line between segments.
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
			// With PV1 "PV1|x" and PV2 "PV2|y" set, the result is "PV1|x\rPV2|y".
			return string.Join("\r", parts.ToArray());
		}

	}
}
