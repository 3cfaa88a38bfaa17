/*
 * Models one ORG^O20 HL7 message, for versions 2.4 through 2.8.1, as typed segment and group
 * properties, and converts it between segment text and objects. ConsumeTextSegments pops segments
 * off a shared stack in a per-version order and sends whatever remains to the Z-segment handler.
 * GetER7 writes the populated properties back out in one fixed order, joined with carriage
 * returns. Per-version position, repetition and required flags sit in HL7Field attributes, and the
 * static constructor gathers them once into a map that every instance returns through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	public  class ORG_O20
		: AbstractMessage
	{
		/// <summary>
		/// MSA is required and at position 2 in every listed version, and it is always the first
		/// segment read.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2) ]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		/// <summary>
		/// ERR is read as an array in every version, immediately after MSA and before SFT. This
		/// differs from ORF_R04, where SFT comes before MSA.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4) ]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }
		/// <summary>
		/// NTE is read after SFT and UAC, just before the response groups. Its position shifts from
		/// 8 in v24 to 5 in v25/v251 and to 6 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 8) ]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		/// <summary>
		/// Response groups are always read last, through ProcessGroupArray, into an array in every
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassification("RESPONSE", 11) ]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_ORG_O20")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORG_O20")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "RESPONSE_ORG_O20")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORG_O20")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORG_O20")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORG_O20")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORG_O20")]
		public RESPONSE_ORG_O20[] RESPONSE { get; set; }
		/// <summary>
		/// SFT has no v24 entry and is not read for v24. From v25 on it sits between ERR and NTE.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 4) ]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// UAC exists only from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 5) ]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Each block pops from the one shared stack in its version's segment order, so calls
		/// inside a block must keep that order. The blocks are separate ifs on options.Version, and
		/// only one can match. A version without a block reads nothing here, and the entire stack
		/// goes to the Z-segment step. The returned stack is the same object that was passed in.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if(HL7Version.v24==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				// v24 has no SFT or UAC, so NTE follows ERR directly.
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v25==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				// From v25, SFT is read between ERR and NTE.
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v251==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v26==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				// UAC is read only from v26 on, after SFT.
				this.UAC=this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				// The v27, v28 and v281 blocks below repeat this v26 order exactly.
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v27==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC=this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v28==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC=this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			if(HL7Version.v281==options.Version){
				this.MSA=this.PopSegmentParseAndCheckRequired<MSA>(availableData,options,"MSA");
				this.ERR=this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData,options,"ERR");
				this.SFT=this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options,"SFT");
				this.UAC=this.PopSegmentParseAndCheckRequired<UAC>(availableData,options,"UAC");
				this.NTE=this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options,"NTE");
				RESPONSE=this.ProcessGroupArray<RESPONSE_ORG_O20>(availableData,options,"RESPONSE");
			}
			// Leftover segments are handed to the Z-segment handler. The null test guards the
			// Count access.
			if(availableData != null && availableData.Count > 0) {
				 ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		/// <summary>
		/// Runs once for the type, so the attribute scan behind SetupStaticPropertyMap happens a
		/// single time and its map is shared by every instance.
		/// </summary>
		static ORG_O20()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORG_O20));
		}
		/// <summary>
		/// Each message type returns its own static map to the base class through this override.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Returns a fresh array per call that includes segments found only inside the response
		/// groups, such as PID, ORC, OBR and CTI. v25 and v251 share one list, v26 through v281
		/// share another, and an unlisted version, such as v23, gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI"
				};
			if (HL7Version.v25==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI","SFT"
				};
			if (HL7Version.v251==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI","SFT"
				};
			if (HL7Version.v26==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI","SFT","UAC"
				};
			if (HL7Version.v27==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI","SFT","UAC"
				};
			if (HL7Version.v28==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI","SFT","UAC"
				};
			if (HL7Version.v281==version)
				return new string[]
				{
					"MSH","MSA","ERR","NTE","PID","ORC","OBR","CTI","SFT","UAC"
				};
			return new string[] {};
		}

		/// <summary>
		/// Sets the message type to ORG/O20 only when MSH is already non-null at this point.
		/// Otherwise nothing is changed.
		/// </summary>
		public ORG_O20()
		{
			if(this.MSH != null) { this.MSH.MessageType = new MSG() { MessageCode = "ORG", TriggerEvent = "O20" }; }
		}
		public override string HL7ENTITY_TYPE_NAME => "ORG_O20";

		/// <summary>
		/// One emit order serves every version: MSH, MSA, ERR, SFT, UAC, NTE, RESPONSE, then
		/// Z-segments. It matches each version's parse order because fields a version does not read
		/// remain null and are skipped, e.g. a v24 message writes no SFT or UAC.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> allSegments = new List<string>();
			if (this.MSH!= null)
			{
				allSegments.Add(this.MSH.GetER7(options));
			}
			if (this.MSA!= null)
			{
				allSegments.Add(this.MSA.GetER7(options));
			}
			// For arrays, null and zero-length both mean nothing is written. For example, ERR with
			// two entries adds two ERR lines right after MSA.
			if (this.ERR != null && this.ERR.Length > 0)
			{
				for (int i = 0; i < this.ERR.Length; i++)
				{
					allSegments.Add(this.ERR[i].GetER7(options));
				}
			}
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
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					allSegments.Add(this.NTE[i].GetER7(options));
				}
			}
			if (RESPONSE != null && RESPONSE.Length > 0)
			{
				for (int i = 0; i < RESPONSE.Length; i++)
				{
					allSegments.Add(RESPONSE[i].GetER7(options));
				}
			}

			// Z-segments are appended after all standard segments and groups.
			allSegments.AddRange(GetZSegmentsER7(options));
			// Segments are joined by carriage return (char 13), with no trailing separator. For
			// example, MSH, MSA and one NTE give "MSH…\rMSA…\rNTE…".
			return string.Join(((char)13).ToString(), allSegments.ToArray());
		}
	}
}
