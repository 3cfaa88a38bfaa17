/*
 * Models a visit group that must hold PV1 and may hold PV2, declared for nine versions from v23 to
 * v281. A parser first calls CanConsume on the next raw line to see whether this group starts
 * there, then ConsumeTextSegmentsForGroup reads PV1 and PV2, in that order, from the shared stack.
 * GetER7 serializes the filled segments back to ER7 text, dropping null or empty ones. Required
 * flags are resolved through a static map that the type constructor builds once from this class.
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
	public class PATIENT_VISIT_REF_I12 : AbstractGroup
	{
		/// <summary>
		/// A single dictionary shared by all instances, assigned only in the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required in all nine listed versions. Its position falls from 91 under v23 to 52 under
		/// v25, 49 under v26 and 41 under v27, then sits at 42 under v28 and v281.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 91, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 90, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 90, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("91 PV1", 91)]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Optional in every listed version, usually one or two places after PV1, for example 93
		/// against 91 under v23 and 43 against 42 under v28.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 93, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 92, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 53, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 53, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("93 PV2", 93)]
		public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// PV1 is read before PV2. Swapping the two calls would break the order that CanConsume
			// and GetER7 assume.
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// A case-insensitive prefix test. A line "pv1|..." returns true, and when PV1 is
			// required any other line returns false here.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			// This test runs only when PV1 is optional and the line is not PV1. A PV2 line then
			// opens the group.
			if (IsRequired("PV2", options.Version) || canConsumePV2) return canConsumePV2;

			// Reached when no segment is required and the line starts with neither PV1 nor PV2.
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
		/// Runs once per type, before first use, so MAP_OF_SEGMENT_TO_REQUIRED never returns an
		/// unfilled map.
		/// </summary>
		static PATIENT_VISIT_REF_I12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_REF_I12));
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
			// With only PV2 set to "PV2|z", the result is "PV2|z". With nothing set, it is an
			// empty string.
			return string.Join("\r", parts.ToArray());
		}

	}
}
