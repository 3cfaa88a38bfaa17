/*
 * Holds the GOAL group for the PPG_PCJ layout: one GOL segment, NTE and VAR segment arrays, and
 * one optional GOAL_ROLE_PPG_PCJ subgroup, each tagged for version v23 only. A parser calls
 * CanConsume to see whether a line can open the group, then ConsumeTextSegmentsForGroup, which
 * takes members off a shared stack in declared order. GetER7 emits them in the same order with
 * carriage returns between parts. The required-member map is built once in the static constructor
 * and shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED.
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
	[DataContract]
	public class GOAL_PPG_PCJ : AbstractGroup
	{

		//######################PROPERTIES#######################//
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/////////////////
		// Segment GOL //
		/////////////////

		[DataMember]
		[PropertyClassification("33 GOL", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "GOL")]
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

		//////////////////////////
		// Segment Group        //
		//////////////////////////

		[DataMember]
		[PropertyClassification("44 GOAL_ROLE", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "GOAL_ROLE_PPG_PCJ")]
		public GOAL_ROLE_PPG_PCJ GOAL_ROLE { get; set; }
		
		// According to http://hl7-definition.caristix.com:9010/Default.aspx?version=HL7%20v2.4&segment=EVN
		// optional means 'may be present but is not required...' 
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			GOL = PopSegmentParseAndCheckRequired<GOL>(availableData, options, "GOL");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			// The subgroup is not an array in this layout, so ProcessGroup fills one GOAL_ROLE
			// from whatever the three segment calls left on the stack.
			GOAL_ROLE = ProcessGroup<GOAL_ROLE_PPG_PCJ>(availableData, options, "GOAL_ROLE");
		}

		/// <summary>
		/// Walks GOL, NTE, VAR, then the subgroup, and returns at the first member that either
		/// accepts the line or is required for options.Version. For example, with GOL required, an
		/// "NTE|..." line returns false and the later members are never checked.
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
			// This instance exists only so that the subgroup's own CanConsume can judge the line;
			// nothing is kept from it.
			GOAL_ROLE_PPG_PCJ groupGOAL_ROLE = new GOAL_ROLE_PPG_PCJ();
			bool seg_can_groupGOAL_ROLE = groupGOAL_ROLE.CanConsume(availableData, options);
			if (IsRequired("GOAL_ROLE", options.Version) || seg_can_groupGOAL_ROLE)
				return seg_can_groupGOAL_ROLE;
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
		/// Runs once for the class before first use, so the shared map is ready before any instance
		/// reads it.
		/// </summary>
		static GOAL_PPG_PCJ()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_PPG_PCJ));
		}
		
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
			// The subgroup is rendered last, as a single part, and is left out when its rendering
			// is null or empty.
			if (this.GOAL_ROLE != null)
			{
				string group_rendered_GOAL_ROLE = this.GOAL_ROLE.GetER7(options);
				if (!String.IsNullOrEmpty(group_rendered_GOAL_ROLE))
				{
					resultParts.Add(group_rendered_GOAL_ROLE);
				}
			}
			// Carriage returns go only between parts, so one part gives no separator and no
			// members give an empty string.
			return String.Join("\r", resultParts.ToArray());
		}
	}
}
