/*
 * Models one order group of a response: a single ORC segment, a single RXO segment, repeating RXR
 * segments and repeating RXC segments. It converts the group between text segments and objects.
 * CanConsume tests whether a text line can open this group. ConsumeTextSegmentsForGroup fills the
 * four properties from a shared segment stack in that fixed order, and GetER7 writes them back out
 * in the same order. The static constructor builds one requirement map per type, which every
 * instance reads through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	// Order Response
	[DataContract]
	public class ORDER_ROR_ROR : AbstractGroup
	{
		/// <summary>
		/// Built once in the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED, so
		/// every instance of this class reads the same dictionary.
		/// </summary>
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The ORC position depends on the version: 20 under v23 and v24, 13 under v25 and v251,
		/// and 14 under v26. The PropertyClassification order stays 20.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 ORC", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }

		[DataMember]
		[PropertyClassification("21 RXO", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "RXO")]
		public RXO RXO { get; set; }

		/// <summary>
		/// Marked as repeating and required for each listed version, so it is held as an array and
		/// filled by the array variant of the helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 RXR", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// Repeating but not required in any listed version; GetER7 skips it when it is null or
		/// empty.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 RXC", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "RXC")]
		public RXC[] RXC { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// All four calls share one stack and run in segment order ORC, RXO, RXR, RXC;
			// reordering them would give each helper segments meant for another property.
			ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
			RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Each check fires when its segment counts as required for options.Version or the line
			// starts with its name, and then returns whether the line starts with that name, so
			// the first required segment decides. With ORC required, a line "RXO|..." returns
			// false here without reaching the RXO check. Without that, it falls through and
			// returns true at the RXO check. Matching ignores case.
			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			if (IsRequired("RXO", options.Version) || availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);

			if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);

			if (IsRequired("RXC", options.Version) || availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);

			// Reached only when none of the four segments counts as required and the line starts
			// with none of their names.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// Runs once per type before first use, so the map exists before any instance hands it to
        /// the base class.
        /// </summary>
        static ORDER_ROR_ROR()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ROR_ROR));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			// Null properties and segments that render to null or empty text are left out, so no
			// blank segments appear in the output.
			if (ORC != null)
			{
				var segVal = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(segVal))
				{
					segments.Add(segVal);
				}
			}

			if (RXO != null)
			{
				var segVal = RXO.GetER7(options);
				if (!string.IsNullOrEmpty(segVal))
				{
					segments.Add(segVal);
				}
			}

			if (RXR != null && RXR.Length > 0)
			{
				foreach (var groupVal in RXR)
				{
					// Array elements are not null-checked, so every element must be set before
					// calling.
					var val = groupVal.GetER7(options);
					if(!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}

			if (RXC != null && RXC.Length > 0)
			{
				foreach (var groupVal in RXC)
				{
					var val = groupVal.GetER7(options);
					if (!string.IsNullOrEmpty(val)) { segments.Add(val); }
				}
			}

			// Segments are joined with carriage returns and no trailing separator; when nothing
			// was collected the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
