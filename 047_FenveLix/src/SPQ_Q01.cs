/*
 * Models an SPQ^Q01 message, defined only for v23. ConsumeTextSegments reads SPR, RDF and DSC in
 * that order from the shared segment stack and sends leftovers to Z-segment handling. GetER7
 * writes MSH and whichever of those three segments are non-null, then Z segments, joined by
 * carriage returns.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class SPQ_Q01 : AbstractMessage
	{
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		public SPQ_Q01() 
		{
			if(this.MSH != null)
				this.MSH.MessageType = new MSG() { MessageCode = "SPQ", TriggerEvent = "Q01" };
		}
		
		/// <summary>
		/// SPR is flagged required while RDF and DSC are optional, though all three are read with
		/// the same single-segment call.
		/// </summary>
		[DataMember]
		[PropertyClassification("SPR", 2)]

		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SPR")]

		public SPR SPR { get; set; }

		[DataMember]
		[PropertyClassification("RDF", 4)]

		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "RDF")]

		public RDF RDF { get; set; }

		[DataMember]
		[PropertyClassification("DSC", 7)]

		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "DSC")]

		public DSC DSC { get; set; }

		/// <summary>
		/// For any version other than v23 nothing is parsed, and a non-empty stack goes straight to
		/// ConsumeZSegmentsFromText.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v23 == options.Version)
			{
				this.SPR = this.PopSegmentParseAndCheckRequired<SPR>(availableData, options, "SPR");
				this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");

			}


			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		#region Modified Utility

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Only v23 has a segment list; every other version yields an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			{
				if (HL7Version.v23 == version)
				{
					return new[] { "MSH", "SPR", "RDF", "DSC" };
				}
			}

			return new string[] { };
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "SPQ_Q01"; } }

		static SPQ_Q01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SPQ_Q01.SEGMENT_VERSION_REQUIRED_MAP, typeof(SPQ_Q01));
		}

		#endregion

		#region ToDataSource

		/// <summary>
		/// Null segments are skipped, so a message with only SPR set renders as MSH and SPR plus
		/// any Z segments.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();

			if (MSH != null)
				segments.Add(MSH.GetER7(options));

			if (SPR != null)
				segments.Add(SPR.GetER7(options));

			if (RDF != null)
				segments.Add(RDF.GetER7(options));

			if (DSC != null)
				segments.Add(DSC.GetER7(options));

			segments.AddRange(this.GetZSegmentsER7(options));
			return string.Join("\r", segments.ToArray());
		}

		#endregion
	}
}
