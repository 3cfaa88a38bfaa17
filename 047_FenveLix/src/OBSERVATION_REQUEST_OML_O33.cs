/*
 * Models an observation-request group that ties an OBR order segment to its optional TCD, notes,
 * diagnoses, observation groups and prior results. ConsumeTextSegmentsForGroup fills the six
 * members from a shared stack of text lines, strictly in declaration order. CanConsume decides
 * whether a line can open the group by testing members in that same order and stopping at the
 * first one that is required or matching. GetER7 walks the members in the same order again, so a
 * parsed group serializes back in its original segment sequence.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;
	using System.Runtime.Serialization;

	[DataContract]
	public class OBSERVATION_REQUEST_OML_O33 : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor and returned to all instances through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// OBR is marked required and non-repeating for every listed version, from v25 through
		/// v281.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "32 OBR" }, 32)]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		
		/// <summary>
		/// TCD is a single optional segment that sits between OBR and the NTE run.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "33 TCD" }, 33)]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "TCD")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD { get; set; }
		
		/// <summary>
		/// NTE is repeating and optional, so it is stored as an array that may be null or empty.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "3 NTE" }, 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		[DataMember]
		[PropertyClassification(new string[] { "35 DG1" }, 35)]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "DG1")]
		public DG1[] DG1 { get; set; }
		
		/// <summary>
		/// OBSERVATION and PRIOR_RESULT are repeating nested groups that are parsed by their own
		/// classes rather than as single segments.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "36 OBSERVATION" }, 36)]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O33")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O33")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O33")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O33")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O33")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "OBSERVATION_OML_O33")]
		public OBSERVATION_OML_O33[] OBSERVATION { get; set; }
		
		[DataMember]
		[PropertyClassification(new string[] { "41 PRIOR_RESULT" }, 41)]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O33")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O33")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O33")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O33")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O33")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OML_O33")]
		public PRIOR_RESULT_OML_O33[] PRIOR_RESULT { get; set; }
		
		/// <summary>
		/// Order is essential. Each call consumes lines from the top of the same stack, so OBR must
		/// be taken before TCD, notes before diagnoses, and segments before the nested groups.
		/// Reordering these calls would present a group with lines meant for another member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			TCD = PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			OBSERVATION = ProcessGroupArray<OBSERVATION_OML_O33>(availableData, options, "OBSERVATION");
			PRIOR_RESULT = ProcessGroupArray<PRIOR_RESULT_OML_O33>(availableData, options, "PRIOR_RESULT");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The checks run in member order and return at the first member that is required or
			// matches. If IsRequired reports OBR as required for options.Version, the result
			// depends only on an OBR prefix (case-insensitive), and no later member is tested.
			if(IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			}
			if(IsRequired("TCD", options.Version) || availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase);
			}
			if(IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			if(IsRequired("DG1", options.Version) || availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			}
			// For the nested groups, matching is delegated to new instances of the group classes.
			// Each instance's CanConsume runs once in the condition and, when the condition
			// passes, once more for the result.
			if(IsRequired("OBSERVATION", options.Version) || new OBSERVATION_OML_O33().CanConsume(availableData, options))
			{
			    return new OBSERVATION_OML_O33().CanConsume(availableData, options);
			}
			if(IsRequired("PRIOR_RESULT", options.Version) || new PRIOR_RESULT_OML_O33().CanConsume(availableData, options))
			{
			    return new PRIOR_RESULT_OML_O33().CanConsume(availableData, options);
			}
			// Reached only when no member is required and the line matches none of them.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "OBSERVATION_REQUEST"; } }
		static OBSERVATION_REQUEST_OML_O33()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_OML_O33));
		}

		/// <summary>
		/// Builds the ER7 text by gathering each non-empty segment or group rendering into a list
		/// and joining the list with "\r".
		/// </summary>
		public override string GetER7
		(
			HL7ParserOptions options
		)
		{
			var values = new List<string>();
			// A missing single segment, or one that renders empty, adds no line, so no blank line
			// appears in the output.
			if (this.OBR != null)
			{
				string segmentVal =	this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(segmentVal))
				{
					values.Add(segmentVal);
				}
			}
			if (this.TCD != null)
			{
				string segmentVal =	this.TCD.GetER7(options);
				if(!string.IsNullOrEmpty(segmentVal))
				{
					values.Add(segmentVal);
				}
			}
			// Repeating members are written element by element, in array order. A null or
			// zero-length array contributes nothing.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int arrayIndex = 0; arrayIndex < this.NTE.Length; arrayIndex++)
				{
					var group = this.NTE[arrayIndex];
					string segmentVal = group.GetER7(options);
					if(!string.IsNullOrEmpty(segmentVal))
					{
						values.Add(segmentVal);
					}
				}
			}
			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int arrayIndex = 0; arrayIndex < this.DG1.Length; arrayIndex++)
				{
					var group = this.DG1[arrayIndex];
					string segmentVal = group.GetER7(options);
					if(!string.IsNullOrEmpty(segmentVal))
					{
						values.Add(segmentVal);
					}
				}
			}
			// A nested group's rendering can hold several "\r"-joined lines, but it counts as one
			// list entry here.
			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
			{
				for (int arrayIndex = 0; arrayIndex < this.OBSERVATION.Length; arrayIndex++)
				{
					var group = this.OBSERVATION[arrayIndex];
					string segmentVal = group.GetER7(options);
					if(!string.IsNullOrEmpty(segmentVal))
					{
						values.Add(segmentVal);
					}
				}
			}
			if (this.PRIOR_RESULT != null && this.PRIOR_RESULT.Length > 0)
			{
				for (int arrayIndex = 0; arrayIndex < this.PRIOR_RESULT.Length; arrayIndex++)
				{
					var group = this.PRIOR_RESULT[arrayIndex];
					string segmentVal = group.GetER7(options);
					if(!string.IsNullOrEmpty(segmentVal))
					{
						values.Add(segmentVal);
					}
				}
			}

			// For example, OBR, one NTE and one observation group of two lines give four lines
			// separated by three "\r". A group with no members set returns an empty string.
			return string.Join("\r", values.ToArray());
		}
	}
}
