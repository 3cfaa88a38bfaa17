/*
 * Models a response message with code RSP and trigger K32 for HL7 versions 2.7, 2.8 and 2.8.1,
 * converting between segment text and typed properties. ConsumeTextSegments reads SFT first, then
 * MSA, ERR, QAK, QPD, the QUERY_RESPONSE group and DSC from one shared stack. GetER7 writes them
 * back in that order after MSH, followed by Z segments. Unlike RSP_K31, SFT comes before MSA, ERR
 * holds a single segment rather than an array, and there is no RCP or UAC.
 */
using System.Collections;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// http://www.hl7.eu/HL7v2x/v251/std/message.cfm?msg=RSP_K32#_RSP_K32
	/// </summary>
	[DataContract]
	public class RSP_K32 : AbstractMessage
	{
		/// <summary>
		/// MSH comes from the base constructor; if it is null, no message type is set here.
		/// </summary>
		public RSP_K32()
		{
			// Override default since we KNOW the message type we are
			if (MSH != null) MSH.MessageType = new MSG { MessageCode = "RSP", TriggerEvent = "K32" };
		}
		
		/// <summary>
		/// Position 2, directly after MSH and ahead of MSA; both the parser and GetER7 keep that
		/// order.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		[DataMember]
		[PropertyClassification("MSA", 3)]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
        
		/// <summary>
		/// A single optional segment, so it goes through the single-segment call and is written
		/// once when not null.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

		[DataMember]
		[PropertyClassification("QAK", 5)]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "QAK")]
		public QAK QAK { get; set; }

		[DataMember]
		[PropertyClassification("QPD", 6)]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }

		/// <summary>
		/// A repeating optional group; GetER7 writes each element in array order and nothing for
		/// null.
		/// </summary>
		[DataMember]
		[PropertyClassification("QUERY_RESPONSE", 7)]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K32")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K32")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K32")]
		public QUERY_RESPONSE_RSP_K32[] QUERY_RESPONSE { get; set; }

		/// <summary>
		/// Position 15 in all three versions, after the query response group.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 15)]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Only v2.7, v2.8 and v2.8.1 have blocks, and all three are identical. For any other
		/// version nothing is assigned and the stack goes straight to Z-segment handling. The calls
		/// share one stack, so their order must match segment order.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			
			if (HL7Version.v27 == options.Version)
			{
				// SFT is read before MSA here, the reverse of RSP_K31.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K32>(availableData, options, "QUERY_RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K32>(availableData, options, "QUERY_RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K32>(availableData, options, "QUERY_RESPONSE");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			

			// A null stack is skipped; a non-empty one passes its leftovers to Z-segment handling.
			// The same stack is returned either way.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
			
			return availableData;
		}

		/// <summary>
		/// One static map per class, shared by all RSP_K32 instances and separate from RSP_K31's
		/// map of the same name.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Names after QPD, such as PID, NK1 and QRI, are not properties of this class. Any other
		/// version gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QPD", "PID", "PD1", "NK1", "PV1", "PV2", "QRI", "DSC"};
			}
			else if (HL7Version.v28 == version)
			{
				return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QPD", "PID", "PD1", "NK1", "PV1", "PV2", "QRI", "DSC"};
			}
			else if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QPD", "PID", "PD1", "NK1", "PV1", "PV2", "QRI", "DSC"};
			}
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "RSP_K32";  } }

		/// <summary>
		/// Runs once, before first use, filling the shared map from RSP_K32's own attributes.
		/// </summary>
		static RSP_K32()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K32));
		}

		/// <summary>
		/// Follows the parse order after MSH, skips null properties, appends Z segments last and
		/// joins everything with carriage returns, leaving no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> ret = new List<string>();

			if (this.MSH != null) ret.Add(MSH.GetER7(options));
			if (this.SFT != null)
			{
				for (int counter = 0; counter < this.SFT.Length; counter++)
				{
					ret.Add(this.SFT[counter].GetER7(options));
				}
			}
			if (this.MSA != null) ret.Add(MSA.GetER7(options));
			if (this.ERR != null) ret.Add(ERR.GetER7(options));
			if (this.QAK != null) ret.Add(QAK.GetER7(options));
			if (this.QPD != null) ret.Add(QPD.GetER7(options));
			if (QUERY_RESPONSE != null)
			{
				for (int counter = 0; counter < QUERY_RESPONSE.Length; counter++)
				{
					ret.Add(QUERY_RESPONSE[counter].GetER7(options));
				}
			}
			if (this.DSC != null) ret.Add(DSC.GetER7(options));
		
			ret.AddRange(GetZSegmentsER7(options));
		
			return string.Join("\r", ret.ToArray());
		}
	}
}
