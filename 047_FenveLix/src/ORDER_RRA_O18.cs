/*
 * Models the order group of an RRA_O18 message: one ORC segment followed by zero or more
 * ADMINISTRATION_RRA_O18 groups. ConsumeTextSegmentsForGroup fills ORC and then the administration
 * array from a shared stack, in that order. CanConsume checks ORC first and then asks a nested
 * administration group whether a line can open this group. GetER7 writes the same order back as
 * carriage-return-separated text. The requirement map is static, built once in the static
 * constructor and shared by every instance.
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
	public class ORDER_RRA_O18 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The ORC position is 21 under v24, 12 under v25 and v251, and 13 from v26 on, while the
		/// PropertyClassification order stays 21.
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
		/// Repeat is true for v24, v25, v28 and v281 and false for v251, v26 and v27. The property
		/// is an array in every case.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("22 ADMINISTRATION", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ADMINISTRATION_RRA_O18")]
		public ADMINISTRATION_RRA_O18[] ADMINISTRATION { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Must follow the ORC read, since both consume from the same stack in segment order.
			ADMINISTRATION = ProcessGroupArray<ADMINISTRATION_RRA_O18>(availableData, options, "ADMINISTRATION");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			// With ORC required for options.Version, only a line starting with "ORC" (any case) is
			// accepted. Otherwise the administration check below decides.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// A throwaway instance used only for its CanConsume. When the group counts as
			// required, its CanConsume is called once; otherwise it may be called twice on the
			// same line.
			var ADMINISTRATION_ARRAY_DUMMY = new ADMINISTRATION_RRA_O18();
			if (IsRequired("ADMINISTRATION", options.Version) || ADMINISTRATION_ARRAY_DUMMY.CanConsume(availableData, options))
				return ADMINISTRATION_ARRAY_DUMMY.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_RRA_O18()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRA_O18));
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

			if (ADMINISTRATION != null && ADMINISTRATION.Length > 0)
			{
				foreach (var groupVal in ADMINISTRATION)
				{
					// Elements are not null-checked, so every array slot must hold a group.
					var val = groupVal.GetER7(options);
					if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}

			// Segments are joined with carriage returns; the result is empty when nothing
			// rendered.
			return string.Join("\r", segments.ToArray());
		}
	}
}
