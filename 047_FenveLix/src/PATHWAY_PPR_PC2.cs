/*
 * Models a pathway group for HL7 v2.3 only, a PTH segment followed by optional repeating VAR
 * segments. CanConsume checks whether one segment line can begin the group.
 * ConsumeTextSegmentsForGroup then takes PTH and the VARs from the shared stack in that order, and
 * GetER7 writes them back joined by carriage returns.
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
	public class PATHWAY_PPR_PC2  : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[PropertyClassification("33 PTH", 33)]
		[HL7Field(HL7Version.v23,33,HL7Repeat.False,HL7Required.True,"PTH")]
		public PTH PTH{ get; set; }
		[DataMember]
		[PropertyClassificationAttribute("18 VAR", 18)]
		[HL7Field(HL7Version.v23,18,HL7Repeat.True,HL7Required.False,"VAR")]
		public VAR[] VAR{ get; set; }
		
		
		/// <summary>
		/// PTH must be taken first because both steps read from one stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		
		this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
		this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}
		
		/// <summary>
		/// The first member that is required for options.Version or matches the line decides the
		/// result, so a VAR line counts only when PTH is not required.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var pTHSeg = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PTH", options.Version) || pTHSeg)
			{
				return pTHSeg;
			}
			var vARSeg = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("VAR", options.Version) || vARSeg)
			{
				return vARSeg;
			}
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		
		public override string HL7ENTITY_TYPE_NAME { get{ return "PATHWAY"; } }
		
		static PATHWAY_PPR_PC2()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPR_PC2));
		}
		
		/// <summary>
		/// A group with no members set returns an empty string, and empty member strings are
		/// dropped before the join.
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
			if(VAR != null && VAR.Length > 0)
			{
				for(int i = 0; i < VAR.Length ; i++)
				{
					string vARStr = VAR[i].GetER7(options);
					if(!string.IsNullOrEmpty(vARStr))
						_ret.Add(vARStr);
				}
			}
			return string.Join("\r", _ret.ToArray());
		}
	} // end class
} // end namespace
