/*
 * Models one HL7 ADT A36 message as a set of segment properties, each tagged with its field
 * position, repeat flag and required flag for HL7 versions 2.3 to 2.6. When text is parsed,
 * ConsumeTextSegments takes segments off a shared stack in a fixed order chosen by
 * options.Version, then passes any leftover lines to the Z-segment handler. GetER7 goes the other
 * way and joins the set segments back into one carriage-return-separated string. A static
 * required-flag map is built once per type and is shared by every instance.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	 
	public class ADT_A36 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances; the static constructor fills it, and MAP_OF_SEGMENT_TO_REQUIRED
		/// returns it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		public ADT_A36() : base()
		{
			// MSH comes from the base constructor; if that leaves it null, the ADT/A36 message
			// type is never set.
			if(MSH != null)
			    MSH.MessageType = new MSG()
			    {
			        MessageCode = "ADT",
			        TriggerEvent = "A36",
			    };
		}
		
		
		/// <summary>
		/// The position rises with version as segments are placed in front: 2 for 2.3 to 2.4, 3 for
		/// 2.5 and 2.5.1 once SFT sits at 2, and 4 for 2.6 once UAC takes 3.
		/// </summary>
		[DataMember]
		[PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True,"EVN")]
		[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True,"EVN")]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"EVN")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True,"EVN")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True,"EVN")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True,"EVN")]
		public EVN EVN { get; set; }
		
		[DataMember]
		[PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23,3,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v231,3,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v24,3,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.True,"PID")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.True,"PID")]
		public PID PID { get; set; }
		
		[DataMember]
		[PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v23,5,HL7Repeat.False,HL7Required.False,"PD1")]
		[HL7Field(HL7Version.v231,5,HL7Repeat.False,HL7Required.False,"PD1")]
		[HL7Field(HL7Version.v24,5,HL7Repeat.False,HL7Required.False,"PD1")]
		[HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.False,"PD1")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.False,"PD1")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.False,"PD1")]
		public PD1 PD1 { get; set; }
		
		[DataMember]
		[PropertyClassification("MRG", 7)]
		[HL7Field(HL7Version.v23,7,HL7Repeat.False,HL7Required.True,"MRG")]
		[HL7Field(HL7Version.v231,7,HL7Repeat.False,HL7Required.True,"MRG")]
		[HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.True,"MRG")]
		[HL7Field(HL7Version.v25,6,HL7Repeat.False,HL7Required.True,"MRG")]
		[HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.True,"MRG")]
		[HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.True,"MRG")]
		public MRG MRG { get; set; }
		
		/// <summary>
		/// Declared only for 2.5 and later, and marked repeating, so it is held as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False,"SFT")]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// Declared for 2.6 only, so no other version reads it.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"UAC")]
		public UAC UAC { get; set; }
		
		[DataMember]
		[PropertyClassification("ARV", 7)]
		[HL7Field(HL7Version.v26,7,HL7Repeat.True,HL7Required.False,"ARV")]
		public ARV[] ARV { get; set; }
		/// <summary>
		/// Consumes the relevant segments present in the current stack
		/// </summary>
		/// <param name="availableData"></param>
		/// <param name="options"></param>
		/// <returns></returns>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) 
		{
			// At most one of these separate checks matches. For a version not listed here, no
			// standard segment is read and only the Z-segment step below runs.
			if(HL7Version.v23 == options.Version)
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if(HL7Version.v231 == options.Version)
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if(HL7Version.v24 == options.Version)
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			// From 2.5 on, repeating SFT segments are also read, before EVN.
			if(HL7Version.v25 == options.Version)
			{
				// The array helper is used because SFT repeats; EVN is read only after the SFT
				// reads.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			if(HL7Version.v251 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			}
			// Only 2.6 also reads UAC and ARV. The read order here must match the attribute
			// positions, or segments will be matched against the wrong type.
			if(HL7Version.v26 == options.Version)
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read between the SFT array and EVN, the same place it takes in GetER7.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
				// ARV repeats, so it is read with the array helper after MRG.
				ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			// Lines left on the stack are handed to the Z-segment reader; a null or empty stack
			// skips that step.
			if(availableData != null && availableData.Count > 0)
			    ConsumeZSegmentsFromText(availableData, options);
			// Returns the same stack it was given, so the caller sees what remains after these
			// reads.
			return availableData;
		}
		/// <summary>
		/// Returns the dictionary of segment and required flag for this entity
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		/// <summary>
		/// Gets the list of segments for a specific version
		/// </summary>
		/// <param name="version"></param>
		/// <returns></returns>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Lists segment names for each version, with MSH first. For example, 2.5 gives six
			// names: the five from 2.4 plus SFT at the end, even though SFT is read first during
			// parsing.
			if(HL7Version.v23 == version)
			{
				return new string[]{"MSH","EVN","PID","PD1","MRG"};
			}
			else if(HL7Version.v231 == version)
			{
				return new string[]{"MSH","EVN","PID","PD1","MRG"};
			}
			else if(HL7Version.v24 == version)
			{
				return new string[]{"MSH","EVN","PID","PD1","MRG"};
			}
			else if(HL7Version.v25 == version)
			{
				return new string[]{"MSH","EVN","PID","PD1","MRG","SFT"};
			}
			else if(HL7Version.v251 == version)
			{
				return new string[]{"MSH","EVN","PID","PD1","MRG","SFT"};
			}
			else if(HL7Version.v26 == version)
			{
				return new string[]{"MSH","EVN","PID","PD1","MRG","SFT","UAC","ARV"};
			}
			// An unknown version gets an empty array, not null, so callers can loop over it
			// without a check.
			return new string[0];
		}
		
		/// <summary>
		/// Gets the entity type name
		/// </summary>
		/// <returns></returns>
		public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A36"; } }
		
		/// <summary>
		/// Initializes the static segment version map
		/// </summary>
		static ADT_A36()
		{
			// Runs once, before first use of the type, so every instance sees the same filled map.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The type is passed so the map can be filled from the attributes declared on this
			// class.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A36));
		}
		/// <summary>
		/// Get the custom er7 string for this message
		/// </summary>
		/// <param name="options"></param>
		/// <returns></returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Output order is MSH, SFT, UAC, EVN, PID, PD1, MRG, ARV, then Z segments, which
			// matches the 2.6 read order with MSH in front.
			List<string> parts = new List<string>();
			// Each null segment is skipped, so a message with only MSH and EVN set gives two
			// lines.
			if(MSH != null) parts.Add(MSH.GetER7(options));
			// Each SFT repeat becomes its own line, in array order; a null or empty array adds
			// none.
			if(SFT != null && SFT.Length > 0)
			{
				for(int i = 0; i < SFT.Length; i++)
				{
					parts.Add(SFT[i].GetER7(options));
				}
			}
			// UAC is written whenever it is set, whatever the version in options.
			if(UAC != null) parts.Add(UAC.GetER7(options));
			if(EVN != null) parts.Add(EVN.GetER7(options));
			if(PID != null) parts.Add(PID.GetER7(options));
			if(PD1 != null) parts.Add(PD1.GetER7(options));
			if(MRG != null) parts.Add(MRG.GetER7(options));
			// Like SFT, every ARV repeat gets its own line.
			if(ARV != null && ARV.Length > 0)
			{
				for(int i = 0; i < ARV.Length; i++)
				{
					parts.Add(ARV[i].GetER7(options));
				}
			}
			// Z segments always come after the standard segments.
			parts.AddRange(GetZSegmentsER7(options));
			// Parts are joined with carriage returns and no trailing separator. For example, MSH
			// and EVN alone give "MSH…\rEVN…".
			return string.Join("\r", parts.ToArray());
		}
	}
}
