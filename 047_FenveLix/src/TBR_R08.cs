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
	public class TBR_R08 : AbstractMessage
	{
		private static readonly Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public TBR_R08()
		{
			// If MSH is null, TBR^R08 is not assigned.
			if(MSH != null)
			{
				MSH.MessageType = new MSG()
				{
					MessageCode = "TBR",
					TriggerEvent = "R08"
				};
			}
		}

		/// <summary>
		/// Message Acknowledgement Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

		/// <summary>
		/// Error Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

		/// <summary>
		/// Query Acknowledgement Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }

		/// <summary>
		/// Response Definition Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("RDF", 7)]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "RDF")]
		public RDF RDF { get; set; }

		/// <summary>
		/// Response Data Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("RDT", 9)]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.True, "RDT")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.True, "RDT")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "RDT")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.True, "RDT")]
		public RDT[] RDT { get; set; }

		/// <summary>
		/// Display Response Continuation Pointer Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 12)]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Software Segment
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Parse the text into the specific format for the spec and version.
		/// </summary>
		/// <param name="availableData"><see cref="Stack"/> of string where the top of the stack contains the current segment to be parsed.</param>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v231 and v24 use the same six pops as TBR_Q01. Each pop reads the top of the stack,
			// so the order must match GetSegmentListForVersion for that version. Any other version
			// leaves every property unset.
			if ( HL7Version.v231 == options.Version ) {
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if ( HL7Version.v24 == options.Version ) {
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// For v25 and v251, SFT is popped first, right after MSH, and the segment list and GetER7
			// also put SFT there. These three places have to stay in the same order. Moving SFT in
			// only one of them would misread or reorder segments.
			if ( HL7Version.v25 == options.Version ) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if ( HL7Version.v251 == options.Version ) {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
				RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Whatever remains after the last known segment is passed to the Z-segment reader,
			// provided the stack is non-null and not empty.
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
			// v231 and v24 share one list, and v25 and v251 share a longer one with SFT after MSH.
			// Unsupported versions return an empty array.
			if ( HL7Version.v231 == version ) {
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
			if ( HL7Version.v24 == version ) {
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
			if ( HL7Version.v25 == version ) {
				return new string[] {
					"MSH",
					"SFT",
					"MSA",
					"ERR",
					"QAK",
					"RDF",
					"RDT",
					"DSC"
				};
			}
			if ( HL7Version.v251 == version ) {
				return new string[] {
					"MSH",
					"SFT",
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
				return "TBR_R08";
			}
		} 
		static TBR_R08()
		{
			// Built once per type; every instance returns this same dictionary.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( TBR_R08 ) );
		}

		/// <summary>
		/// GetER7
		/// It calls GetER7 on the MSH and other entities and returns a composite string.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			// Segments are emitted in the order MSH, SFT, MSA, ERR, QAK, RDF, RDT, DSC, then Z
			// segments, joined by "\r" with no trailing separator. Null members and empty arrays
			// are skipped. For example, MSA, QAK, RDF, two RDT and one SFT plus MSH give seven
			// segments.
			List<string> segmentsER7 = new List<string>();
			if (MSH != null)
				segmentsER7.Add(MSH.GetER7(options));
			// SFT is written after MSH to match the parse order. An SFT array set on a v231 or v24
			// message is still written here, because output does not check the version.
			if (SFT != null && SFT.Length != 0)
			{
				for (int x = 0; x < SFT.Length; x++)
				{
					segmentsER7.Add(SFT[x].GetER7(options));
				}
			}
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
