/*
 * Models the HL7 v2 insurance group used in OML_O35: IN1 flagged required, followed by IN2 and IN3
 * flagged not required. CanConsume decides from one segment line whether this group starts there.
 * ConsumeTextSegmentsForGroup then takes the three segments from the shared stack, and GetER7
 * turns the properties back into segment text.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class INSURANCE_OML_O35 : AbstractGroup
	{
		/// <summary>
		/// One map per class, filled by the static constructor before first use and handed to the
		/// base class through MAP_OF_SEGMENT_TO_REQUIRED, so every instance sees the same entries.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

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

		/// <summary>
		/// Keep these calls in the IN1, IN2, IN3 order that CanConsume checks and GetER7 writes.
		/// Each call's result replaces the property outright, so a reused instance keeps none of
		/// its earlier segment values.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// Stops at the first of IN1, IN2, IN3 that is either required for options.Version or
		/// begins availableData (case ignored), and returns whether it begins it. If none is
		/// required and the line starts with, say, "PID", all three checks fall through to false.
		/// availableData must not be null, since StartsWith is called on it.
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

		static INSURANCE_OML_O35()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OML_O35));
		}

		/// <summary>
		/// Entries are added only for non-null segments with non-empty text and are joined by "\r",
		/// so no empty line or trailing separator appears.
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
