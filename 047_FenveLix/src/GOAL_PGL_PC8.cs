/*
 * Holds an HL7 group whose entity name is GOAL: one GOL segment, NTE and VAR segment arrays, and
 * an array of GOAL_ROLE_PGL_PC8 subgroups, each tagged for version v23 only. A parser first asks
 * CanConsume whether a segment line can start the group. ConsumeTextSegmentsForGroup then fills
 * the members from one shared stack of segment strings, in declared order. GetER7 writes the
 * members back out in that same order, and the static constructor builds one required-member map
 * that every instance shares.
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
	/// The consume calls, the CanConsume checks and the GetER7 output all walk the members in the
	/// same order, and a change to one should keep them matched.
	/// </summary>
	[DataContract]
	public class GOAL_PGL_PC8 : AbstractGroup
	{

		//######################PROPERTIES#######################//
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/////////////////
		// Segment GOL //
		/////////////////

		[DataMember]
		[PropertyClassification("10 GOL", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "GOL")]
		public GOL GOL { get; set; }

		//////////////////
		// Segment NTE  //
		//////////////////

		[DataMember]
		[PropertyClassification("13 NTE", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		//////////////////
		// Segment VAR  //
		//////////////////

		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		//////////////////
		// Segment Group//
		//////////////////

		[DataMember]
		[PropertyClassification("21 GOAL_ROLE", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "GOAL_ROLE_PGL_PC8")]
		public GOAL_ROLE_PGL_PC8[] GOAL_ROLE { get; set; }
		
		// According to http://hl7-definition.caristix.com:9010/Default.aspx?version=HL7%20v2.4&segment=EVN
		// optional means 'may be present but is not required...' 
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// All four calls read the same stack, so each one sees only what the earlier calls
			// left; reordering them changes which lines land in which member.
			GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			GOAL_ROLE = ProcessGroupArray<GOAL_ROLE_PGL_PC8>(availableData, options, "GOAL_ROLE");
		}

		/// <summary>
		/// Checks the members in order and stops at the first one that matches the line or is
		/// required for options.Version. A required member that does not match makes the answer
		/// false: with GOL required, a line starting "NTE" returns false even though NTE is a
		/// member.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool seg_can_segGOL = availableData.StartsWith("GOL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GOL", options.Version) || seg_can_segGOL)
				return seg_can_segGOL;

			bool seg_can_segNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || seg_can_segNTE)
				return seg_can_segNTE;

			bool seg_can_segVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || seg_can_segVAR)
				return seg_can_segVAR;

			// A blank subgroup instance is built only so that its own CanConsume can say whether
			// the line could start a GOAL_ROLE.
			GOAL_ROLE_PGL_PC8 groupGOAL_ROLE = new GOAL_ROLE_PGL_PC8();
			bool seg_can_groupGOAL_ROLE = groupGOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || seg_can_groupGOAL_ROLE)
				return seg_can_groupGOAL_ROLE;
			// Reached only when no member matched and none was required.
			return false;
		}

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
				return "GOAL";
			}
		}

		/// <summary>
		/// Runs once for the class before first use, so the shared map is filled before any
		/// instance reads it.
		/// </summary>
		static GOAL_PGL_PC8()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PGL_PC8));
		}

		/// <summary>
		/// Renders each present member in declared order and skips null members and empty
		/// renderings. It joins the parts with carriage returns, so with nothing set the result is
		/// an empty string.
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
			return String.Join("\r", resultParts.ToArray());
		}
	}
}
