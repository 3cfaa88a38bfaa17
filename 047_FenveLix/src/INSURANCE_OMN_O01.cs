/*
 * Carries the HL7 v2 insurance group of OMN_O01, with attributes only for v23 and v231: IN1
 * flagged required, and IN2 and IN3 flagged not required. CanConsume checks whether a segment line
 * starts the group, and ConsumeTextSegmentsForGroup fills the three segments from the shared
 * stack. GetER7 joins their text back together.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class INSURANCE_OMN_O01 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The per-version numbers are not consecutive: IN1 is 26, IN2 28 and IN3 31 under v23, and
		/// each is one lower under v231.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[1]
		{
			"26 IN1"
		}, 26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[1]
		{
			"28 IN2"
		}, 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassification(new string[1]
		{
			"31 IN3"
		}, 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3
		{
			get;
			set;
		}

		/// <summary>
		/// Same IN1, IN2, IN3 order as CanConsume and GetER7; each result replaces the property's
		/// earlier value.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// The first segment that is either required for options.Version or begins availableData
		/// settles the answer. With IN1 required, only a line beginning "IN1" (in any case) returns
		/// true, and "IN2|..." returns false.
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

		static INSURANCE_OMN_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMN_O01));
		}

		/// <summary>
		/// Null segments and empty text are left out before joining with "\r"; with all three null
		/// the result is an empty string.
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
