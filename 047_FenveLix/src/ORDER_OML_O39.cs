/*
 * Models the ORDER group of the HL7 OML_O39 structure, which carries attributes only for v2.7,
 * v2.8 and v2.8.1. The group holds an ORC segment, repeating PRT segments, TIMING and
 * OBSERVATION_REQUEST subgroups, then FT1, CTI and BLG. ConsumeTextSegmentsForGroup fills these
 * members in that order from a stack of segment lines. CanConsume decides whether a line can begin
 * the group, and GetER7 writes the members back out in the same sequence. A static map shared
 * across instances is filled once by the static constructor.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix 
{
	/// <summary>
	/// DataMember marks each member for data-contract serialization, independently of the HL7Field
	/// metadata.
	/// </summary>
	[DataContract]
	public class ORDER_OML_O39 : AbstractGroup 
	{
		#region Static Fields
		/// <summary>
		/// A single static map for the class, empty until SetupStaticPropertyMap fills it in the
		/// static constructor.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		#endregion
		#region Attributes
		/// <summary>
		/// ORC is required and non-repeating, at position 25 in v2.7 and 26 in v2.8 and v2.8.1.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 ORC", 25)]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		
		/// <summary>
		/// PRT sits right after ORC in every method here. It repeats and is optional at position 8
		/// in all three versions, and its PropertyClassification is also 8.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
		
		[DataMember]
		[PropertyClassification("27 TIMING", 27)]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "TIMING_OML_O39")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "TIMING_OML_O39")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "TIMING_OML_O39")]
		public TIMING_OML_O39[] TIMING { get; set; }
		
		/// <summary>
		/// The repeat flag is True for v2.7 and v2.8 but False for v2.8.1, while the property stays
		/// an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 OBSERVATION_REQUEST", 31)]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O39")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O39")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O39")]
		public OBSERVATION_REQUEST_OML_O39[] OBSERVATION_REQUEST { get; set; }
		
		[DataMember]
		[PropertyClassification("69 FT1", 69)]
		[HL7Field(HL7Version.v27, 69, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v28, 70, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v281, 70, HL7Repeat.True, HL7Required.False, "FT1")]
		public FT1[] FT1 { get; set; }
		
		[DataMember]
		[PropertyClassification("70 CTI", 70)]
		[HL7Field(HL7Version.v27, 70, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 71, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 71, HL7Repeat.True, HL7Required.False, "CTI")]
		public CTI[] CTI { get; set; }
		
		[DataMember]
		[PropertyClassification("71 BLG", 71)]
		[HL7Field(HL7Version.v27, 71, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v28, 72, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v281, 72, HL7Repeat.False, HL7Required.False, "BLG")]
		public BLG BLG { get; set; }
		
		#endregion
		
		/// <summary>
		/// All calls share the stack, so PRT must stay between ORC and TIMING. This keeps the order
		/// consistent with CanConsume and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			this.TIMING = ProcessGroupArray<TIMING_OML_O39>(availableData, options, "TIMING");
			this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_OML_O39>(availableData, options, "OBSERVATION_REQUEST");
			this.FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
			this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			this.BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
		}
		
		/// <summary>
		/// Returns at the first member that is required for options.Version or that accepts the
		/// line, and skips optional non-matching ones. Example: for "PRT|..." with ORC optional,
		/// ORC fails and is skipped, and PRT returns true. With ORC required, the result is false
		/// before PRT is checked.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The match is an ordinal, case-insensitive prefix test; the line must be non-null.
			bool ORC_segmentCheck = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ORC", options.Version) || ORC_segmentCheck)
	 			return ORC_segmentCheck;
				
			bool PRT_segmentCheck = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || PRT_segmentCheck)
	 			return PRT_segmentCheck;
				
			// Asks a new, empty subgroup whether it accepts the line, so that group's own rules
			// decide.
			TIMING_OML_O39 TIMING_groupCheck = new TIMING_OML_O39();
			bool TIMING_canConsume = TIMING_groupCheck.CanConsume(availableData, options);
			if(IsRequired("TIMING", options.Version) || TIMING_canConsume)
	 			return TIMING_canConsume;
				
			OBSERVATION_REQUEST_OML_O39 OBSERVATION_REQUEST_groupCheck = new OBSERVATION_REQUEST_OML_O39();
			bool OBSERVATION_REQUEST_canConsume = OBSERVATION_REQUEST_groupCheck.CanConsume(availableData, options);
			if(IsRequired("OBSERVATION_REQUEST", options.Version) || OBSERVATION_REQUEST_canConsume)
	 			return OBSERVATION_REQUEST_canConsume;
				
			bool FT1_segmentCheck = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("FT1", options.Version) || FT1_segmentCheck)
	 			return FT1_segmentCheck;
				
			bool CTI_segmentCheck = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("CTI", options.Version) || CTI_segmentCheck)
	 			return CTI_segmentCheck;
				
			bool BLG_segmentCheck = availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("BLG", options.Version) || BLG_segmentCheck)
	 			return BLG_segmentCheck;
				
			// Every member was optional and none accepted the line.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// All instances receive the same static dictionary.
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			// Reports the group name "ORDER" rather than the class name.
			get { return "ORDER"; }
		}
	
		static ORDER_OML_O39()
		{
			// Runs once before first use, passing the map and typeof(ORDER_OML_O39) to
			// SetupStaticPropertyMap.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OML_O39));
		}
		
		/// <summary>
		/// Appends each non-empty output in declaration order: ORC, each PRT, each TIMING, each
		/// OBSERVATION_REQUEST, then FT1, CTI and BLG. Example: ORC "ORC|1" plus one PRT "PRT|A"
		/// gives "ORC|1\rPRT|A".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> builder = new List<string>();
			if (this.ORC != null)
			{
				string OneSegmentResult = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(OneSegmentResult)){
					builder.Add(OneSegmentResult);
				}
			}
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++ )
				{
					// Array elements are called without null checks, so each element must be set.
					string OneSegmentResult = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.TIMING != null && this.TIMING.Length > 0)
			{
				for (int i = 0; i < this.TIMING.Length; i++ )
				{
					string OneSegmentResult = this.TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.OBSERVATION_REQUEST != null && this.OBSERVATION_REQUEST.Length > 0)
			{
				for (int i = 0; i < this.OBSERVATION_REQUEST.Length; i++ )
				{
					string OneSegmentResult = this.OBSERVATION_REQUEST[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.FT1 != null && this.FT1.Length > 0)
			{
				for (int i = 0; i < this.FT1.Length; i++ )
				{
					string OneSegmentResult = this.FT1[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.CTI != null && this.CTI.Length > 0)
			{
				for (int i = 0; i < this.CTI.Length; i++ )
				{
					string OneSegmentResult = this.CTI[i].GetER7(options);
					if (!string.IsNullOrEmpty(OneSegmentResult)){
						builder.Add(OneSegmentResult);
					}
				}
			}
			if (this.BLG != null)
			{
				string OneSegmentResult = this.BLG.GetER7(options);
				if (!string.IsNullOrEmpty(OneSegmentResult)){
					builder.Add(OneSegmentResult);
				}
			}
			// A single "\r" separates segments, with no trailing separator; if nothing is set, the
			// result is empty.
			return string.Join("\r", builder.ToArray());
		}
	}
}
