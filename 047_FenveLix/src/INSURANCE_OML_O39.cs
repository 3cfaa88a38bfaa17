/*
 * Represents the HL7 v2 insurance group for OML_O39, whose field attributes cover only v27, v28
 * and v281: IN1 flagged required, then IN2 and IN3 flagged not required. CanConsume tests a
 * segment line, ConsumeTextSegmentsForGroup fills the properties from the shared stack, and GetER7
 * writes them back. All three work in IN1, IN2, IN3 order.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class INSURANCE_OML_O39 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Numbered 17 under v27 and 18 under v28 and v281, with IN2 and IN3 one and two higher.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[1]
		{
			"17 IN1"
		}, 17)]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[1]
		{
			"18 IN2"
		}, 18)]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[1]
		{
			"19 IN3"
		}, 19)]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// Returns whether availableData begins with the first of IN1, IN2, IN3 that is either
		/// required for options.Version or that the line begins with, compared case-insensitively.
		/// Example with IN1 required: "IN3|..." returns false, because the IN1 check decides before
		/// IN3 is reached.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithIN1 = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IN1", options.Version) || startsWithIN1)
			{
				return startsWithIN1;
			}
			bool startsWithIN2 = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IN2", options.Version) || startsWithIN2)
			{
				return startsWithIN2;
			}
			bool startsWithIN3 = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("IN3", options.Version) || startsWithIN3)
			{
				return startsWithIN3;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "INSURANCE";

		/// <summary>
		/// Runs once before the class is first used, so the map is ready before any instance
		/// consults MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static INSURANCE_OML_O39()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OML_O39));
		}

		/// <summary>
		/// Builds the text from non-null segments only and drops empty results. For example, IN1
		/// "IN1|A" and IN2 "IN2|B" with IN3 null give "IN1|A\rIN2|B".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> list = new List<string>();
			if (IN1 != null)
			{
				string eR = IN1.GetER7(options);
				if (!string.IsNullOrEmpty(eR))
				{
					list.Add(eR);
				}
			}
			if (IN2 != null)
			{
				string eR2 = IN2.GetER7(options);
				if (!string.IsNullOrEmpty(eR2))
				{
					list.Add(eR2);
				}
			}
			if (IN3 != null)
			{
				string eR3 = IN3.GetER7(options);
				if (!string.IsNullOrEmpty(eR3))
				{
					list.Add(eR3);
				}
			}
			return string.Join("\r", list.ToArray());
		}
	}
}
