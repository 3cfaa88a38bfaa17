/*
 * Models the ORDER group of the HL7 v2 OML_O35 structure, which has the same members as the O33
 * form but sits one position later in each version's numbering. ConsumeTextSegmentsForGroup fills
 * ORC, the TIMING and OBSERVATION_REQUEST subgroups, then FT1, CTI and BLG, one after another from
 * a stack of segment lines. CanConsume checks whether a line may open the group, and GetER7
 * serializes the members back in that order. A class-wide static map, filled once in the static
 * constructor, is exposed through MAP_OF_SEGMENT_TO_REQUIRED.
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
	/// The DataMember members are what data-contract serialization sees; the HL7Field and
	/// PropertyClassification attributes are separate metadata.
	/// </summary>
	[DataContract]
	public class ORDER_OML_O35 : AbstractGroup 
	{
		#region Static Fields
		/// <summary>
		/// The map is static and therefore shared by every ORDER_OML_O35 instance. It is empty
		/// until the static constructor passes it to SetupStaticPropertyMap.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		#endregion
		#region Attributes
		/// <summary>
		/// ORC is flagged required and non-repeating in every listed version. Its position is 27 in
		/// v2.5 and v2.5.1, 28 in v2.6, 33 in v2.7 and 34 in v2.8 and v2.8.1. The
		/// PropertyClassification value repeats the v2.5 number.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 ORC", 27)]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		
		[DataMember]
		[PropertyClassification("28 TIMING", 28)]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "TIMING_OML_O35")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "TIMING_OML_O35")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "TIMING_OML_O35")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "TIMING_OML_O35")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "TIMING_OML_O35")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "TIMING_OML_O35")]
		public TIMING_OML_O35[] TIMING { get; set; }
		
		/// <summary>
		/// Although the property is an array, the repeat flag is True only on the v2.7 attribute
		/// and False on the other five.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 OBSERVATION_REQUEST", 32)]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O35")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O35")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O35")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_OML_O35")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O35")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_OML_O35")]
		public OBSERVATION_REQUEST_OML_O35[] OBSERVATION_REQUEST { get; set; }
		
		[DataMember]
		[PropertyClassification("67 FT1", 67)]
		[HL7Field(HL7Version.v25, 67, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v251, 67, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v26, 70, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v27, 80, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v28, 83, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v281, 83, HL7Repeat.True, HL7Required.False, "FT1")]
		public FT1[] FT1 { get; set; }
		
		[DataMember]
		[PropertyClassification("68 CTI", 68)]
		[HL7Field(HL7Version.v25, 68, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 68, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 71, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v27, 81, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 84, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 84, HL7Repeat.True, HL7Required.False, "CTI")]
		public CTI[] CTI { get; set; }
		
		[DataMember]
		[PropertyClassification("69 BLG", 69)]
		[HL7Field(HL7Version.v25, 69, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v251, 69, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v26, 72, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v27, 82, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v28, 85, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v281, 85, HL7Repeat.False, HL7Required.False, "BLG")]
		public BLG BLG { get; set; }
		
		#endregion
		
		/// <summary>
		/// The calls share one stack, so their order decides which member is offered each remaining
		/// line. Reordering them would change what gets assigned where, and would no longer match
		/// GetER7's output order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			// Subgroups use ProcessGroupArray with the group type, while ORC, FT1, CTI and BLG use
			// the segment helpers. The name strings are the same keys CanConsume uses with
			// IsRequired.
			this.TIMING = ProcessGroupArray<TIMING_OML_O35>(availableData, options, "TIMING");
			this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_OML_O35>(availableData, options, "OBSERVATION_REQUEST");
			this.FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
			this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			this.BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
		}
		
		/// <summary>
		/// Checks members in declaration order and returns at the first one that is required for
		/// options.Version or that accepts the line. Example: for "CTI|..." with everything before
		/// CTI optional, the ORC, TIMING, OBSERVATION_REQUEST and FT1 checks are all false and
		/// skipped, and CTI returns true. If ORC were required, ORC's false would be returned
		/// before CTI is ever tested.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// StartsWith is ordinal and ignores case, so any line beginning with "ORC" in any
			// letter case matches. A null line throws here.
			bool ORC_segmentCheck = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ORC", options.Version) || ORC_segmentCheck)
	 			return ORC_segmentCheck;
				
			// An empty subgroup instance exists only to ask its CanConsume, so the subgroup's own
			// member rules decide this step.
			TIMING_OML_O35 TIMING_groupCheck = new TIMING_OML_O35();
			bool TIMING_canConsume = TIMING_groupCheck.CanConsume(availableData, options);
			if(IsRequired("TIMING", options.Version) || TIMING_canConsume)
	 			return TIMING_canConsume;
				
			OBSERVATION_REQUEST_OML_O35 OBSERVATION_REQUEST_groupCheck = new OBSERVATION_REQUEST_OML_O35();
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
				
			// Only reached when no member is required for the version and no member accepts the
			// line.
			return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// Returns the single static dictionary, so every instance shares the same entries.
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			// Every instance reports "ORDER", the group name, rather than the class name.
			get { return "ORDER"; }
		}
	
		/// <summary>
		/// Runs once per type before first use, passing the static map and typeof(ORDER_OML_O35) to
		/// SetupStaticPropertyMap.
		/// </summary>
		static ORDER_OML_O35()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OML_O35));
		}
		
		/// <summary>
		/// Builds ER7 text member by member in declaration order, skipping null members and empty
		/// outputs. Arrays contribute one entry per element in index order. Example: two FT1
		/// elements yielding "FT1|1" and "FT1|2", with everything else null, give "FT1|1\rFT1|2";
		/// an empty or null array adds nothing.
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
			if (this.TIMING != null && this.TIMING.Length > 0)
			{
				for (int i = 0; i < this.TIMING.Length; i++ )
				{
					// Elements are used without a null check, so a filled array must hold no null
					// entries.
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
			// Joins with a lone "\r" between segments and none at the end. A group with no output
			// returns an empty string.
			return string.Join("\r", builder.ToArray());
		}
	}
}
