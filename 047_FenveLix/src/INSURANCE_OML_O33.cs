/*
 * Holds one HL7 v2 insurance group for OML_O33: an IN1 segment flagged required, then IN2 and IN3
 * flagged not required. A parser first asks CanConsume whether the next segment line opens this
 * group. It then calls ConsumeTextSegmentsForGroup, which fills the three properties from the
 * shared stack in IN1, IN2, IN3 order. GetER7 writes them back out in that same order, and the
 * required-segment map is static and filled once per class.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class INSURANCE_OML_O33 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The version-specific number moves from 14 under v25 and v251 to 15 under v26, 17 under
		/// v27 and 18 under v28 and v281. IN2 and IN3 sit one and two above it in each version.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[1]
		{
			"14 IN1"
		}, 14)]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "IN1")]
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
			"15 IN2"
		}, 15)]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IN2")]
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
			"16 IN3"
		}, 16)]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IN3")]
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
		/// Checks IN1, then IN2, then IN3, stopping at the first that is either required for
		/// options.Version or begins availableData (case ignored), and returns whether that one
		/// begins it. So when IN1 is required, "IN2|..." yields false because IN1 is checked first,
		/// while "in1|..." yields true.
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

		static INSURANCE_OML_O33()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OML_O33));
		}

		/// <summary>
		/// Skips null properties and null or empty text, then joins the rest with "\r". Example:
		/// IN1 gives "IN1|A", IN2 is null and IN3 gives "", so the result is "IN1|A". With all
		/// three null the result is "".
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
