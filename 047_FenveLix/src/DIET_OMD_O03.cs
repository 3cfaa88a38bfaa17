/*
 * Models one nested group of an HL7 v2 message: repeating ODS segments, optional NTE notes and
 * repeating observation subgroups, with attributes for versions 2.4 to 2.8.1. The parser calls
 * CanConsume to ask whether the next text line can open the group. It then calls
 * ConsumeTextSegmentsForGroup, which takes the children off the shared segment stack in the fixed
 * order ODS, NTE, OBSERVATION. GetER7 walks the same three properties in the same order to write
 * the group back out as carriage-return-separated segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class DIET_OMD_O03 : AbstractGroup
	{
		/// <summary>
		/// Static, so one map serves every instance of this class. It is filled once by the static
		/// constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// Each HL7Field attribute pairs a version with a position, a repeat flag, a required flag
		/// and a segment name. ODS is marked repeating and required in every listed version.
		/// </summary>
		[DataMember, PropertyClassification("47 ODS", 47)]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.True, "ODS")]
		public ODS[] ODS { get; set; }

		[DataMember, PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember, PropertyClassification("54 OBSERVATION", 54)]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "OBSERVATION_OMD_O03")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O03")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O03")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O03")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O03")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O03")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O03")]
		public OBSERVATION_OMD_O03[] OBSERVATION { get; set; }

		/// <summary>
		/// All three calls share one stack, so each step only sees what the step before left
		/// behind. Reordering these lines changes which segments end up in which property.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			ODS = PopSegmentParseAndCheckRequiredArray<FenveLix.ODS>(availableData, options, "ODS");
			NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_OMD_O03>(availableData, options, "OBSERVATION");
		}

		/// <summary>
		/// Checks the children in declaration order and stops at the first child that IsRequired
		/// reports as required or whose tag matches the line. That child alone decides the result.
		/// Example: if ODS is reported required, a line "NTE|x" returns false at the first test,
		/// and "ods|x" returns true because the match ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// if we require this segment, check whether we can consume it 
			if (IsRequired("ODS", options.Version) || availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);

			// if we require this segment, check whether we can consume it 
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

			// A throwaway instance whose only job is to ask the observation subgroup whether it
			// can start at this line. It is never stored.
			var emptyItem1 = new OBSERVATION_OMD_O03();

			// if we require this segment, check whether we can consume it 
			if (IsRequired("OBSERVATION", options.Version) || emptyItem1.CanConsume(availableData, options))
				return emptyItem1.CanConsume(availableData, options);

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME { get { return "DIET"; } }
		/// <summary>
		/// Runs once, before the type is first used. The field initializer has already created the
		/// map, so SetupStaticPropertyMap fills that same instance.
		/// </summary>
		static DIET_OMD_O03()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DIET_OMD_O03));
		}

		/// <summary>
		/// Null arrays are skipped, and so are children whose GetER7 returns null or empty. Each
		/// element must itself be non-null, since it is called directly. Example: ODS items giving
		/// "ODS|a" and "ODS|b", NTE null and one observation giving "" produce "ODS|a\rODS|b", with
		/// no trailing carriage return.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.ODS != null && this.ODS.Length > 0)
				for (int i = 0; i < this.ODS.Length; i++)
				{
					string segmentString = this.ODS[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}
			if (this.NTE != null && this.NTE.Length > 0)
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string segmentString = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}
			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
				for (int i = 0; i < this.OBSERVATION.Length; i++)
				{
					string segmentString = this.OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(segmentString))
						segments.Add(segmentString);
				}

			return String.Join("\r", segments.ToArray());
		}
	}
}
