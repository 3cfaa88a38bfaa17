/*
 * Models the v231 order group of an RRE_O02 message: one ORC segment and at most one
 * ENCODING_RRE_O02 group. ConsumeTextSegmentsForGroup reads ORC and then the encoding group from a
 * shared stack. CanConsume checks ORC first and then delegates to a nested encoding group. GetER7
 * writes both parts back, joined by carriage returns. The requirement map is built once per type
 * and shared by every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ORDER_RRE_O02 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		/// <summary>
		/// Not repeating, so this is a single group rather than an array, read with ProcessGroup.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 ENCODING", 22)]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "ENCODING_RRE_O02")]
		public ENCODING_RRE_O02 ENCODING { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Must follow ORC, since both consume from the same stack in segment order.
			ENCODING = ProcessGroup<ENCODING_RRE_O02>(availableData, options, "ENCODING");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// Despite its name, this holds a single empty encoding group, built on each call only
			// for its CanConsume test.
			var ENCODING_ARRAY_DUMMY = new ENCODING_RRE_O02();
			if (IsRequired("ENCODING", options.Version) || ENCODING_ARRAY_DUMMY.CanConsume(availableData, options))
				return ENCODING_ARRAY_DUMMY.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_RRE_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRE_O02));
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

			// A null encoding group, or one that renders to null or empty text, adds no segment.
			if (ENCODING != null)
			{
				var val = ENCODING.GetER7(options);
				if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
			}
			// Returns ORC alone, the encoding text alone, both joined by a carriage return, or an
			// empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
