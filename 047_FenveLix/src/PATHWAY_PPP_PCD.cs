/*
 * Models a pathway group defined only for HL7 v2.3: a PTH segment, optional repeating NTE and VAR
 * segments, and repeating PATHWAY_ROLE_PPP_PCD child groups. CanConsume checks a single segment
 * line to see whether the group can begin there. ConsumeTextSegmentsForGroup then pops and parses
 * members from the shared stack in the same order. GetER7 writes them back out in that order,
 * separated by carriage returns. A static map of required flags is built once for the type.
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
	public class PATHWAY_PPP_PCD  : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[PropertyClassification("10 PTH", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.False,HL7Required.True,"PTH")]
		public PTH PTH{ get; set; }
		/// <summary>
		/// NTE and VAR are arrays because their entries are marked as repeating; either may stay
		/// null when no such segments are present.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 NTE", 13)]
		[HL7Field(HL7Version.v23,13,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE{ get; set; }
		[DataMember]
		[PropertyClassificationAttribute("18 VAR", 18)]
		[HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False,"VAR")]
		public VAR[] VAR{ get; set; }
		[DataMember]
		[PropertyClassification("21 PATHWAY_ROLE", 21)]
		[HL7Field(HL7Version.v23,21,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCD")]
		public PATHWAY_ROLE_PPP_PCD[] PATHWAY_ROLE{ get; set; }
		
		
		/// <summary>
		/// Order matters because every call takes from the same stack. Putting the role groups
		/// before VAR, for example, would offer VAR lines to the role groups first.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		
		this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		PATHWAY_ROLE = this.ProcessGroupArray<FenveLix.PATHWAY_ROLE_PPP_PCD>(availableData, options, "PATHWAY_ROLE");
		}
		
		/// <summary>
		/// A line is accepted only by the first member that is required for options.Version or
		/// matches it. If PTH is required, only a line beginning "PTH", in any letter case, returns
		/// true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var pTHSeg = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PTH", options.Version) || pTHSeg)
			{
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
			// The decision about role groups is left to the child's own CanConsume.
			var pathwayRole = new PATHWAY_ROLE_PPP_PCD();
			var pathwayRoleSeg = pathwayRole.CanConsume(availableData, options);
			if(IsRequired("PATHWAY_ROLE", options.Version) || pathwayRoleSeg)
			{
				return pathwayRoleSeg;
			}
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		
		public override string HL7ENTITY_TYPE_NAME { get{ return "PATHWAY"; } }
		
		/// <summary>
		/// Runs once before the type is first used, so the map exists by the time any instance
		/// reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PATHWAY_PPP_PCD()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPP_PCD));
		}
		
		/// <summary>
		/// Output follows parse order: PTH, then notes, then VAR, then each role group's text. Null
		/// members and empty strings are left out, and entries are joined by "\r".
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
			if(PATHWAY_ROLE != null && PATHWAY_ROLE.Length > 0)
			{
				for(int i = 0; i < PATHWAY_ROLE.Length ; i++)
				{
					string pATHWAY_ROLEStr = PATHWAY_ROLE[i].GetER7(options);
					if(!string.IsNullOrEmpty(pATHWAY_ROLEStr))
						_ret.Add(pATHWAY_ROLEStr);
				}
			}
			return string.Join("\r", _ret.ToArray());
		}
	} // end class
} // end namespace
