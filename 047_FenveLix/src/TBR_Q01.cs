using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class TBR_Q01 : AbstractMessage
	{
		private static readonly Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TBR_Q01()
		{
			// MSH may be null here, in which case TBR^Q01 is not set.
			if(MSH != null)
			{
				MSH.MessageType = new MSG()
				{
					MessageCode = "TBR",
					TriggerEvent = "Q01"
				};
			}
		}

		/// <summary>
		/// Message Acknowledgement Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// Error Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

		/// <summary>
		/// Query Acknowledgement Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }

		/// <summary>
		/// Response Definition Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("RDF", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "RDF")]
		public RDF RDF { get; set; }

		/// <summary>
		/// Response Data Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("RDT", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.True, "RDT")]
		public RDT[] RDT { get; set; }

		/// <summary>
		/// Display Response Continuation Pointer Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Parse the text into the specific format for the spec and version.
		/// </summary>
		/// <param name="availableData"><see cref="Stack"/> of string where the top of the stack contains the current segment to be parsed.</param>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// Only v23 is parsed; every other version leaves all segments unset. The pops must
			// follow the order in GetSegmentListForVersion, because each one reads the top of the
			// stack. ERR and DSC are optional, so a missing one is expected not to stop the
			// following pops.
			if ( HL7Version.v23 == options.Version ) {
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				// RDT repeats, so the array form collects consecutive RDT segments.
				RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Segments left after DSC are treated as Z segments.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Returns the map of segments and if they are required for a given version.
		/// Should be defined in the sub class.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the list of segment names for a given version.
		/// It must match the order and be the same list as a parse may use.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// The order matches both the parse order and GetER7. Unsupported versions get an empty
			// array.
			if ( HL7Version.v23 == version ) {
				return new string[] {
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"RDF",
					"RDT",
					"DSC"
				};
			}
			return new string[] {};
		}

		/// <summary>
		/// HL7 Entity Type Name.
		/// None normalized format but compact and good for UI
		/// indication.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "TBR_Q01";
			}
		} 
		static TBR_Q01()
		{
			// Filled once for the type and shared by all instances.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( TBR_Q01 ) );
		}

		/// <summary>
		/// GetER7
		/// It calls GetER7 on the MSH and other entities and returns a composite string.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			// Written as MSH, MSA, ERR, QAK, RDF, RDT, DSC, then Z segments, separated by "\r".
			// Null members and empty arrays are skipped without a required check. For example,
			// with ERR and DSC absent and three RDT rows, the output has seven segments.
			List<string> segmentsER7 = new List<string>();
			if (MSH != null)
				segmentsER7.Add(MSH.GetER7(options));
			if (MSA != null)
				segmentsER7.Add(MSA.GetER7(options));
			if (ERR != null)
				segmentsER7.Add(ERR.GetER7(options));
			if (QAK != null)
				segmentsER7.Add(QAK.GetER7(options));
			if (RDF != null)
				segmentsER7.Add(RDF.GetER7(options));
			if (RDT != null && RDT.Length != 0)
			{
				for (int x = 0; x < RDT.Length; x++)
				{
					segmentsER7.Add(RDT[x].GetER7(options));
				}
			}
			if (DSC != null)
				segmentsER7.Add(DSC.GetER7(options));
			segmentsER7.AddRange(GetZSegmentsER7(options));
			return String.Join("\r", segmentsER7.ToArray());
		}
	}
}
