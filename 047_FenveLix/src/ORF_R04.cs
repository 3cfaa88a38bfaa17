/*
 * Models one ORF^R04 HL7 message, for versions 2.3 through 2.6, as typed segment and group
 * properties, and converts it between segment text and objects. ConsumeTextSegments fills the
 * properties from a shared stack of segment strings. It picks a read order per version and passes
 * any leftovers to the Z-segment handler. GetER7 walks the properties in one fixed order and joins
 * their text with carriage returns. The HL7Field attributes give each property's position,
 * repetition and required flag per version, and the static constructor hands this type to
 * SetupStaticPropertyMap to build a map that all instances share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public  class ORF_R04
		: AbstractMessage
	{
		/// <summary>
		/// MSA is required in every listed version. Its position moves from 2 to 3 in v25/v251 and
		/// to 4 in v26, matching the parse order, where SFT (from v25) and UAC (v26) are read
		/// before it.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2) ]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		[DataMember]
		[PropertyClassification("QRD", 3) ]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }
		/// <summary>
		/// Unlike MSA and QRD, QRF is marked optional in every listed version, yet it is read with
		/// the same pop helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("QRF", 5) ]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF { get; set; }
		/// <summary>
		/// This repeating group has no v24 attribute and is not assigned when parsing v24. For that
		/// version the response groups go into RESPONSE instead.
		/// </summary>
		[DataMember]
		[PropertyClassification("QUERY_RESPONSE", 7) ]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ORF_R04")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ORF_R04")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ORF_R04")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ORF_R04")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_ORF_R04")]
		public QUERY_RESPONSE_ORF_R04[] QUERY_RESPONSE { get; set; }
		/// <summary>
		/// DSC is read after the QUERY_RESPONSE groups in every version except v24, where it comes
		/// straight after QRF.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 44) ]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v231, 50, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		/// <summary>
		/// ERR has no v23 attribute and is not read for v23. In every other version it is read into
		/// an array after DSC.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 44) ]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }
		[DataMember]
		[PropertyClassification("QAK", 47) ]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "QAK")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "QAK")]
		public QAK QAK { get; set; }
		/// <summary>
		/// RESPONSE is used only for v24, where it is read last, after QAK.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESPONSE", 7) ]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORF_R04")]
		public RESPONSE_ORF_R04[] RESPONSE { get; set; }
		/// <summary>
		/// SFT has entries only from v25 on, and in those versions it is the first thing read,
		/// before MSA.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2) ]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// UAC has an entry only for v26, where it is read between SFT and MSA.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3) ]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Each version block pops from the one shared stack in that version's segment order, so
		/// reordering calls inside a block changes which segment each parser is offered. The blocks
		/// are separate ifs keyed on options.Version. A version with no block, such as v27, reads
		/// nothing here, and the whole stack goes to the Z-segment step. The same stack is returned
		/// so the caller can see what is left.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if(HL7Version.v23==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.QRD=this.PopSegmentParseAndCheckRequired<QRD>(availableData,options,"QRD");
				this.QRF=this.PopSegmentParseAndCheckRequired<QRF>(availableData,options,"QRF");
				// ProcessGroupArray builds zero or more QUERY_RESPONSE groups from the stack. It
				// must run after QRF and before DSC to follow the segment order.
				QUERY_RESPONSE=this.ProcessGroupArray<QUERY_RESPONSE_ORF_R04>(availableData,options,"QUERY_RESPONSE");
				this.DSC=this.PopSegmentParseAndCheckRequired<DSC>(availableData,options,"DSC");
			}
			if(HL7Version.v231==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.QRD=this.PopSegmentParseAndCheckRequired<QRD>(availableData,options,"QRD");
				this.QRF=this.PopSegmentParseAndCheckRequired<QRF>(availableData,options,"QRF");
				QUERY_RESPONSE=this.ProcessGroupArray<QUERY_RESPONSE_ORF_R04>(availableData,options,"QUERY_RESPONSE");
				this.DSC=this.PopSegmentParseAndCheckRequired<DSC>(availableData,options,"DSC");
				// ERR and SFT go through the array variant of the pop helper, which returns an
				// array for repeated segments; single segments use the non-array helper.
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.QAK=this.PopSegmentParseAndCheckRequired<QAK>(availableData,options,"QAK");
			}
			if(HL7Version.v24==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.QRD=this.PopSegmentParseAndCheckRequired<QRD>(availableData,options,"QRD");
				this.QRF=this.PopSegmentParseAndCheckRequired<QRF>(availableData,options,"QRF");
				// v24 has no QUERY_RESPONSE step. DSC, ERR and QAK follow QRF directly, and the
				// response groups are read afterwards into RESPONSE.
				this.DSC=this.PopSegmentParseAndCheckRequired<DSC>(availableData,options,"DSC");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.QAK=this.PopSegmentParseAndCheckRequired<QAK>(availableData,options,"QAK");
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORF_R04>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v25==options.Version){
				// From v25 on, SFT precedes MSA, so it is popped first.
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.QRD=this.PopSegmentParseAndCheckRequired<QRD>(availableData,options,"QRD");
				this.QRF=this.PopSegmentParseAndCheckRequired<QRF>(availableData,options,"QRF");
				QUERY_RESPONSE=this.ProcessGroupArray<QUERY_RESPONSE_ORF_R04>(availableData,options,"QUERY_RESPONSE");
				this.DSC=this.PopSegmentParseAndCheckRequired<DSC>(availableData,options,"DSC");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.QAK=this.PopSegmentParseAndCheckRequired<QAK>(availableData,options,"QAK");
			}
			if(HL7Version.v251==options.Version){
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.QRD=this.PopSegmentParseAndCheckRequired<QRD>(availableData,options,"QRD");
				this.QRF=this.PopSegmentParseAndCheckRequired<QRF>(availableData,options,"QRF");
				QUERY_RESPONSE=this.ProcessGroupArray<QUERY_RESPONSE_ORF_R04>(availableData,options,"QUERY_RESPONSE");
				this.DSC=this.PopSegmentParseAndCheckRequired<DSC>(availableData,options,"DSC");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.QAK=this.PopSegmentParseAndCheckRequired<QAK>(availableData,options,"QAK");
			}
			if(HL7Version.v26==options.Version){
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				// v26 alone adds UAC, between SFT and MSA.
				this.UAC=this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.QRD=this.PopSegmentParseAndCheckRequired<QRD>(availableData,options,"QRD");
				this.QRF=this.PopSegmentParseAndCheckRequired<QRF>(availableData,options,"QRF");
				QUERY_RESPONSE=this.ProcessGroupArray<QUERY_RESPONSE_ORF_R04>(availableData,options,"QUERY_RESPONSE");
				this.DSC=this.PopSegmentParseAndCheckRequired<DSC>(availableData,options,"DSC");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.QAK=this.PopSegmentParseAndCheckRequired<QAK>(availableData,options,"QAK");
			}
			// Anything still on the stack after the version's standard segments goes to the
			// Z-segment handler. The null check stops a null stack from reaching Count.
			if(availableData != null && availableData.Count > 0) {
				 ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// A static constructor runs once per type before first use, so the map is built a single
		/// time and then shared by every ORF_R04 instance.
		/// </summary>
		static ORF_R04()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORF_R04));
		}
		/// <summary>
		/// This hands the per-type static map to the base class, so each message type keeps its own
		/// map rather than one shared across all types.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Builds a new array on each call, naming the segments that can appear anywhere in the
		/// message for the version. This includes PID, NTE, ORC, OBR, OBX and CTI, which have no
		/// property here. The v25 and v251 lists are identical, and a version not listed, such as
		/// v27, yields an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23==version)
				return new string[]
				{
					"MSH","MSA","QRD","QRF","PID","NTE","ORC","OBR","OBX","CTI","DSC"
				};
			if (HL7Version.v231==version)
				return new string[]
				{
					"MSH","MSA","QRD","QRF","PID","NTE","ORC","OBR","OBX","CTI","DSC","ERR","QAK"
				};
			if (HL7Version.v24==version)
				return new string[]
				{
					"MSH","MSA","QRD","QRF","PID","NTE","ORC","OBR","OBX","CTI","DSC","ERR","QAK","CTD"
				};
			if (HL7Version.v25==version)
				return new string[]
				{
					"MSH","MSA","QRD","QRF","PID","NTE","ORC","OBR","OBX","CTI","DSC","ERR","QAK","CTD","SFT"
				};
			if (HL7Version.v251==version)
				return new string[]
				{
					"MSH","MSA","QRD","QRF","PID","NTE","ORC","OBR","OBX","CTI","DSC","ERR","QAK","CTD","SFT"
				};
			if (HL7Version.v26==version)
				return new string[]
				{
					"MSH","MSA","QRD","QRF","PID","NTE","ORC","OBR","OBX","CTI","DSC","ERR","QAK","CTD","SFT","UAC"
				};
			return new string[] {};
		}

		/// <summary>
		/// The message type is set to ORF/R04 only if MSH already exists when this constructor body
		/// runs. Otherwise it is left untouched here.
		/// </summary>
		public ORF_R04()
		{
			if(this.MSH != null) { this.MSH.MessageType = new MSG() { MessageCode = "ORF", TriggerEvent = "R04" }; }
		}
		public override string HL7ENTITY_TYPE_NAME => "ORF_R04";

		/// <summary>
		/// Emits segments in one fixed order for all versions: MSH, SFT, UAC, MSA, QRD, QRF,
		/// QUERY_RESPONSE, DSC, ERR, QAK, RESPONSE, then Z-segments. A single order fits every
		/// version because properties that a version's parse does not set stay null and are
		/// skipped. For example, after a v24 parse QUERY_RESPONSE is null and RESPONSE comes after
		/// QAK, just as it was read.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> allSegments = new List<string>();
			if (this.MSH!= null)
			{
				allSegments.Add(this.MSH.GetER7(options));
			}
			// A null array and an empty array are treated alike, and neither adds any text.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					allSegments.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC!= null)
			{
				allSegments.Add(this.UAC.GetER7(options));
			}
			if (this.MSA!= null)
			{
				allSegments.Add(this.MSA.GetER7(options));
			}
			if (this.QRD!= null)
			{
				allSegments.Add(this.QRD.GetER7(options));
			}
			if (this.QRF!= null)
			{
				allSegments.Add(this.QRF.GetER7(options));
			}
			if (QUERY_RESPONSE != null && QUERY_RESPONSE.Length > 0)
			{
				for (int i = 0; i < QUERY_RESPONSE.Length; i++)
				{
					allSegments.Add(QUERY_RESPONSE[i].GetER7(options));
				}
			}
			if (this.DSC!= null)
			{
				allSegments.Add(this.DSC.GetER7(options));
			}
			if (this.ERR != null && this.ERR.Length > 0)
			{
				for (int i = 0; i < this.ERR.Length; i++)
				{
					allSegments.Add(this.ERR[i].GetER7(options));
				}
			}
			if (this.QAK!= null)
			{
				allSegments.Add(this.QAK.GetER7(options));
			}
			if (RESPONSE != null && RESPONSE.Length > 0)
			{
				for (int i = 0; i < RESPONSE.Length; i++)
				{
					allSegments.Add(RESPONSE[i].GetER7(options));
				}
			}

			// Z-segments always follow every standard segment and group.
			allSegments.AddRange(GetZSegmentsER7(options));
			// Joins with carriage return (char 13), the HL7 segment separator, and adds none after
			// the last segment. For example, MSH, two SFT and MSA give "MSH…\rSFT…\rSFT…\rMSA…".
			return string.Join(((char)13).ToString(), allSegments.ToArray());
		}
	}
}
