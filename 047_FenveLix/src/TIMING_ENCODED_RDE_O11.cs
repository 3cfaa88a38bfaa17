/*
 * Holds the TIMING_ENCODED group of one TQ1 segment and an array of TQ2 segments. CanConsume
 * checks whether a line's prefix matches the group's start. ConsumeTextSegmentsForGroup then pops
 * TQ1 and TQ2 in turn from the shared stack. GetER7 turns the segments back into text in the same
 * order. The required-flag dictionary is static and shared.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class TIMING_ENCODED_RDE_O11: AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// TQ1 does not repeat and is required in every version. Its position is 23 under v25 and
		/// v251, 24 under v26, 26 under v27, and 29 under v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 TQ1", 23)]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
		public TQ1 TQ1 { get; set; }

		/// <summary>
		/// TQ2 may repeat and is optional, one position after TQ1 in each version: 24, 24, 25, 27,
		/// 30, 30.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 TQ2", 24)]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
		public TQ2[] TQ2 { get; set;}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// TQ1 comes off the stack first, then TQ2; reversing them breaks the expected segment
			// order.
			this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
			this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
		}

		/// <summary>
		/// The comparison ignores case. A "TQ2" line is accepted only when TQ1 is optional for
		/// options.Version; with a required TQ1, anything not starting "TQ1" returns false.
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

		public override string HL7ENTITY_TYPE_NAME { get { return "TIMING_ENCODED"; } }

		/// <summary>
		/// Executes once before the type is first used, so the dictionary is shared by every
		/// instance through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static TIMING_ENCODED_RDE_O11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ENCODED_RDE_O11));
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
					// Each array element's output is kept only if non-empty.
					var resultTQ2 = TQ2[i].GetER7(options);
					if (!string.IsNullOrEmpty(resultTQ2))
					{
						segments.Add(resultTQ2);
					}
				}
			}

			// Segments are joined by carriage returns, TQ1 first and then TQ2 in array order. The
			// result is empty when nothing was produced.
			return string.Join("\r", segments.ToArray());
		}
	}
}
