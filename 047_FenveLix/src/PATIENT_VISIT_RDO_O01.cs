/*
 * Stores the visit segments of one group, PV1 required and PV2 optional, under v23 and v231.
 * CanConsume checks whether the current line can begin the group. ConsumeTextSegmentsForGroup then
 * fills both properties from the stack, and GetER7 turns them back into carriage-return-separated
 * text. Required status is looked up through a static map filled once per class.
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
	public class PATIENT_VISIT_RDO_O01 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Required in both versions, but at position 19 under v23 and 18 under v231. The
		/// classification uses the v23 value.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True, "PV1")]
		[PropertyClassification("19 PV1", 19)]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Optional PV2, at 21 under v23 and 20 under v231, in each case two positions after PV1.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "PV2")]
		[PropertyClassification("21 PV2", 21)]
		public PV2 PV2 { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumePV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			// If PV1 is required, a non-PV1 line makes the method return false here, before PV2 is
			// looked at.
			if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;

			bool canConsumePV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2", options.Version) || canConsumePV2) return canConsumePV2;

			// Reached only when neither segment is required and the line matches neither prefix.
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
		/// Passes this class's own type, so the map reflects this class's attributes rather than
		/// another group's.
		/// </summary>
		static PATIENT_VISIT_RDO_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RDO_O01));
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
			// If both segments are null or render empty, the result is an empty string rather than
			// null.
			return string.Join("\r", parts.ToArray());
		}

	}
}
