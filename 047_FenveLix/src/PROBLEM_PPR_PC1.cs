/*
 * Models one PROBLEM group of the PPR_PC1 message: a PRB segment, optional repeating NTE and VAR
 * segments, and nested role, pathway, observation, goal and order groups. Parsing starts with
 * CanConsume, which looks at one segment's text to decide whether this group can begin there.
 * ConsumeTextSegmentsForGroup then fills the members from a shared stack of segment strings in a
 * fixed order. GetER7 writes the members back in that same order, joined by carriage returns. A
 * static map, filled once per type in the static constructor and returned by
 * MAP_OF_SEGMENT_TO_REQUIRED, is shared by every instance.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Only the DataMember properties below take part in data-contract serialization; the static
	/// map is not one of them.
	/// </summary>
	[DataContract]
	public class PROBLEM_PPR_PC1 : AbstractGroup
	{
		/// <summary>
		/// One dictionary shared by every PROBLEM_PPR_PC1 object; it is assigned only in the static
		/// constructor and handed out by MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Each HL7Field line ties one version to a number, a repeat flag, a required flag and a
		/// type name. The number differs by version: 10 for v23 through v24, 9 for v25 and v251,
		/// and 10 again from v26 on. PRB is the only member flagged HL7Required.True. The
		/// PropertyClassification numbers rise 10, 13, 18, 21, 31, 41, 51, 86, which is the order
		/// that ConsumeTextSegmentsForGroup, CanConsume and GetER7 use.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PRB", 10)]
		[HL7Field( HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		public PRB PRB { get; set; }

		/// <summary>
		/// This member is optional and repeating in every listed version, so it is held as an
		/// array. Its number moves from 13 to 10 in v25 and v251, and to 11 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 NTE", 13)]
		[HL7Field( HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field( HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field( HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field( HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		/// <summary>
		/// This is a nested group, not a segment, so parsing goes through ProcessGroupArray and
		/// detection goes through the group's own CanConsume.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 PROBLEM_ROLE", 21)]
		[HL7Field( HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		[HL7Field( HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC1")]
		public PROBLEM_ROLE_PPR_PC1[] PROBLEM_ROLE { get; set; }

		[DataMember]
		[PropertyClassification("31 PATHWAY", 31)]
		[HL7Field( HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		[HL7Field( HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "PATHWAY_PPR_PC1")]
		public PATHWAY_PPR_PC1[] PATHWAY { get; set; }

		[DataMember]
		[PropertyClassification("41 PROBLEM_OBSERVATION", 41)]
		[HL7Field( HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		[HL7Field( HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPR_PC1")]
		public PROBLEM_OBSERVATION_PPR_PC1[] PROBLEM_OBSERVATION { get; set; }

		/// <summary>
		/// For the later groups the per-version numbers spread further apart. Here they are 51,
		/// then 24, then 25, then 26 from v28.
		/// </summary>
		[DataMember]
		[PropertyClassification("51 GOAL", 51)]
		[HL7Field( HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		[HL7Field( HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "GOAL_PPR_PC1")]
		public GOAL_PPR_PC1[] GOAL { get; set; }

		/// <summary>
		/// The numbers for this group run 86, 37, 38 and 40 across the versions, which is the
		/// widest spread in the class.
		/// </summary>
		[DataMember]
		[PropertyClassification("86 ORDER", 86)]
		[HL7Field( HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v231, 86, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		[HL7Field( HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "ORDER_PPR_PC1")]
		public ORDER_PPR_PC1[] ORDER { get; set; }

		/// <summary>
		/// All eight calls receive the same stack, so each member is built from whatever the
		/// earlier calls left on it. Keep the calls in the member order that CanConsume and GetER7
		/// also use.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
		{
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// Group keys are the property names such as "PROBLEM_ROLE", not the HL7Field type
			// names such as PROBLEM_ROLE_PPR_PC1. They match the keys CanConsume passes to
			// IsRequired.
			PROBLEM_ROLE = this.ProcessGroupArray<PROBLEM_ROLE_PPR_PC1>(availableData, options, "PROBLEM_ROLE");
			PATHWAY = this.ProcessGroupArray<PATHWAY_PPR_PC1>(availableData, options, "PATHWAY");
			PROBLEM_OBSERVATION = this.ProcessGroupArray<PROBLEM_OBSERVATION_PPR_PC1>(availableData, options, "PROBLEM_OBSERVATION");
			GOAL = this.ProcessGroupArray<GOAL_PPR_PC1>(availableData, options, "GOAL");
			ORDER = this.ProcessGroupArray<ORDER_PPR_PC1>(availableData, options, "ORDER");
		}

		/// <summary>
		/// Walks the members in order and stops at the first one that either matches or is
		/// required. A match returns true, a required miss returns false, and an optional miss
		/// moves on. For example, if IsRequired reports PRB as required for options.Version,
		/// "NTE|1" returns false at the first step. If PRB is not reported required, the same text
		/// returns true at the NTE step.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// availableData must not be null, because StartsWith is called on it directly. The
			// prefix test ignores case, so "prb|1" counts as PRB.
			var bCanConsume = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRB", options.Version) || bCanConsume)
				return bCanConsume;
			bCanConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || bCanConsume)
				return bCanConsume;
			bCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || bCanConsume)
				return bCanConsume;
			// A throwaway instance is created only to ask the nested group whether it can start at
			// this text; it is not kept.
			var PROBLEM_ROLE = new PROBLEM_ROLE_PPR_PC1();
			bCanConsume = PROBLEM_ROLE.CanConsume(availableData, options);
			if (IsRequired("PROBLEM_ROLE", options.Version) || bCanConsume)
				return bCanConsume;
			var PATHWAY = new PATHWAY_PPR_PC1();
			bCanConsume = PATHWAY.CanConsume(availableData, options);
			if (IsRequired("PATHWAY", options.Version) || bCanConsume)
				return bCanConsume;
			var PROBLEM_OBSERVATION = new PROBLEM_OBSERVATION_PPR_PC1();
			bCanConsume = PROBLEM_OBSERVATION.CanConsume(availableData, options);
			if (IsRequired("PROBLEM_OBSERVATION", options.Version) || bCanConsume)
				return bCanConsume;
			var GOAL = new GOAL_PPR_PC1();
			bCanConsume = GOAL.CanConsume(availableData, options);
			if (IsRequired("GOAL", options.Version) || bCanConsume)
				return bCanConsume;
			var ORDER = new ORDER_PPR_PC1();
			bCanConsume = ORDER.CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) || bCanConsume)
				return bCanConsume;
			// This is reached only when no member matched and none was reported required, for
			// example text starting with "MSH".
			return false;
		}
		/// <summary>
		/// Returns the shared static map, the same object for every instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// The PC2 and PC3 classes return the same "PROBLEM" string, so this value does not
				// tell the three apart.
				return "PROBLEM";
			}
		}

		/// <summary>
		/// C# runs this once per type, before the first instance is made or a static member is
		/// used. The map is therefore filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
		/// </summary>
		static PROBLEM_PPR_PC1()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing this class's own Type gives each PROBLEM variant its own separately filled
			// map.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPR_PC1));
		}
		/// <summary>
		/// Builds the text in member order: PRB, NTE, VAR, then each nested group. Null members and
		/// null or empty strings are skipped. For example, PRB giving "PRB|1" and NTE entries
		/// giving "NTE|1" and "" produce "PRB|1\rNTE|1". With every member null, the result is an
		/// empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var result = new List<string>();
			if (this.PRB != null)
			{
				var seg = this.PRB.GetER7(options);
				// Dropping empty strings keeps the join from producing doubled "\r" separators.
				if (!string.IsNullOrEmpty(seg))
					result.Add(seg);
			}
			if (this.NTE != null)
			{
				for (var i = 0; i < this.NTE.Length; i++)
				{
					var seg = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (this.VAR != null)
			{
				for (var i = 0; i < this.VAR.Length; i++)
				{
					var seg = this.VAR[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			// Each nested group adds the single string returned by its own GetER7, handled the
			// same way as a segment string.
			if (PROBLEM_ROLE != null)
			{
				for (var i = 0; i < PROBLEM_ROLE.Length; i++)
				{
					var seg = PROBLEM_ROLE[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (PATHWAY != null)
			{
				for (var i = 0; i < PATHWAY.Length; i++)
				{
					var seg = PATHWAY[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (PROBLEM_OBSERVATION != null)
			{
				for (var i = 0; i < PROBLEM_OBSERVATION.Length; i++)
				{
					var seg = PROBLEM_OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (GOAL != null)
			{
				for (var i = 0; i < GOAL.Length; i++)
				{
					var seg = GOAL[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (ORDER != null)
			{
				for (var i = 0; i < ORDER.Length; i++)
				{
					var seg = ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			// A carriage return, the ER7 segment separator, goes between pieces only, so the
			// result has no trailing separator.
			return string.Join("\r", result.ToArray());
		}
	}
}
