/*
 * Models the order group of an RRD_O14 message: one ORC segment followed by zero or more
 * DISPENSE_RRD_O14 groups, declared for v24 through v281. ConsumeTextSegmentsForGroup fills ORC
 * and then the dispense array from a shared stack. CanConsume checks ORC first and then delegates
 * to a nested dispense group. GetER7 renders the parts in that order, joined by carriage returns.
 * The requirement map is built once in the static constructor and shared by every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using MessageFormat = FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	// Order Group for Pharmacy Order
	[DataContract]
	public class ORDER_RRD_O14 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The ORC position is 21 under v24, 12 under v25 and v251, and 13 under v26 through v281.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		/// <summary>
		/// Repeat is true for v24, v25, v28 and v281 and false for v251, v26 and v27, while
		/// positions run 22, 17, 17, 18, 18, 19, 19. The property is always an array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 DISPENSE", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "DISPENSE_RRD_O14")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "DISPENSE_RRD_O14")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DISPENSE_RRD_O14")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DISPENSE_RRD_O14")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DISPENSE_RRD_O14")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "DISPENSE_RRD_O14")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "DISPENSE_RRD_O14")]
		public DISPENSE_RRD_O14[] DISPENSE { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Must come after ORC, since both read from the same stack in segment order.
			DISPENSE = ProcessGroupArray<DISPENSE_RRD_O14>(availableData, options, "DISPENSE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// If ORC counts as required for options.Version, a line not starting with "ORC"
			// (case-insensitive) is rejected here, before the dispense check runs.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// Built on each call only for its CanConsume, which may run twice for the same line
			// when the group is not required.
			var DISPENSE_ARRAY_DUMMY = new DISPENSE_RRD_O14();
			if (IsRequired("DISPENSE", options.Version) || DISPENSE_ARRAY_DUMMY.CanConsume(availableData, options))
				return DISPENSE_ARRAY_DUMMY.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_RRD_O14()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRD_O14));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if (ORC != null)
			{
				var segVal = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(segVal))
				{
					segments.Add(segVal);
				}
			}

			// A null or empty array is skipped; elements themselves are not null-checked.
			if (DISPENSE != null && DISPENSE.Length > 0)
			{
				foreach (var groupVal in DISPENSE)
				{
					var val = groupVal.GetER7(options);
					if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}
			// Joined with carriage returns; the result is empty when nothing rendered.
			return string.Join("\r", segments.ToArray());
		}
	}
}
