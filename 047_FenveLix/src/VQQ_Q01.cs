/*
 * Models a VQQ message with trigger Q01, defined for v2.3 only. ConsumeTextSegments reads VTQ, RDF
 * and DSC in that order from the shared stack, then hands leftovers to the Z-segment reader.
 * GetER7 writes MSH, VTQ, RDF, DSC and any Z segments joined by carriage returns. The map reached
 * through MAP_OF_SEGMENT_TO_REQUIRED is built once in the static constructor.
 */
using WelriFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class VQQ_Q01 : AbstractMessage
	{
	
		#region protected fields.
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion

		public VQQ_Q01()
		{
			
			// initialize the MSH segment.   This can be overridden later.
			if(this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "VQQ", TriggerEvent = "Q01" };
			}
		}
		/// <summary>
		/// VTQ is the only segment here marked required, and it is read first.
		/// </summary>
		[DataMember]
		[PropertyClassification("VTQ", 2)]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "VTQ" )]
		public FenveLix.VTQ VTQ { get; set; }
		[DataMember]
		[PropertyClassification("RDF", 4)]
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "RDF" )]
		public FenveLix.RDF RDF { get; set; }
		[DataMember]
		[PropertyClassification("DSC", 7)]
		[HL7Field( HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "DSC" )]
		public FenveLix.DSC DSC { get; set; }

		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
					
			// Any version other than v2.3 skips all three reads, so the text goes only to the
			// Z-segment check.
			if (HL7Version.v23 == options.Version)
			{
				this.VTQ = this.PopSegmentParseAndCheckRequired<FenveLix.VTQ>(availableData, options, "VTQ");
				this.RDF = this.PopSegmentParseAndCheckRequired<FenveLix.RDF>(availableData, options, "RDF");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
							
			return availableData;
		}


		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; } 
		}	
		
		/*
		 * This defines the segment list for a given version. 
		 */
		public override string[] GetSegmentListForVersion(FenveLix.HL7Version version)
		{

			if (FenveLix.HL7Version.v23 == version)
			{
				return new string[] { "MSH","VTQ","RDF","DSC" };
			}
				
			// Versions other than v2.3 get an empty array.
			return new string[0];
		}
	
		

		public override string HL7ENTITY_TYPE_NAME { get { return "VQQ_Q01"; } }


		static VQQ_Q01(){  
			// Message-Segment Required. 
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VQQ_Q01));
		}

		public override string GetER7(WelriFen.HL7ParserOptions options)
		{
			List<string> segmentBuilder = new List<string>();
			if (this.MSH != null)
			{
				segmentBuilder.Add(this.MSH.GetER7(options));
			}
			if (this.VTQ != null)
			{
				segmentBuilder.Add(this.VTQ.GetER7(options));
			}
			if (this.RDF != null)
			{
				segmentBuilder.Add(this.RDF.GetER7(options));
			}
			if (this.DSC != null)
			{
				segmentBuilder.Add(this.DSC.GetER7(options));
			}
			// Append any Z segments last. 
			segmentBuilder.AddRange(this.GetZSegmentsER7(options));
			// MSH with VTQ and no Z segments gives two lines separated by one carriage return.
			return string.Join("\r", segmentBuilder.ToArray());

		}		
	}
		
}
