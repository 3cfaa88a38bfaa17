/*
 * Holds the GOAL group for the PPG_PCG layout: one GOL segment, NTE and VAR segment arrays, then
 * arrays of GOAL_ROLE, GOAL_OBSERVATION, PROBLEM and ORDER subgroups. Unlike the variants in the
 * other files, each member carries HL7Field attributes for versions v23 through v281, so the
 * required-member map built in the static constructor covers all of those versions. Parsing runs
 * CanConsume on a candidate line, then ConsumeTextSegmentsForGroup takes segments and subgroups
 * from one shared stack in declared order. GetER7 writes them back in that same order, joined by
 * carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WelriFen.DataTypes;

using System.Runtime.Serialization;

using FenveLix;
using WelriFen;

using TorveNor.Design.Properties;

using System.Xml.Serialization;

namespace FenveLix
{
	/// <summary>
	/// The HL7Field attributes differ by version in their numeric argument and repeat flag. For
	/// example, GOL uses 33 for v23 to v24, 17 for v25 and v251, and 18 from v26 on. ORDER is
	/// marked non-repeating up to v24 and repeating from v25, while the properties stay arrays for
	/// every version. Every member except GOL is marked not required in all versions.
	/// </summary>
	[DataContract]
	public class GOAL_PPG_PCG : AbstractGroup
	{

		//######################PROPERTIES#######################//
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/////////////////
		// Segment GOL //
		/////////////////

		[DataMember]
		[PropertyClassification("33 GOL", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "GOL")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "GOL")]
		public GOL GOL { get; set; }

		//////////////////
		// Segment NTE  //
		//////////////////

		[DataMember]
		[PropertyClassification("13 NTE", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		//////////////////
		// Segment VAR  //
		//////////////////

		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		//////////////////
		// Segment Group//
		//////////////////

		[DataMember]
		[PropertyClassification("44 GOAL_ROLE", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PPG_PCG")]
		public GOAL_ROLE_PPG_PCG[] GOAL_ROLE { get; set; }

		//////////////////
		// Segment Group//
		//////////////////

		[DataMember]
		[PropertyClassification("54 GOAL_OBSERVATION", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPG_PCG")]
		public GOAL_OBSERVATION_PPG_PCG[] GOAL_OBSERVATION { get; set; }

		//////////////////
		// Segment Group//
		//////////////////

		[DataMember]
		[PropertyClassification("64 PROBLEM", 64)]
		[HL7Field(HL7Version.v23, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "PROBLEM_PPG_PCG")]
		public PROBLEM_PPG_PCG[] PROBLEM { get; set; }

		//////////////////
		// Segment Group//
		//////////////////

		[DataMember]
		[PropertyClassification("99 ORDER", 99)]
		[HL7Field(HL7Version.v23, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v231, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v24, 99, HL7Repeat.False, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.True, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.True, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.True, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "ORDER_PPG_PCG")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "ORDER_PPG_PCG")]
		public ORDER_PPG_PCG[] ORDER { get; set; }
		
		// According to http://hl7-definition.caristix.com:9010/Default.aspx?version=HL7%20v2.4&segment=EVN
		// optional means 'may be present but is not required...' 
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Each call reads the shared stack in turn: GOL first, then the NTE and VAR runs, then
			// the four subgroup arrays. A later call sees only what the earlier ones left.
			GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// The name strings passed here match those passed to IsRequired in CanConsume, so
			// renaming a member means changing both.
			GOAL_ROLE = ProcessGroupArray<GOAL_ROLE_PPG_PCG>(availableData, options, "GOAL_ROLE");
			GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPG_PCG>(availableData, options, "GOAL_OBSERVATION");
			PROBLEM = ProcessGroupArray<PROBLEM_PPG_PCG>(availableData, options, "PROBLEM");
			ORDER = ProcessGroupArray<ORDER_PPG_PCG>(availableData, options, "ORDER");
		}

		/// <summary>
		/// Decides whether a segment line can begin this group by checking members in consume
		/// order. It stops at the first member that is required for options.Version or that accepts
		/// the line. If IsRequired reports GOL as required, as the attributes mark it for every
		/// listed version, a line such as "OBX|..." returns false at once without any subgroup
		/// being asked. The later checks only matter when GOL is reported as not required.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a prefix test that ignores case, so "gol|..." is taken as a GOL line.
			bool seg_can_segGOL = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GOL", options.Version) || seg_can_segGOL)
				return seg_can_segGOL;

			bool seg_can_segNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || seg_can_segNTE)
				return seg_can_segNTE;

			bool seg_can_segVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || seg_can_segVAR)
				return seg_can_segVAR;
			// Each subgroup check builds a throwaway instance whose own CanConsume decides whether
			// the line could start that subgroup. These checks run only when none of the three
			// segments matched or was required.
			GOAL_ROLE_PPG_PCG groupGOAL_ROLE = new GOAL_ROLE_PPG_PCG();
			bool seg_can_groupGOAL_ROLE = groupGOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || seg_can_groupGOAL_ROLE)
				return seg_can_groupGOAL_ROLE;
			GOAL_OBSERVATION_PPG_PCG groupGOAL_OBSERVATION = new GOAL_OBSERVATION_PPG_PCG();
			bool seg_can_groupGOAL_OBSERVATION = groupGOAL_OBSERVATION.CanConsume(availableData, options);
			if (IsRequired("GOAL_OBSERVATION", options.Version) || seg_can_groupGOAL_OBSERVATION)
				return seg_can_groupGOAL_OBSERVATION;
			PROBLEM_PPG_PCG groupPROBLEM = new PROBLEM_PPG_PCG();
			bool seg_can_groupPROBLEM = groupPROBLEM.CanConsume(availableData, options);
			if (IsRequired("PROBLEM", options.Version) || seg_can_groupPROBLEM)
				return seg_can_groupPROBLEM;
			ORDER_PPG_PCG groupORDER = new ORDER_PPG_PCG();
			bool seg_can_groupORDER = groupORDER.CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) || seg_can_groupORDER)
				return seg_can_groupORDER;
			// False when no member accepted the line and none was required.
			return false;
		}

		/// <summary>
		/// Exposes the class-wide map to the base class; every instance returns the same dictionary
		/// object.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// The entity name is the same as in the other GOAL variants, so this name alone does not
		/// tell the layouts apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "GOAL";
			}
		}

		/// <summary>
		/// Fills the static map once, before the first instance or static member is used. It passes
		/// this class's own type so that the map describes this layout.
		/// </summary>
		static GOAL_PPG_PCG()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPG_PCG));
		}

		/// <summary>
		/// Renders the members in declared order: GOL, each NTE, each VAR, then each GOAL_ROLE,
		/// GOAL_OBSERVATION, PROBLEM and ORDER entry. Null members and null or empty arrays are
		/// skipped, and a rendering that is null or empty adds nothing, so no blank line appears
		/// between parts. For example, a GOL and two NTE entries give three parts joined with two
		/// carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> resultParts = new List<string>();
			if (this.GOL != null)
			{
				string seg_rendered_GOL = this.GOL.GetER7(options);
				if (!String.IsNullOrEmpty(seg_rendered_GOL))
				{
					resultParts.Add(seg_rendered_GOL);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string seg_rendered_NTE = this.NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(seg_rendered_NTE))
					{
						resultParts.Add(seg_rendered_NTE);
					}
				}
			}
			if (this.VAR != null && this.VAR.Length > 0)
			{
				for (int i = 0; i < this.VAR.Length; i++)
				{
					string seg_rendered_VAR = this.VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(seg_rendered_VAR))
					{
						resultParts.Add(seg_rendered_VAR);
					}
				}
			}
			if (this.GOAL_ROLE != null && this.GOAL_ROLE.Length > 0)
			{
				for (int i = 0; i < this.GOAL_ROLE.Length; i++)
				{
					string seg_rendered_GOAL_ROLE = this.GOAL_ROLE[i].GetER7(options);
					if (!String.IsNullOrEmpty(seg_rendered_GOAL_ROLE))
					{
						resultParts.Add(seg_rendered_GOAL_ROLE);
					}
				}
			}
			// The subgroup arrays follow the same skip rules as the segment arrays, so a null
			// array and an empty one produce the same output.
			if (this.GOAL_OBSERVATION != null && this.GOAL_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < this.GOAL_OBSERVATION.Length; i++)
				{
					string seg_rendered_GOAL_OBSERVATION = this.GOAL_OBSERVATION[i].GetER7(options);
					if (!String.IsNullOrEmpty(seg_rendered_GOAL_OBSERVATION))
					{
						resultParts.Add(seg_rendered_GOAL_OBSERVATION);
					}
				}
			}
			if (this.PROBLEM != null && this.PROBLEM.Length > 0)
			{
				for (int i = 0; i < this.PROBLEM.Length; i++)
				{
					string seg_rendered_PROBLEM = this.PROBLEM[i].GetER7(options);
					if (!String.IsNullOrEmpty(seg_rendered_PROBLEM))
					{
						resultParts.Add(seg_rendered_PROBLEM);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (int i = 0; i < this.ORDER.Length; i++)
				{
					string seg_rendered_ORDER = this.ORDER[i].GetER7(options);
					if (!String.IsNullOrEmpty(seg_rendered_ORDER))
					{
						resultParts.Add(seg_rendered_ORDER);
					}
				}
			}
			// String.Join puts the carriage return only between parts, so an empty list gives an
			// empty string and a single part has no separator.
			return String.Join("\r", resultParts.ToArray());
		}
	}
}
