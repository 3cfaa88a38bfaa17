/*
 * Models one pathway group of an HL7 message and converts it between segment text and objects. The
 * group is a PTH segment, then optional repeating NTE and VAR segments, then repeating
 * PATHWAY_ROLE and PROBLEM child groups. CanConsume looks at a single segment line and decides
 * whether the group can start there. ConsumeTextSegmentsForGroup then fills the properties from a
 * shared stack of segment strings in that same fixed order, and GetER7 walks the members in that
 * order again to rebuild the text. The static constructor fills a per-type required map once, and
 * the base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PATHWAY_PPP_PCB  : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this class; it is assigned once in the static constructor
		/// and not reassigned anywhere in this class.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Each HL7Field entry gives the position and the repeat and required flags for one HL7
		/// version. PTH sits at 9 in v25 and v251 and at 10 in every other listed version, so
		/// editing one version's entry leaves the others as they are.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PTH", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v231,10,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v24,10,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v25,9,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v251,9,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v26,10,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v27,10,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v28,10,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v281,10,HL7Repeat.False,HL7Required.True,"PTH")]
		public PTH PTH{ get; set; }
		[DataMember]
		[PropertyClassificationAttribute("13 NTE", 13)]
		[HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v231,13,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v24,13,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v25,10,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,10,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,11,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE{ get; set; }
		[DataMember]
		[PropertyClassificationAttribute("18 VAR", 18)]
		[HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v231,18,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v24,18,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v25,11,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v26,12,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v27,12,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v28,12,HL7Repeat.True,HL7Required.False,"VAR")]
		[HL7Field(HL7Version.v281,12,HL7Repeat.True,HL7Required.False,"VAR")]
		public VAR[] VAR{ get; set; }
		/// <summary>
		/// Each element is a whole child group rather than a single segment. That is why parsing
		/// goes through ProcessGroupArray and output through the child's own GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 PATHWAY_ROLE", 21)]
		[HL7Field(HL7Version.v23,21,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v231,21,HL7Repeat.False,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v24,21,HL7Repeat.False,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v25,12,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v251,12,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v26,13,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v27,13,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v28,13,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		[HL7Field(HL7Version.v281,13,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCB")]
		public PATHWAY_ROLE_PPP_PCB[] PATHWAY_ROLE{ get; set; }
		[DataMember]
		[PropertyClassification("31 PROBLEM", 31)]
		[HL7Field(HL7Version.v23,31,HL7Repeat.False,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v231,31,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v24,31,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v25,16,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v251,16,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v26,17,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v27,17,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v28,17,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		[HL7Field(HL7Version.v281,17,HL7Repeat.True,HL7Required.False,"PROBLEM_PPP_PCB")]
		public PROBLEM_PPP_PCB[] PROBLEM{ get; set; }
		
		
		/// <summary>
		/// All five steps take from the same stack, so each one is offered only what the steps
		/// before it left. They must stay in the same order as the checks in CanConsume and the
		/// output in GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		
		this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		// The names passed here, "PATHWAY_ROLE" and "PROBLEM", are the same keys that CanConsume
		// hands to IsRequired for the child groups.
		PATHWAY_ROLE = this.ProcessGroupArray<FenveLix.PATHWAY_ROLE_PPP_PCB>(availableData, options, "PATHWAY_ROLE");
		PROBLEM = this.ProcessGroupArray<FenveLix.PROBLEM_PPP_PCB>(availableData, options, "PROBLEM");
		}
		
		/// <summary>
		/// Checks the members in parse order, and the first member that is either required for
		/// options.Version or matches the line decides the answer. A required member that does not
		/// match therefore ends the search with false, and no later optional member can claim the
		/// line.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var pTHSeg = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PTH", options.Version) || pTHSeg)
			{
				// For example, if PTH is required, the line "NTE|x" returns false here even though
				// the group holds NTE segments. The line "pth|..." returns true because the prefix
				// test ignores case.
				return pTHSeg;
			}
			var nTESeg = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || nTESeg)
			{
				return nTESeg;
			}
			var vARSeg = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("VAR", options.Version) || vARSeg)
			{
				return vARSeg;
			}
			// Builds a throwaway child instance only to ask its own CanConsume, so the child's
			// rules for its first segment decide this branch.
			var pathwayRole = new PATHWAY_ROLE_PPP_PCB();
			var pathwayRoleSeg = pathwayRole.CanConsume(availableData, options);
			if(IsRequired("PATHWAY_ROLE", options.Version) || pathwayRoleSeg)
			{
				return pathwayRoleSeg;
			}
			var problem = new PROBLEM_PPP_PCB();
			var problemSeg = problem.CanConsume(availableData, options);
			if(IsRequired("PROBLEM", options.Version) || problemSeg)
			{
				return problemSeg;
			}
			// Reached only when no member was reported required for this version and none matched
			// the line.
			return false;
		}
		
		/// <summary>
		/// Every instance returns the same static dictionary, so base-class code sees one map per
		/// type.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		
		public override string HL7ENTITY_TYPE_NAME { get{ return "PATHWAY"; } }
		
		/// <summary>
		/// Runs once per type before first use, so the map is filled before any instance exists or
		/// MAP_OF_SEGMENT_TO_REQUIRED is read.
		/// </summary>
		static PATHWAY_PPP_PCB()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPP_PCB));
		}
		
		/// <summary>
		/// Collects each member's ER7 string in parse order, skipping null members and empty
		/// strings, then joins them with carriage returns. Suppose PTH gives "PTH|a" and two NTE
		/// entries give "NTE|b" and "". The result is "PTH|a\rNTE|b". A group whose members are all
		/// null yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> _ret = new List<string>();
			if(PTH != null)
			{
				string pTHStr = PTH.GetER7(options);
				if(!string.IsNullOrEmpty(pTHStr))
					_ret.Add(pTHStr);
			}
			if(NTE != null && NTE.Length > 0)
			{
				for(int i = 0; i < NTE.Length ; i++)
				{
					string nTEStr = NTE[i].GetER7(options);
					// Skipping empty strings keeps the join from emitting blank segments between
					// two separators.
					if(!string.IsNullOrEmpty(nTEStr))
						_ret.Add(nTEStr);
				}
			}
			if(VAR != null && VAR.Length > 0)
			{
				for(int i = 0; i < VAR.Length ; i++)
				{
					string vARStr = VAR[i].GetER7(options);
					if(!string.IsNullOrEmpty(vARStr))
						_ret.Add(vARStr);
				}
			}
			// Each role group adds its whole ER7 text as one list entry, so its content stays
			// together in the output.
			if(PATHWAY_ROLE != null && PATHWAY_ROLE.Length > 0)
			{
				for(int i = 0; i < PATHWAY_ROLE.Length ; i++)
				{
					string pATHWAY_ROLEStr = PATHWAY_ROLE[i].GetER7(options);
					if(!string.IsNullOrEmpty(pATHWAY_ROLEStr))
						_ret.Add(pATHWAY_ROLEStr);
				}
			}
			if(PROBLEM != null && PROBLEM.Length > 0)
			{
				for(int i = 0; i < PROBLEM.Length ; i++)
				{
					string pROBLEMStr = PROBLEM[i].GetER7(options);
					if(!string.IsNullOrEmpty(pROBLEMStr))
						_ret.Add(pROBLEMStr);
				}
			}
			// The separator goes only between entries, never after the last one.
			return string.Join("\r", _ret.ToArray());
		}
	} // end class
} // end namespace
