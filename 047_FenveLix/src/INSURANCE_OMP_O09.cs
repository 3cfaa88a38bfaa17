/*
 * Models the HL7 v2 insurance group for OMP_O09, with attributes for v24 through v281, IN1 flagged
 * required and IN2 and IN3 flagged not required. Parsing takes two steps: CanConsume tells the
 * caller whether a segment line begins this group, and ConsumeTextSegmentsForGroup then fills IN1,
 * IN2 and IN3 from the shared stack. GetER7 writes the filled properties back in the same order.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class INSURANCE_OMP_O09 : AbstractGroup
	{
		/// <summary>
		/// Static and per class: the static constructor fills it once, and
		/// MAP_OF_SEGMENT_TO_REQUIRED exposes that single instance to the base class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Under v24 the numbers are 25, 27 and 30 for IN1, IN2 and IN3. From v25 they run
		/// consecutively, 13 to 15, then 14 to 16 in v26, 18 to 20 in v27 and 20 to 22 in v28 and
		/// v281.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[1]
		{
			"25 IN1"
		}, 25)]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[1]
		{
			"27 IN2"
		}, 27)]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[1]
		{
			"30 IN3"
		}, 30)]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3
		{
			get;
			set;
		}

		/// <summary>
		/// Keep this order aligned with CanConsume and GetER7, which both handle IN1 before IN2
		/// before IN3.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// Returns the match result of the first segment that is either required for
		/// options.Version or begins availableData, ignoring case; once one segment qualifies,
		/// later ones are never checked. With nothing required and a line such as "ORC|...", all
		/// checks fail and the result is false.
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

		static INSURANCE_OMP_O09()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMP_O09));
		}

		/// <summary>
		/// Null properties and empty text are skipped, and the rest is joined with "\r": two
		/// segments yield one separator, and none yield "".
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
