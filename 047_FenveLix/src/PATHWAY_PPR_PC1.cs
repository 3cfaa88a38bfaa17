/*
 * Models a smaller pathway group, one PTH segment followed by optional repeating VAR segments,
 * with HL7Field entries for v2.3 through v2.8.1. CanConsume decides from one segment line whether
 * the group begins there. ConsumeTextSegmentsForGroup then takes PTH and the VAR segments from the
 * shared stack in that order. GetER7 emits them in the same order, separated by carriage returns.
 * The static constructor fills the per-type required map once.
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
	public class PATHWAY_PPR_PC1  : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The PTH position is 33 for v23 through v24, 17 for v25 and v251, and 18 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 PTH", 33)]
		[HL7Field(HL7Version.v23,33,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v231,33,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v24,33,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v25,17,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v251,17,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v26,18,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v27,18,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v28,18,HL7Repeat.False,HL7Required.True,"PTH")]
		[HL7Field(HL7Version.v281,18,HL7Repeat.False,HL7Required.True,"PTH")]
		public PTH PTH{ get; set; }
		/// <summary>
		/// VAR has the lower classification number, yet it is parsed and written after PTH.
		/// </summary>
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
		/// PTH is taken before VAR because both come from the same stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
		
		this.PTH = this.PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
		this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
		}
		
		/// <summary>
		/// With two members, a PTH line returns true. A VAR line is accepted only when PTH is not
		/// required for options.Version, and any other line returns false.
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
		
		static PATHWAY_PPR_PC1()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_PPR_PC1));
		}
		
		/// <summary>
		/// Skips a null PTH, a null or empty VAR array, and empty strings. For example, PTH "PTH|a"
		/// with VAR entries "VAR|1" and "VAR|2" gives "PTH|a\rVAR|1\rVAR|2".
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
