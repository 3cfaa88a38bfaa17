/*
 * Holds one order group of a P03 financial transaction: a single ORC segment followed by
 * repeatable timing-quantity, order and observation child groups. ConsumeTextSegmentsForGroup
 * fills the four members in that fixed order from a shared stack of segment lines. CanConsume
 * tests the same members in the same order to decide whether a line can open the group. GetER7
 * writes them back out in that order, joined by carriage returns. The required map is built once
 * per class in the static constructor and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	[DataContract]
	public class FINANCIAL_COMMON_ORDER_DFT_P03 : AbstractGroup
	{		
		/// <summary>
		/// Runs once for this type before it is first used, so every instance shares one map filled
		/// from this class's own type; the P11 variant builds its own separate map the same way.
		/// </summary>
		static FINANCIAL_COMMON_ORDER_DFT_P03(){
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FINANCIAL_COMMON_ORDER_DFT_P03));
		}

		#region Properties

		/// <summary>
		/// Each HL7Field pairs a version with a number, a repeat flag, a required flag and a type
		/// name; ORC is non-repeating and not required in every listed version, and there is no v23
		/// or v231 entry.
		/// </summary>
		[DataMember]
		[PropertyClassification(34,"34 ORC")]		
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ORC")]

		public ORC ORC { get; set; }

		[DataMember]
		[PropertyClassification(35,"35 FINANCIAL_TIMING_QUANTITY")]		
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "FINANCIAL_TIMING_QUANTITY_DFT_P03")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "FINANCIAL_TIMING_QUANTITY_DFT_P03")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "FINANCIAL_TIMING_QUANTITY_DFT_P03")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "FINANCIAL_TIMING_QUANTITY_DFT_P03")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.True, HL7Required.False, "FINANCIAL_TIMING_QUANTITY_DFT_P03")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "FINANCIAL_TIMING_QUANTITY_DFT_P03")]
		public FINANCIAL_TIMING_QUANTITY_DFT_P03[] FINANCIAL_TIMING_QUANTITY { get; set; }

		/// <summary>
		/// Declared as an array although the repeat flag is False for v24, v25, v251 and v281 and
		/// True for v26, v27 and v28; the array type covers both cases.
		/// </summary>
		[DataMember]
		[PropertyClassification(39,"39 FINANCIAL_ORDER")]		
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v24, 70, HL7Repeat.False, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.False, "FINANCIAL_ORDER_DFT_P03")]
		public FINANCIAL_ORDER_DFT_P03[] FINANCIAL_ORDER { get; set; }

		/// <summary>
		/// Repeat flag is True and required is False for every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification(43,"43 FINANCIAL_OBSERVATION")]		
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		[HL7Field(HL7Version.v24, 78, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		[HL7Field(HL7Version.v28, 49, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.True, HL7Required.False, "FINANCIAL_OBSERVATION_DFT_P03")]
		public FINANCIAL_OBSERVATION_DFT_P03[] FINANCIAL_OBSERVATION { get; set; }

		#endregion
		
		/// <summary>
		/// All four calls take from the same stack, so each one only sees the lines the previous
		/// calls left behind; reordering them changes which member receives which lines. ORC is
		/// read as one segment, while the other three are collected as arrays of child groups.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			FINANCIAL_TIMING_QUANTITY = ProcessGroupArray<FINANCIAL_TIMING_QUANTITY_DFT_P03>(availableData, options, "FINANCIAL_TIMING_QUANTITY");
			FINANCIAL_ORDER = ProcessGroupArray<FINANCIAL_ORDER_DFT_P03>(availableData, options, "FINANCIAL_ORDER");
			FINANCIAL_OBSERVATION = ProcessGroupArray<FINANCIAL_OBSERVATION_DFT_P03>(availableData, options, "FINANCIAL_OBSERVATION");
		}

		/// <summary>
		/// The first member that either matches the line or is required for the parser's version
		/// decides the answer, and optional members that do not match are skipped. Example: with
		/// ORC optional and the line not starting with ORC, the check moves on to the
		/// timing-quantity group; if no member matches and none is required, the result is false.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			// Case-insensitive prefix test, so a line starting with "orc|" matches just as "ORC|"
			// does.
			bool match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || match)
			{
				return match;
			}
			// This instance is created only to ask the child group whether it can start at this
			// line and is then discarded.
			FINANCIAL_TIMING_QUANTITY_DFT_P03 FINANCIAL_TIMING_QUANTITYSegment = new FINANCIAL_TIMING_QUANTITY_DFT_P03();
			match = FINANCIAL_TIMING_QUANTITYSegment.CanConsume(availableData, options);
			if (IsRequired("FINANCIAL_TIMING_QUANTITY", options.Version) || match)
			{
				return match;
			}
			FINANCIAL_ORDER_DFT_P03 FINANCIAL_ORDERSegment = new FINANCIAL_ORDER_DFT_P03();
			match = FINANCIAL_ORDERSegment.CanConsume(availableData, options);
			if (IsRequired("FINANCIAL_ORDER", options.Version) || match)
			{
				return match;
			}
			FINANCIAL_OBSERVATION_DFT_P03 FINANCIAL_OBSERVATIONSegment = new FINANCIAL_OBSERVATION_DFT_P03();
			match = FINANCIAL_OBSERVATIONSegment.CanConsume(availableData, options);
			if (IsRequired("FINANCIAL_OBSERVATION", options.Version) || match)
			{
				return match;
			}
			// Reached only when all four members are optional for this version and none of them
			// matched.
			return false;
		}

		/// <summary>
		/// One static map per class, assigned only in the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// The P11 variant returns this same name, so the name alone does not tell the two classes
		/// apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "FINANCIAL_COMMON_ORDER"; }
		}

		/// <summary>
		/// Members are written in the same order they are parsed in. Null members and null or empty
		/// arrays are skipped, and any part whose own text is null or empty is dropped, so no blank
		/// lines appear. Example: ORC giving "ORC|1" plus two timing-quantity groups giving "X" and
		/// "" yields "ORC|1\rX".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (ORC != null)
			{
				string segmentText = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(segmentText))
					segments.Add(segmentText);
			}
			if (FINANCIAL_TIMING_QUANTITY != null && FINANCIAL_TIMING_QUANTITY.Length > 0)
				for (var i = 0; i < FINANCIAL_TIMING_QUANTITY.Length; i++)
				{
					string segmentText = FINANCIAL_TIMING_QUANTITY[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			if (FINANCIAL_ORDER != null && FINANCIAL_ORDER.Length > 0)
				for (var i = 0; i < FINANCIAL_ORDER.Length; i++)
				{
					string segmentText = FINANCIAL_ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			if (FINANCIAL_OBSERVATION != null && FINANCIAL_OBSERVATION.Length > 0)
				for (var i = 0; i < FINANCIAL_OBSERVATION.Length; i++)
				{
					string segmentText = FINANCIAL_OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentText))
						segments.Add(segmentText);
				}
			// Parts are separated by single carriage returns with none after the last; if nothing
			// was collected, the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
