/*
 * Builds the order group of an RRD_O02 message from one ORC segment and zero or more
 * DISPENSE_RRD_O02 groups, and renders it back. Parsing reads ORC and then the dispense array from
 * a shared stack. Acceptance is decided by ORC first and then by a nested dispense group. GetER7
 * writes the parts in the same order, separated by carriage returns. A static requirement map,
 * built once per type, is shared by all instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	// Order Group for Pharmacy Order
	[DataContract]
	public class ORDER_RRD_O02 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		
		/// <summary>
		/// Repeat is true under v23 and false under v231, yet the property stays an array for both
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 DISPENSE", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "DISPENSE_RRD_O02")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "DISPENSE_RRD_O02")]
		public DISPENSE_RRD_O02[] DISPENSE { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Order matters: ORC is taken from the shared stack first, and the dispense groups
			// follow.
			DISPENSE = ProcessGroupArray<DISPENSE_RRD_O02>(availableData, options, "DISPENSE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// A fresh empty dispense group serves only to test whether the line can open a
			// DISPENSE group. It decides the result when ORC is not required and the line does not
			// start with "ORC".
			var DISPENSE_ARRAY_DUMMY = new DISPENSE_RRD_O02();
			if (IsRequired("DISPENSE", options.Version) || DISPENSE_ARRAY_DUMMY.CanConsume(availableData, options))
				return DISPENSE_ARRAY_DUMMY.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_RRD_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRD_O02));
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

			// Null or empty arrays add nothing; each element renders its own segments and must not
			// be null.
			if (DISPENSE != null && DISPENSE.Length > 0)
			{
				foreach (var groupVal in DISPENSE)
				{
					var val = groupVal.GetER7(options);
					if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}
			// Returns an empty string when no part produced text.
			return string.Join("\r", segments.ToArray());
		}
	}
}
