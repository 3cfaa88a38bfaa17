/*
 * Models one ADT A30 HL7 message, read from and written to pipe-delimited ER7 text. Each segment
 * is a property whose attributes give, per HL7 version, its position, whether it repeats and
 * whether it is required. The static constructor gathers those attributes once into a map shared
 * by every instance, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED. Parsing pops
 * segments off a stack in the order set for the chosen version and hands whatever is left to
 * Z-segment handling. Writing walks the same properties in one fixed order and joins the resulting
 * lines with carriage returns.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	[DataContract]
	public class ADT_A30 : AbstractMessage                      
	{		
		/// <summary>
		/// Filled once by the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED, so
		/// all instances share one dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;



		public ADT_A30()
		{
			// The message type is set only when the base class has already created an MSH; if MSH
			// is null, the constructor leaves it alone.
			if (this.MSH != null) 
			{
				this.MSH.MessageType = new MSG();
				this.MSH.MessageType.MessageCode = "ADT";
				this.MSH.MessageType.TriggerEvent = "A30";
			}
		}
		
		/// <summary>
		/// The HL7Field position is the segment's 1-based place in that version's segment list. For
		/// example, EVN sits at 2 after MSH in v23, at 3 in v25 once SFT comes first, and at 4 in
		/// v26 where UAC also comes first.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN {get;set;}
		
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get;set;}
		
		[DataMember]
		[PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 {get;set;}
		
		[DataMember]
		[PropertyClassification("MRG", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG {get;set;}
		
		/// <summary>
		/// SFT carries HL7Field attributes only for v25, v251 and v26, and it is the only repeating
		/// segment before v26, so it is held as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT {get;set;}
		
		/// <summary>
		/// UAC is declared for v26 alone and is optional; older versions never fill it.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC {get;set;}
		
		/// <summary>
		/// ARV is also v26-only and repeating. In v26 it sits at 7, between PD1 at 6 and MRG at 8.
		/// </summary>
		[DataMember]
		[PropertyClassification("ARV", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV {get;set;}
		


		/// <summary>
		/// Each version block pops segments in its own fixed order, so the statement order must
		/// match that version's segment sequence. For example, v25 reads SFT before EVN here.
		/// Reordering these calls makes a segment be read under the wrong type.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// These are separate if statements rather than an else-if chain. Only one can match,
			// because options.Version holds a single value. A version not listed here pops
			// nothing, and the whole stack goes to Z-segment handling.
			if (HL7Version.v23 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if (HL7Version.v231 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if (HL7Version.v24 == options.Version)
			{
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			// From v25 on, the repeating SFT is read first with the array variant, before any
			// single segment.
			if (HL7Version.v25 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
				this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			// The null check comes before Count so that a null stack skips Z-segment parsing
			// instead of throwing. The same stack object is returned, with any unconsumed entries
			// still on it.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
		    return availableData;		
		}



		/// <summary>
		/// Each list mirrors the pop order in ConsumeTextSegments, with MSH added at the front. A
		/// new array is built on every call, so callers may change the array they get.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new string[] { "MSH","EVN","PID","PD1","MRG" } ;
			}
			if (HL7Version.v231 == version)
			{
				return new string[] { "MSH","EVN","PID","PD1","MRG" } ;
			}
			if (HL7Version.v24 == version)
			{
				return new string[] { "MSH","EVN","PID","PD1","MRG" } ;
			}
			if (HL7Version.v25 == version)
			{
				return new string[] { "MSH","SFT","EVN","PID","PD1","MRG" } ;
			}
			if (HL7Version.v251 == version)
			{
				return new string[] { "MSH","SFT","EVN","PID","PD1","MRG" } ;
			}
			if (HL7Version.v26 == version)
			{
				return new string[] { "MSH","SFT","UAC","EVN","PID","PD1","ARV","MRG" } ;
			}
			// An unknown version yields an empty array, not null, so callers can loop over the
			// result without a check.
			return new string[0];
		}

		/// <summary>
		/// The runtime runs this once, before the first use of ADT_A30. The shared map is therefore
		/// ready before any instance asks for MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ADT_A30()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A30));
		}

		/// <summary>
		/// Returns the shared static dictionary itself, so any change made through this property is
		/// seen by every ADT_A30.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			// A fixed name that matches the class name and does not depend on the version.
			get { return "ADT_A30"; }
		}

		/// <summary>
		/// Segments are written in a fixed order whatever the version: MSH, SFT, UAC, EVN, PID,
		/// PD1, ARV, MRG, then Z-segments. A null segment is skipped instead of being written
		/// empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parsableSegments = new List<string>();
			if (this.MSH != null) 
			{
				parsableSegments.Add(this.MSH.GetER7(options));
			}
			// Each SFT element is written as its own line, in array order. The same holds for ARV
			// further down.
			if (this.SFT != null && this.SFT.Length != 0) 
			{
				for (int i=0;i<this.SFT.Length; i++)
				{
					parsableSegments.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null) 
			{
				parsableSegments.Add(this.UAC.GetER7(options));
			}
			if (this.EVN != null) 
			{
				parsableSegments.Add(this.EVN.GetER7(options));
			}
			if (this.PID != null) 
			{
				parsableSegments.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null) 
			{
				parsableSegments.Add(this.PD1.GetER7(options));
			}
			if (this.ARV != null && this.ARV.Length != 0) 
			{
				for (int i=0;i<this.ARV.Length; i++)
				{
					parsableSegments.Add(this.ARV[i].GetER7(options));
				}
			}
			if (this.MRG != null) 
			{
				parsableSegments.Add(this.MRG.GetER7(options));
			}
			// Z-segments always come after MRG, whichever standard segments were present.
			parsableSegments.AddRange(GetZSegmentsER7(options));
			// Lines are joined with a carriage return and no trailing separator. For example, MSH,
			// EVN, PID and MRG alone give "MSH…\rEVN…\rPID…\rMRG…". If no segments and no
			// Z-segments are set, the result is an empty string.
			return String.Join("\r", parsableSegments.ToArray());
		}
	}
}
