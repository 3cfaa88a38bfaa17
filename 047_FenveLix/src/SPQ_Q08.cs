/*
 * Maps the SPQ message with trigger Q08 between parsed segment objects and ER7 text for HL7
 * versions 2.3.1, 2.4, 2.5 and 2.5.1. Reading takes segment strings off a shared stack in a fixed
 * per-version order, and any strings left after the known segments are handed to the
 * custom-segment reader. Writing walks the same properties in a fixed order and joins their ER7
 * text. A static map built once from the property attributes records which segments are required,
 * and every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class SPQ_Q08 : AbstractMessage
	{
		/// <summary>
		/// Filled once by the static constructor from this type's HL7Field attributes and returned
		/// by MAP_OF_SEGMENT_TO_REQUIRED, so every instance reads the same map.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// MessageType is set only when the base constructor has produced an MSH; otherwise the
		/// header is left unset.
		/// </summary>
		public SPQ_Q08() : base()
		{
			if(this.MSH != null)
			{
    			this.MSH.MessageType = new MSG() { MessageCode = "SPQ" , TriggerEvent = "Q08" };
			}
		} 

		/// <summary>
		/// The position is 2 in 2.3.1 and 2.4 but 3 in 2.5 and 2.5.1, where the SFT property holds
		/// position 2.
		/// </summary>
		[DataMember]
		[PropertyClassification("SPR", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SPR")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SPR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "SPR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "SPR")]
		public SPR SPR { get; set; }
		
		[DataMember]
		[PropertyClassification("RDF", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "RDF")]
		public RDF RDF { get; set; }
		
		[DataMember]
		[PropertyClassification("DSC", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		
		/// <summary>
		/// Declared only for 2.5 and 2.5.1, so 2.3.1 and 2.4 messages never read or fill it.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Each version branch reads segments in its attribute-position order, so reordering the
		/// calls in a branch changes which stacked string each segment type is offered. A version
		/// outside the four listed skips every branch and only custom segments are read.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments (Stack<string> availableData, HL7ParserOptions options)
		{
			if(HL7Version.v231 == options.Version)
			{
				this.SPR = this.PopSegmentParseAndCheckRequired<SPR>(availableData, options, "SPR");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v24 == options.Version)
			{
				this.SPR = this.PopSegmentParseAndCheckRequired<SPR>(availableData, options, "SPR");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v25 == options.Version)
			{
				// SFT is read first here, as its attribute position (2) comes before
				// SPR; moving this call changes which text segments it can match.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.SPR = this.PopSegmentParseAndCheckRequired<SPR>(availableData, options, "SPR");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.SPR = this.PopSegmentParseAndCheckRequired<SPR>(availableData, options, "SPR");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			// Strings still left after the known segments go to the custom-segment reader; a null
			// or empty stack skips that call.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			return availableData;
		}

		protected override Dictionary<String,Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; }  }
		/// <summary>
		/// Names the segments for a version, MSH first; 2.5 and 2.5.1 add SFT to the 2.3.1 list.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v231 == version)
			{
				return new string[] {"MSH","SPR","RDF","DSC"};
			}
			if(HL7Version.v24 == version)
			{
				return new string[] {"MSH","SPR","RDF","DSC"};
			}
			if(HL7Version.v25 == version)
			{
				return new string[] {"MSH","SPR","RDF","DSC","SFT"};
			}
			if(HL7Version.v251 == version)
			{
				return new string[] {"MSH","SPR","RDF","DSC","SFT"};
			}
			// Any other version gets an empty array rather than null.
			return new string[0];
		}

		public override String HL7ENTITY_TYPE_NAME { get { return "SPQ_Q08"; } }

		/// <summary>
		/// Runs once per type before first use, so the required-segment map is ready before any
		/// parse.
		/// </summary>
		static SPQ_Q08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPQ_Q08));
		}

		/// <summary>
		/// Null segments and empty arrays are skipped, so the output holds only populated segments,
		/// in the order MSH, SFT, SPR, RDF, DSC, then custom segments. Segments are joined with a
		/// carriage return and no trailing one; three segments give "A\rB\rC".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();
			if (this.MSH != null)
			{
				lines.Add(this.MSH.GetER7(options));
			}
			// Each SFT entry becomes its own line, in array order, before SPR.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for (int i0 = 0; i0 < this.SFT.Length; i0++)
				{
					lines.Add(this.SFT[i0].GetER7(options));
				}
			}
			
			if(this.SPR != null)
			{
				lines.Add(this.SPR.GetER7(options));
			}
			if(this.RDF != null)
			{
				lines.Add(this.RDF.GetER7(options));
			}
			if(this.DSC != null)
			{
				lines.Add(this.DSC.GetER7(options));
			}
			 
			// Custom segments always come after DSC, whatever order they had on input.
			lines.AddRange(this.GetZSegmentsER7(options)); 
			
			return string.Join( "\r" , lines.ToArray());
		}
      
	}
}
