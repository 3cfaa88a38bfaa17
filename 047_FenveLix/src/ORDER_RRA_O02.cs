/*
 * Models the order group of an RRA_O02 message: one ORC segment followed by zero or more
 * ADMINISTRATION_RRA_O02 groups, kept in that order for parsing, acceptance checks and output.
 * ConsumeTextSegmentsForGroup reads both parts from a shared stack, and CanConsume decides whether
 * a line can open the group. GetER7 renders the parts back to carriage-return-separated text. The
 * requirement map is built once per type in the static constructor and shared by all instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ORDER_RRA_O02 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		
		/// <summary>
		/// Repeat is true under v23 and false under v231, but the property is an array for both
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 ADMINISTRATION", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "ADMINISTRATION_RRA_O02")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "ADMINISTRATION_RRA_O02")]
		public ADMINISTRATION_RRA_O02[] ADMINISTRATION { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Runs after ORC because both draw on the same stack. ProcessGroupArray is used for
			// every version, regardless of the repeat flag.
			ADMINISTRATION = ProcessGroupArray<ADMINISTRATION_RRA_O02>(availableData, options, "ADMINISTRATION");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// A new, empty nested group is built on each call only to ask whether the line opens
			// an ADMINISTRATION group. When ORC is not required and the line does not start with
			// "ORC", the nested check gives the answer.
			var ADMINISTRATION_ARRAY_DUMMY = new ADMINISTRATION_RRA_O02();
			if (IsRequired("ADMINISTRATION", options.Version) || ADMINISTRATION_ARRAY_DUMMY.CanConsume(availableData, options))
				return ADMINISTRATION_ARRAY_DUMMY.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_RRA_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRA_O02));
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

			// Each administration group renders its own segments; a group that yields null or
			// empty text adds nothing.
			if (ADMINISTRATION != null && ADMINISTRATION.Length > 0)
			{
				foreach (var groupVal in ADMINISTRATION)
				{
					var val = groupVal.GetER7(options);
					if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}

			// Returns an empty string when neither ORC nor any administration group produced text.
			return string.Join("\r", segments.ToArray());
		}
	}
}
