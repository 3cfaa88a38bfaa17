/*
 * Models a pathway group defined only for HL7 v2.3: a PTH segment, optional repeating NTE and VAR
 * segments, and repeating PATHWAY_ROLE_PPP_PCC child groups. CanConsume decides from one segment
 * line whether the group starts there. ConsumeTextSegmentsForGroup then fills the properties from
 * the shared segment stack in the same order. GetER7 rebuilds the text in that order, joined by
 * carriage returns. The static constructor fills the per-type required map once.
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
	public class PATHWAY_PPP_PCC  : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Every member has only a v23 HL7Field entry, so these attributes describe that single
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PTH", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.False,HL7Required.True,"PTH")]
		public PTH PTH{ get; set; }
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
		[HL7Field(HL7Version.v23,21,HL7Repeat.True,HL7Required.False,"PATHWAY_ROLE_PPP_PCC")]
		public PATHWAY_ROLE_PPP_PCC[] PATHWAY_ROLE{ get; set; }
		
		
		/// <summary>
		/// The four steps share one stack and must keep this order, matching CanConsume and GetER7.
		/// Each step sees only what the earlier ones left.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		
		this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		PATHWAY_ROLE = this.ProcessGroupArray<FenveLix.PATHWAY_ROLE_PPP_PCC>(availableData, options, "PATHWAY_ROLE");
		}
		
		/// <summary>
		/// The first member that is required for options.Version or matches the line decides the
		/// result. For example, with PTH required, a line "VAR|..." gives false at the first check.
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
			// The child instance is created only to ask whether the line can start a role group,
			// and it is then discarded.
			var pathwayRole = new PATHWAY_ROLE_PPP_PCC();
			var pathwayRoleSeg = pathwayRole.CanConsume(availableData, options);
			if(IsRequired("PATHWAY_ROLE", options.Version) || pathwayRoleSeg)
			{
				return pathwayRoleSeg;
			}
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		
		public override string HL7ENTITY_TYPE_NAME { get{ return "PATHWAY"; } }
		
		static PATHWAY_PPP_PCC()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passes this class's own type, so the map is built for PATHWAY_PPP_PCC and not shared
			// with the sibling pathway classes.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPP_PCC));
		}
		
		/// <summary>
		/// Skips null members and empty strings. For example, a group with only PTH set yields that
		/// one segment with no separators.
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
