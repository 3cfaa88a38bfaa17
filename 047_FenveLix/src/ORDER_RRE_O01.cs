/*
 * Models the v23 order group of an RRE_O01 message: one ORC segment followed by zero or more
 * ENCODING_RRE_O01 groups. ConsumeTextSegmentsForGroup fills ORC and then the encoding array from
 * a shared stack. CanConsume checks ORC and then asks a nested encoding group. GetER7 writes the
 * parts in the same order, joined by carriage returns. A static requirement map is built once and
 * shared by all instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using MessageFormat = FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ORDER_RRE_O01 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("22 ENCODING", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "ENCODING_RRE_O01")]
		public ENCODING_RRE_O01[] ENCODING { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Follows ORC on the same stack; ProcessGroupArray gathers the encoding groups into an
			// array.
			ENCODING = ProcessGroupArray<ENCODING_RRE_O01>(availableData, options, "ENCODING");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// A throwaway nested group used only to test the line. It decides the result when ORC
			// is not required and the line does not start with "ORC".
			var ENCODING_ARRAY_DUMMY = new ENCODING_RRE_O01();
			if (IsRequired("ENCODING", options.Version) || ENCODING_ARRAY_DUMMY.CanConsume(availableData, options))
				return ENCODING_ARRAY_DUMMY.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_RRE_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRE_O01));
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

			// Null or empty arrays add nothing; each element must be non-null and renders its own
			// segments.
			if (ENCODING != null && ENCODING.Length > 0)
			{
				foreach (var groupVal in ENCODING)
				{
					var val = groupVal.GetER7(options);
					if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}
			// Returns an empty string when neither part produced text.
			return string.Join("\r", segments.ToArray());
		}
	}
}
