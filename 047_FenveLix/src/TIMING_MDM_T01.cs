/*
 * Holds a TIMING group of one TQ1 segment and an array of TQ2 segments. CanConsume checks a line's
 * prefix to see whether the group can begin. ConsumeTextSegmentsForGroup pops TQ1 and then TQ2
 * from the shared stack. GetER7 writes them back as carriage-return-separated text, while a static
 * required-flag map serves every instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class TIMING_MDM_T01: AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// TQ1 is single and required. Its position is 9 under v25 and v251, and 10 under v26
		/// through v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 TQ1", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "TQ1")]
		public TQ1 TQ1 { get; set; }

		/// <summary>
		/// TQ2 is repeating and optional: 10 under v25 and v251, and 11 under v26 through v281, one
		/// after TQ1 each time.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 TQ2", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "TQ2")]
		public TQ2[] TQ2 { get; set;}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// TQ1 must be popped before TQ2 to read the stack in segment order.
			this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
			this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
		}

		/// <summary>
		/// The test is case-insensitive. If TQ1 is required for options.Version, only a "TQ1" line
		/// returns true. Otherwise a "TQ2" line returns true as well, and any other line returns
		/// false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var canConsume = availableData.StartsWith("TQ1", System.StringComparison.OrdinalIgnoreCase);
			if ( IsRequired( "TQ1", options.Version ) || canConsume )
			{
				return canConsume;
			}

			canConsume = availableData.StartsWith("TQ2", System.StringComparison.OrdinalIgnoreCase);
			if ( IsRequired( "TQ2", options.Version ) || canConsume )
			{
				return canConsume;
			}

			return false;
		}

		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string HL7ENTITY_TYPE_NAME { get { return "TIMING"; } }

		static TIMING_MDM_T01()
		{
			// Runs once per type, so MAP_OF_SEGMENT_TO_REQUIRED returns the same dictionary to
			// every instance.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_MDM_T01));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if (TQ1 != null)
			{
				var resultTQ1 = TQ1.GetER7(options);
				if (!string.IsNullOrEmpty(resultTQ1))
				{
					segments.Add(resultTQ1);
				}
			}

			if (TQ2 != null && TQ2.Length > 0)
			{
				for (var i = 0; i < TQ2.Length; i++)
				{
					var resultTQ2 = TQ2[i].GetER7(options);
					if (!string.IsNullOrEmpty(resultTQ2))
					{
						segments.Add(resultTQ2);
					}
				}
			}

			// Joins the non-empty segments with carriage returns, TQ1 first. With no output at
			// all, the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
